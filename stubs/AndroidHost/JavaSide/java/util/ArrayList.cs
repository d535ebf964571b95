// Stand-in for the device's java.util.ArrayList (Java side): a list of elements in order, compared by equals.
namespace java.util
{
	/// <summary>
	/// Equals is not overridden here, so two lists with the same elements are unequal, unlike
	/// Java's element-by-element List equals.
	/// </summary>
	public class ArrayList : List
	{
		readonly System.Collections.Generic.List<object?> elements = new ();

		public ArrayList () { }

		public ArrayList (int initialCapacity)
		{
			if (initialCapacity < 0)
				throw new java.lang.IllegalArgumentException ("Illegal Capacity: " + initialCapacity);
		}

		public ArrayList (Collection c)
		{
			elements.AddRange (c.toArray ());
		}

		void Check (int index, int limit)
		{
			if (index < 0 || index >= limit)
				throw new java.lang.IndexOutOfBoundsException ("Index " + index + " out of bounds for length " + elements.Count);
		}

		public virtual int size () => elements.Count;

		public virtual bool isEmpty () => elements.Count == 0;

		public virtual object? get (int index)
		{
			Check (index, elements.Count);
			return elements [index];
		}

		public virtual object? set (int index, object? element)
		{
			Check (index, elements.Count);
			var old = elements [index];
			elements [index] = element;
			return old;
		}

		public virtual bool add (object? e)
		{
			elements.Add (e);
			return true;
		}

		public virtual void add (int index, object? element)
		{
			Check (index, elements.Count + 1);
			elements.Insert (index, element);
		}

		public virtual object? remove (int index)
		{
			Check (index, elements.Count);
			var old = elements [index];
			elements.RemoveAt (index);
			return old;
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

		public virtual bool contains (object? o) => indexOf (o) >= 0;

		public virtual int indexOf (object? o)
		{
			for (int i = 0; i < elements.Count; i++)
				if (Equals (o, elements [i]))
					return i;
			return -1;
		}

		public virtual int lastIndexOf (object? o)
		{
			for (int i = elements.Count - 1; i >= 0; i--)
				if (Equals (o, elements [i]))
					return i;
			return -1;
		}

		public virtual void clear () => elements.Clear ();

		public virtual object? [] toArray () => elements.ToArray ();

		/// <summary>
		/// A null element prints as empty text here, whereas Java prints null.
		/// </summary>
		public override string ToString () => "[" + string.Join (", ", elements) + "]";
	}
}
