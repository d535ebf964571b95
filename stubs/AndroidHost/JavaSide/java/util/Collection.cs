// Stand-in for the device's java.util.Collection, List and Set interfaces (Java side).
namespace java.util
{
	public interface Collection
	{
		int size ();
		bool isEmpty ();
		bool contains (object? o);
		bool add (object? e);
		bool remove (object? o);
		void clear ();
		object? [] toArray ();
	}

	public interface List : Collection
	{
		object? get (int index);
		object? set (int index, object? element);
		void add (int index, object? element);
		object? remove (int index);
		int indexOf (object? o);
		int lastIndexOf (object? o);
	}

	public interface Set : Collection
	{
	}
}
