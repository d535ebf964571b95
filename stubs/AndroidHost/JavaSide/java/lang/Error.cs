// Stand-in for the device's java.lang.Error (Java side) and the AbstractMethodError of a call to an abstract method
// that no subclass implements.
namespace java.lang
{
	public class Error : Throwable
	{
		public Error (string? message) : base (message) { }
	}

	public class AbstractMethodError : Error
	{
		public AbstractMethodError (string? message) : base (message) { }
	}
}
