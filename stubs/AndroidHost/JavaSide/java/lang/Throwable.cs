// Stand-in for the device's java.lang throwables (Java side).
using System;

namespace java.lang
{
	public class Throwable : System.Exception
	{
		public Throwable (string? message) : base (message) { }
		public Throwable (string? message, System.Exception? cause) : base (message, cause) { }

		/// <summary>
		/// With a null message, .NET's default text comes back here, so getMessage is never null
		/// and toString adds that text, unlike Java.
		/// </summary>
		public string? getMessage () => base.Message;
		public override string ToString () => GetType ().FullName!.Replace ('+', '$') + (base.Message == null ? "" : ": " + base.Message);
	}

	public class Exception : Throwable
	{
		public Exception (string? message) : base (message) { }
		public Exception (string? message, System.Exception? cause) : base (message, cause) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException (string? message) : base (message) { }
		public RuntimeException (string? message, System.Exception? cause) : base (message, cause) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string? message) : base (message) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string? message) : base (message) { }
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException (string? message) : base (message) { }
	}
}
