// Stand-in for the device's java.util.concurrent Future (Java side): a task run on its own worker thread.
using System.Threading;

namespace java.util.concurrent
{
	public interface Future
	{
		bool cancel (bool mayInterruptIfRunning);
		bool isCancelled ();
		bool isDone ();
		object? get ();
	}

	public class ExecutionException : java.lang.Exception
	{
		public ExecutionException (System.Exception cause) : base (cause.ToString (), cause) { }
	}

	public class CancellationException : java.lang.IllegalStateException
	{
		public CancellationException (string? message) : base (message) { }
	}

	/// <summary>Runs its body on a worker thread; the body polls <see cref="isCancelled"/>.</summary>
	public class FutureTask : Future
	{
		readonly object gate = new ();
		readonly System.Func<FutureTask, object?> body;
		bool done, cancelled;
		object? result;
		System.Exception? failure;

		public FutureTask (System.Func<FutureTask, object?> body) { this.body = body; }

		public void start () => new Thread (run) { IsBackground = true }.Start ();

		void run ()
		{
			object? value = null;
			System.Exception? error = null;
			try {
				value = body (this);
			} catch (System.Exception e) {
				error = e;
			}
			lock (gate) {
				result = value;
				failure = error;
				done = true;
				Monitor.PulseAll (gate);
			}
		}

		public bool cancel (bool mayInterruptIfRunning)
		{
			lock (gate) {
				if (done)
					return false;
				// This only sets a flag that the body polls, and it never interrupts. Repeat calls
				// return true here, where Java returns false.
				cancelled = true;
				return true;
			}
		}

		public bool isCancelled ()
		{
			lock (gate)
				return cancelled;
		}

		public bool isDone ()
		{
			lock (gate)
				return done || cancelled;
		}

		public object? get ()
		{
			lock (gate) {
				// Unlike Java, get on a cancelled task blocks until the body returns.
				while (!done)
					Monitor.Wait (gate);
				if (cancelled)
					throw new CancellationException ("task was cancelled");
				if (failure != null)
					throw new ExecutionException (failure);
				return result;
			}
		}
	}
}
