// Stand-in for the device's java.lang index and cast exceptions (Java side).
namespace java.lang
{
	/// <summary>
	/// Java index and cast exception classes, each only carrying a message.
	/// </summary>
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException (string? message) : base (message) { }
	}

	public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public StringIndexOutOfBoundsException (string? message) : base (message) { }
	}

	public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public ArrayIndexOutOfBoundsException (string? message) : base (message) { }
	}

	public class ClassCastException : RuntimeException
	{
		public ClassCastException (string? message) : base (message) { }
	}
}
