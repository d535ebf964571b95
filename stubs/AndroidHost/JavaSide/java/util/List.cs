// Stand-in for the device's java.util.List and java.util.ArrayList (Java side): an ordered list of Java objects.
// An index out of range fails as the VM turns any C# exception: a java.lang.RuntimeException.
namespace java.util
{
	public interface List
	{
		int size ();
		object? get (int index);
		object? set (int index, object? element);
		bool add (object? element);
		void add (int index, object? element);
		object? remove (int index);
		void clear ();
		int indexOf (object? element);
	}

	public class ArrayList : List
	{
		readonly System.Collections.Generic.List<object?> elements = new ();

		public ArrayList () { }

		public int size () => elements.Count;

		public object? get (int index) => elements [index];

		public object? set (int index, object? element)
		{
			var old = elements [index];
			elements [index] = element;
			return old;
		}

		public bool add (object? element)
		{
			elements.Add (element);
			return true;
		}

		public void add (int index, object? element) => elements.Insert (index, element);

		public object? remove (int index)
		{
			var old = elements [index];
			elements.RemoveAt (index);
			return old;
		}

		public void clear () => elements.Clear ();

		public int indexOf (object? element) => elements.IndexOf (element);
	}
}
