// Job A20 of AztecEditor-Android: text watcher events, their Builder, and the observation queue that asks a C#
// user operation (in a C# bucket) about its events and hands the operation's replacement to a C# injector.
using System.Collections.Generic;
using Android.Text;
using Org.Eldevan.Aztec.Watchers.Event;
using Org.Eldevan.Aztec.Watchers.Event.Buckets;
using Org.Eldevan.Aztec.Watchers.Event.Sequence;
using Org.Eldevan.Aztec.Watchers.Event.Text;
using Xunit;

public class AztecEventTests
{
	/// <summary>An event of text before and after a change of count characters from start into after new ones.</summary>
	static TextWatcherEvent Event (string before, string after, int start, int count, int added)
	{
		// Each data is set on the builder before Build; all three carry the same start, count and
		// added count, so the built event describes one change.
		var builder = new TextWatcherEvent.Builder ();
		// Before data holds the text before the change; on and after data both hold the text after
		// it.
		builder.BeforeEventData = new BeforeTextChangedEventData (new SpannableStringBuilder (before), start, count, added);
		builder.OnEventData = new OnTextChangedEventData (new SpannableStringBuilder (after), start, count, added);
		builder.AfterEventData = new AfterTextChangedEventData (new SpannableStringBuilder (after));
		return builder.Build ();
	}

	/// <summary>Two characters typed one after the other; replaced by one event typing both.</summary>
	class TwoCharactersTyped : UserOperationEvent
	{
		/// <summary>
		/// Incremented each time the queue asks whether the operation's sequence is found.
		/// </summary>
		public int Asked;

		public TwoCharactersTyped ()
		{
			// One character typed into empty text at 0, then a second one at 1.
			AddSequenceStep (Event ("", "?", 0, 0, 1));
			AddSequenceStep (Event ("?", "??", 1, 0, 1));
		}

		public override ObservedOperationResultType IsUserOperationObservedInSequence (EventSequence? sequence)
		{
			Asked++;
			// A sequence of exactly two events is the match and asks the queue to clear; any other
			// size is not found.
			return sequence!.Size == 2 ? ObservedOperationResultType.SequenceFoundClearQueue : ObservedOperationResultType.SequenceNotFound;
		}

		public override TextWatcherEvent? BuildReplacementEventWithSequenceData (EventSequence? sequence)
		{
			var first = (TextWatcherEvent) sequence!.Get (0)!;
			var last = (TextWatcherEvent) sequence.Get (1)!;
			var before = first.BeforeEventData;
			// The replacement runs from the first event's text before to the last event's text
			// after, at the first start, removing 0 and adding 2: for typed "a" then "b", from ""
			// to "ab".
			return Event (before.TextBefore!.ToString (), last.AfterEventData.TextAfter!.ToString (), before.Start, 0, 2);
		}
	}

	class TypingBucket : Bucket
	{
		public readonly TwoCharactersTyped Operation = new ();

		public TypingBucket ()
		{
			UserOperations.Add (Operation);
		}
	}

	class Injector : Java.Lang.Object, IEventInjector
	{
		public readonly List<TextWatcherEvent> Executed = new ();

		/// <summary>
		/// Records each replacement handed over instead of applying it to any text.
		/// </summary>
		public void ExecuteEvent (TextWatcherEvent data) => Executed.Add (data);
	}

	[Fact]
	public void A20_Queue_AsksCSharpOperation_InjectorExecutesReplacement ()
	{
		var injector = new Injector ();
		var bucket = new TypingBucket ();
		var queue = new ObservationQueue (injector);
		queue.Buckets.Add (bucket);
		Assert.True (queue.HasActiveBuckets);
		Assert.Same (injector, queue.Injector);

		var typedA = Event ("", "a", 0, 0, 1);
		// After one event the operation is asked once, finds no match, and nothing is injected;
		// the event stays queued at index 0.
		Assert.True (queue.Add (typedA));
		Assert.Equal (1, bucket.Operation.Asked);
		Assert.Empty (injector.Executed);
		Assert.True (queue.Contains (typedA));
		Assert.Equal (0, queue.IndexOf (typedA));

		// The second event makes a sequence of two, so the replacement goes to the injector and
		// the queue is cleared, dropping typedA.
		Assert.True (queue.Add (Event ("a", "ab", 1, 0, 1)));
		Assert.Equal (2, bucket.Operation.Asked);
		var replacement = Assert.Single (injector.Executed);
		Assert.Equal ("", replacement.BeforeEventData.TextBefore!.ToString ());
		Assert.Equal ("ab", replacement.AfterEventData.TextAfter!.ToString ());
		Assert.Equal (2, replacement.OnEventData.Count);
		// The replacement's before, on and after data agree on one change from "" to "ab" with
		// count 2.
		Assert.True (replacement.TestFitsBeforeOnAndAfter ());
		Assert.Equal (0, queue.Size);
		Assert.False (queue.Contains (typedA));
	}

	/// <summary>Two characters typed become their capitals.</summary>
	class TwoCapitalsTyped : TwoCharactersTyped
	{
		public override TextWatcherEvent? BuildReplacementEventWithSequenceData (EventSequence? sequence)
			=> Event ("", base.BuildReplacementEventWithSequenceData (sequence)!.AfterEventData.TextAfter!.ToString ().ToUpperInvariant (), 0, 0, 2);
	}

	[Fact]
	public void A20_Editor_QueuesItsTextChanges_AndExecutesTheReplacement ()
	{
		var editor = new Org.Eldevan.Aztec.AztecText (new Android.App.Activity ());
		var bucket = new TypingBucket ();
		var operation = new TwoCapitalsTyped ();
		// The bucket's default operation is swapped for the capitalizing one.
		bucket.UserOperations.Clear ();
		bucket.UserOperations.Add (operation);
		editor.ObservationQueue.Buckets.Add (bucket);
		// The editor's own queue uses the editor as its injector and is populated from
		// construction.
		Assert.Same (editor, editor.ObservationQueue.Injector);
		Assert.True (editor.IsObservationQueueBeingPopulated);

		// Each insert through the editable is queued as one event.
		editor.EditableText!.Insert (0, new Java.Lang.String ("x"));
		Assert.Equal (1, editor.ObservationQueue.Size);
		editor.EditableText!.Insert (1, new Java.Lang.String ("y"));
		Assert.Equal ((2, 0), (operation.Asked, editor.ObservationQueue.Size));
		// Executing the replacement rewrites the text to "XY" and leaves the cursor after it, at
		// 2.
		Assert.Equal (("XY", 2), (editor.Text, editor.SelectionStart));

		// With the queue off, a third insert is neither queued nor shown to the operation.
		editor.DisableObservationQueue ();
		editor.EditableText!.Insert (2, new Java.Lang.String ("z"));
		Assert.Equal ((2, 0), (operation.Asked, editor.ObservationQueue.Size));
	}

	[Fact]
	public void A20_EditsAndSelectionChangesReachTheSubclassOverrides ()
	{
		var editor = new AztecEditorTests.Subclass (new Android.App.Activity ());
		editor.Heard.Clear ();
		editor.EditableText!.Insert (0, new Java.Lang.String ("ab"));
		editor.SetSelection (1);
		// Inserting "ab" gives before, a selection move to 2, then on and after; the explicit move
		// to 1 comes last.
		Assert.Equal (new [] { "before", "selection 2", "on", "after", "selection 1" }, editor.Heard);
	}

	/// <summary>A host's builder of the editor's events.</summary>
	class HostBuilder : TextWatcherEvent.Builder
	{
		public int Built;

		public override TextWatcherEvent Build ()
		{
			Built++;
			return base.Build ();
		}
	}

	[Fact]
	public void A20_TheHostsBuilderBuildsEveryEditsEvent ()
	{
		var editor = new Org.Eldevan.Aztec.AztecText (new Android.App.Activity ());
		var builder = new HostBuilder ();
		// Every event the editor builds from then on goes through this builder's Build.
		editor.TextWatcherEventBuilder = builder;
		for (int i = 0; i < 3; i++)
			editor.EditableText!.Append (new Java.Lang.String ("x"));
		// Three appends build three events; the builder's after data is expected null once
		// building is done.
		Assert.Equal (3, builder.Built);
		Assert.Null (builder.AfterEventData);
	}

	[Fact]
	public void A20_AnEventInAHeadingIsWithinABlock ()
	{
		var editor = new Org.Eldevan.Aztec.AztecText (new Android.App.Activity ());
		editor.FromHtml ("<h1>Head</h1>plain", true);
		// A copy of the editable with its spans, so the block check sees the heading span.
		var text = new SpannableStringBuilder (editor.EditableText);
		var operation = new TwoCharactersTyped ();
		// In "Head\nplain" position 2 is inside "Head" at 0-3, in the h1; position 7 is inside
		// "plain" after the newline at 4, outside any block.
		Assert.True (operation.IsEventFoundWithinABlock (new BeforeTextChangedEventData (text, 2, 1, 0)));
		Assert.False (operation.IsEventFoundWithinABlock (new BeforeTextChangedEventData (text, 7, 1, 0)));
	}

	[Fact]
	public void A20_Queue_DropsEventsNoOperationMayGrowFrom_KeepsAllWithoutBuckets ()
	{
		var injector = new Injector ();
		var bucket = new TypingBucket ();
		var queue = new ObservationQueue (injector);
		queue.Buckets.Add (bucket);

		// A one-character deletion: the operation is asked once, answers not found, and the queue
		// drops the event without injecting anything.
		queue.Add (Event ("ab", "a", 1, 1, 0));
		Assert.Equal (1, bucket.Operation.Asked);
		Assert.Equal (0, queue.Size);
		Assert.Empty (injector.Executed);

		var recorder = new ObservationQueue (injector);
		// With no buckets no operation is asked, so both events are kept.
		Assert.False (recorder.HasActiveBuckets);
		var deleted = Event ("ab", "a", 1, 1, 0);
		recorder.Add (deleted);
		recorder.Add (Event ("a", "", 0, 1, 0));
		Assert.Equal (2, recorder.Size);
		// Remove is true for a queued event, and IndexOf of one no longer queued is -1.
		Assert.True (recorder.Remove (deleted));
		Assert.Equal (-1, recorder.IndexOf (deleted));
		Assert.Equal (1, recorder.Size);

		// A null injector is rejected with a Java exception.
		Assert.ThrowsAny<Java.Lang.Throwable> (() => new ObservationQueue (null!));
	}

	[Fact]
	public void A20_Event_FitsOnlyWhenItsThreeDataTellOneChange ()
	{
		Assert.True (Event ("a", "ab", 1, 0, 1).TestFitsBeforeOnAndAfter ());
		// An event built from an empty builder still counts as fitting.
		Assert.True (new TextWatcherEvent.Builder ().Build ().TestFitsBeforeOnAndAfter ());

		var mismatched = Event ("a", "ab", 1, 0, 1);
		// On data now reports 2 added and text "abc", while before and after describe 1 added
		// giving "ab", so the three disagree.
		mismatched.OnEventData = new OnTextChangedEventData (new SpannableStringBuilder ("abc"), 1, 0, 2);
		Assert.False (mismatched.TestFitsBeforeOnAndAfter ());

		// Before data with null text and null on and after data is expected not to fit.
		var partial = new TextWatcherEvent (new BeforeTextChangedEventData (null, 0, 0, 1), null!, null!);
		Assert.False (partial.TestFitsBeforeOnAndAfter ());
	}
}
