// Stand-in for the editor library's org.eldevan.aztec.watchers.event.sequence.EventSequence (Java side): text
// watcher events in the order they came (an ArrayList of TextWatcherEvent).
using Android.Runtime;

namespace org.eldevan.aztec.watchers.@event.sequence
{
	public class EventSequence : java.util.ArrayList
	{
		public EventSequence () { }

		/// <summary>The number of events (getSize is a method of its own, apart from the list's size()).</summary>
		public virtual int getSize ()
		{
			if (JavaVM.CallOverride (this, "getSize", "()I", out var result, typeof (int)))
				return (int) result!;
			return size ();
		}

		/// <summary>Removes the event at this place and gives it back (apart from the list's remove(int)).</summary>
		public virtual object? removeAt (int index)
		{
			if (JavaVM.CallOverride (this, "removeAt", "(I)Ljava/lang/Object;", out var result, typeof (object), index))
				return result;
			return remove (index);
		}
	}
}
