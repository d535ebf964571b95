// Stand-in for the editor library's org.eldevan.aztec.AztecContentChangeWatcher (Java side): keeps the observers
// that are told each time the editor's content changes.
using System.Collections.Generic;

namespace org.eldevan.aztec
{
	public sealed class AztecContentChangeWatcher
	{
		public interface AztecTextChangeObserver
		{
			void onContentChanged ();
		}

		readonly List<AztecTextChangeObserver> observers = new ();

		public AztecContentChangeWatcher () { }

		public void registerObserver (AztecTextChangeObserver observer)
		{
			if (observer == null)
				throw new java.lang.NullPointerException ("observer");
			if (!observers.Contains (observer))
				observers.Add (observer);
		}

		/// <summary>An observer that is not registered is left as it is.</summary>
		public void unregisterObserver (AztecTextChangeObserver observer) => observers.Remove (observer);

		public void notifyObservers ()
		{
			foreach (var observer in new List<AztecTextChangeObserver> (observers))
				observer.onContentChanged ();
		}
	}
}
