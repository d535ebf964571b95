// Stand-in for the device's java.lang.Thread (Java side): one Thread object per running thread, its name and the
// uncaught-exception handlers (the thread's own, else the process default).
namespace java.lang
{
	/// <summary>
	/// Gives each .NET thread one lazily made Thread, named after it, whose handler falls back to a
	/// lock-guarded process-wide default.
	/// </summary>
	public class Thread
	{
		[System.ThreadStatic] static Thread? current;
		static UncaughtExceptionHandler? defaultHandler;
		static readonly object gate = new ();

		readonly string threadName;
		UncaughtExceptionHandler? handler;

		Thread (string name)
		{
			threadName = name;
		}

		public static Thread currentThread ()
		{
			if (current == null) {
				var thread = System.Threading.Thread.CurrentThread;
				current = new Thread (thread.Name ?? "Thread-" + thread.ManagedThreadId);
			}
			return current;
		}

		public string getName () => threadName;

		public static UncaughtExceptionHandler? getDefaultUncaughtExceptionHandler ()
		{
			lock (gate)
				return defaultHandler;
		}

		public static void setDefaultUncaughtExceptionHandler (UncaughtExceptionHandler? handler)
		{
			lock (gate)
				defaultHandler = handler;
		}

		public UncaughtExceptionHandler? getUncaughtExceptionHandler () => handler ?? getDefaultUncaughtExceptionHandler ();

		public void setUncaughtExceptionHandler (UncaughtExceptionHandler? handler)
		{
			this.handler = handler;
		}

		public override string ToString () => "Thread[" + threadName + "]";

		public interface UncaughtExceptionHandler
		{
			void uncaughtException (Thread t, Throwable e);
		}
	}
}
