// Stand-in for the editor library's org.eldevan.aztec.watchers.event.sequence.UserOperationEvent (Java side): a user
// operation told by the steps (text watcher events) it is made of, which says whether a sequence of events is it and
// what one event replaces them. Abstract in Java; a plain class here so that a managed subclass's Java-side object
// can be made from it: its abstract members fail unless the managed subclass overrides them.
using Android.Runtime;
using android.text.style;
using org.eldevan.aztec.watchers.@event.text;

namespace org.eldevan.aztec.watchers.@event.sequence
{
	public class UserOperationEvent
	{
		EventSequence? sequence;

		public UserOperationEvent () : this (new EventSequence ()) { }

		public UserOperationEvent (EventSequence? sequence)
		{
			this.sequence = sequence;
		}

		public EventSequence? getSequence () => sequence;

		public void setSequence (EventSequence? sequence) => this.sequence = sequence;

		public void addSequenceStep (TextWatcherEvent e)
		{
			if (sequence == null)
				sequence = new EventSequence ();
			sequence.add (e);
		}

		public void clear () => sequence?.clear ();

		/// <summary>Whether the result says the operation was seen (with or without clearing the queue).</summary>
		public bool isFound (ObservedOperationResultType resultType)
		{
			return resultType == ObservedOperationResultType.SEQUENCE_FOUND || resultType == ObservedOperationResultType.SEQUENCE_FOUND_CLEAR_QUEUE;
		}

		/// <summary>Whether the result says the queue's events are used up.</summary>
		public bool needsClear (ObservedOperationResultType resultType) => resultType == ObservedOperationResultType.SEQUENCE_FOUND_CLEAR_QUEUE;

		/// <summary>Whether the text before the change has a block (paragraph) span over the change's start.</summary>
		public bool isEventFoundWithinABlock (BeforeTextChangedEventData data)
		{
			var text = data.getTextBefore ();
			return text != null && text.getSpans (data.getStart (), data.getStart (), typeof (ParagraphStyle)).Length > 0;
		}

		/// <summary>
		/// Whether the events so far may still grow into this operation: fewer than its steps, and each one makes the
		/// change its step makes (as many characters replaced by as many new ones).
		/// </summary>
		public bool isUserOperationPartiallyObservedInSequence (EventSequence sequence)
		{
			var steps = this.sequence;
			if (steps == null || sequence.getSize () == 0 || sequence.getSize () >= steps.getSize ())
				return false;
			for (int i = 0; i < sequence.getSize (); i++) {
				var seen = ((TextWatcherEvent?) sequence.get (i))?.getBeforeEventData ();
				var step = ((TextWatcherEvent?) steps.get (i))?.getBeforeEventData ();
				if (seen == null || step == null || seen.getCount () != step.getCount () || seen.getAfter () != step.getAfter ())
					return false;
			}
			return true;
		}

		public virtual ObservedOperationResultType isUserOperationObservedInSequence (EventSequence sequence)
		{
			const string sig = "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;";
			if (JavaVM.CallOverride (this, "isUserOperationObservedInSequence", sig, out var result, typeof (ObservedOperationResultType), sequence))
				return (ObservedOperationResultType) result!;
			throw new java.lang.AbstractMethodError ("isUserOperationObservedInSequence" + sig);
		}

		public virtual TextWatcherEvent? buildReplacementEventWithSequenceData (EventSequence sequence)
		{
			const string sig = "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;";
			if (JavaVM.CallOverride (this, "buildReplacementEventWithSequenceData", sig, out var result, typeof (TextWatcherEvent), sequence))
				return (TextWatcherEvent?) result;
			throw new java.lang.AbstractMethodError ("buildReplacementEventWithSequenceData" + sig);
		}

		public sealed class ObservedOperationResultType : java.lang.Enum
		{
			public static readonly ObservedOperationResultType SEQUENCE_FOUND = new ("SEQUENCE_FOUND", 0);
			public static readonly ObservedOperationResultType SEQUENCE_FOUND_CLEAR_QUEUE = new ("SEQUENCE_FOUND_CLEAR_QUEUE", 1);
			public static readonly ObservedOperationResultType SEQUENCE_NOT_FOUND = new ("SEQUENCE_NOT_FOUND", 2);

			ObservedOperationResultType (string name, int ordinal) : base (name, ordinal) { }

			public static ObservedOperationResultType [] values () => new [] { SEQUENCE_FOUND, SEQUENCE_FOUND_CLEAR_QUEUE, SEQUENCE_NOT_FOUND };

			public static ObservedOperationResultType valueOf (string name) => (ObservedOperationResultType) valueOf (values (), name);
		}
	}
}
