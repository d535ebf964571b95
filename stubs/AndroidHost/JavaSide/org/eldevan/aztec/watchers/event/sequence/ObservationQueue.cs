// Stand-in for the editor library's org.eldevan.aztec.watchers.event.sequence.ObservationQueue (Java side): the
// editor's recent text events. Each event added is shown to the user operations of its buckets; an operation that
// sees itself in the queue gives one event that replaces them, which the injector executes.
using org.eldevan.aztec.watchers.@event.buckets;
using org.eldevan.aztec.watchers.@event.text;

namespace org.eldevan.aztec.watchers.@event.sequence
{
	public class ObservationQueue : EventSequence
	{
		readonly IEventInjector injector;
		readonly java.util.ArrayList buckets = new ();

		public ObservationQueue (IEventInjector injector)
		{
			this.injector = injector ?? throw new java.lang.NullPointerException ("injector must not be null");
		}

		public IEventInjector getInjector () => injector;

		public java.util.ArrayList getBuckets () => buckets;

		public bool hasActiveBuckets () => buckets.size () > 0;

		/// <summary>
		/// Queues the event and asks each operation of each bucket about the queue. The first that finds itself has its
		/// replacement event executed by the injector (the queue emptied first when the result says so). When no
		/// operation finds itself or may still grow out of these events, they are dropped. With no buckets the queue only
		/// keeps the events.
		/// </summary>
		public bool add (TextWatcherEvent element)
		{
			base.add (element);
			if (!hasActiveBuckets ())
				return true;
			bool partial = false;
			for (int b = 0; b < buckets.size (); b++) {
				var operations = ((Bucket) buckets.get (b)!).getUserOperations ();
				for (int o = 0; o < operations.size (); o++) {
					var operation = (UserOperationEvent) operations.get (o)!;
					var result = operation.isUserOperationObservedInSequence (this);
					if (operation.isFound (result)) {
						var replacement = operation.buildReplacementEventWithSequenceData (this);
						if (operation.needsClear (result))
							clear ();
						if (replacement != null)
							injector.executeEvent (replacement);
						return true;
					}
					partial |= operation.isUserOperationPartiallyObservedInSequence (this);
				}
			}
			if (!partial)
				clear ();
			return true;
		}

		/// <summary>The list's own add: an event is queued as above.</summary>
		public override bool add (object? e) => add ((TextWatcherEvent) e!);

		public bool contains (TextWatcherEvent e) => base.contains (e);

		public int indexOf (TextWatcherEvent e) => base.indexOf (e);

		public int lastIndexOf (TextWatcherEvent e) => base.lastIndexOf (e);

		public bool remove (TextWatcherEvent e) => base.remove (e);
	}
}
