// Stand-in for the device's java.util.HashSet (Java side): elements held once each, compared by equals.
namespace java.util
{
	public class HashSet : Set
	{
		readonly System.Collections.Generic.List<object?> elements = new ();

		public HashSet () { }

		public HashSet (Collection c)
		{
			foreach (var e in c.toArray ())
				add (e);
		}

		public virtual int size () => elements.Count;

		public virtual bool isEmpty () => elements.Count == 0;

		public virtual bool contains (object? o)
		{
			foreach (var e in elements)
				if (Equals (o, e))
					return true;
			return false;
		}

		public virtual bool add (object? e)
		{
			if (contains (e))
				return false;
			elements.Add (e);
			return true;
		}

		public virtual bool remove (object? o)
		{
			for (int i = 0; i < elements.Count; i++) {
				if (Equals (o, elements [i])) {
					elements.RemoveAt (i);
					return true;
				}
			}
			return false;
		}

		public virtual void clear () => elements.Clear ();

		public virtual object? [] toArray () => elements.ToArray ();

		/// <summary>
		/// A null element prints as empty text here, whereas Java's HashSet prints null.
		/// </summary>
		public override string ToString () => "[" + string.Join (", ", elements) + "]";
	}
}
