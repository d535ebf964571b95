// Stand-in for the device's java.io file classes (Java side): a descriptor is an open file of this machine.
using System.IO;

namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException (string? message) : base (message) { }
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException (string? message) : base (message) { }
	}

	public sealed class FileDescriptor
	{
		internal FileStream? Stream;
	}

	public class FileInputStream
	{
		readonly FileDescriptor fd = new ();

		public FileInputStream (string name)
		{
			try {
				// A null name escapes as ArgumentNullException here, unlike Java, which throws
				// NullPointerException.
				fd.Stream = new FileStream (name, FileMode.Open, FileAccess.Read, FileShare.Read);
			} catch (System.IO.IOException e) {
				throw new FileNotFoundException (name + ": open failed: " + e.Message);
			} catch (System.UnauthorizedAccessException e) {
				throw new FileNotFoundException (name + ": open failed: " + e.Message);
			}
		}

		public FileDescriptor getFD () => fd;

		public void close ()
		{
			fd.Stream?.Dispose ();
			fd.Stream = null;
		}
	}
}
