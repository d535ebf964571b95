/*
 * Transcodes one video file to AVC at the input's own frame size, then blocks until the transcoder
 * reports an outcome. Run hands the two paths, a format strategy and a listener to the shared
 * transcoder. The listener prints progress, and each of its three outcome callbacks sets Done,
 * which releases Run's wait. Only completion also sets Completed, which picks the exit code.
 */
using System;
using System.Threading;
using Android.Media;
using Net.Selrovio.Androidtranscoder;
using Net.Selrovio.Androidtranscoder.Format;

/// <summary>Transcodes the file given on the command line to AVC at its own size, printing each step and the outcome.</summary>
static class TranscodeExample
{
	class Listener : Java.Lang.Object, MediaTranscoder.IListener
	{
		/// <summary>
		/// Run waits on this with no timeout, so it is released only by a completed, canceled or
		/// failed callback.
		/// </summary>
		public readonly ManualResetEventSlim Done = new ();
		public bool Completed;

		public void OnTranscodeProgress (double p0) => Console.WriteLine ($"progress {p0:P0}");
		public void OnTranscodeCompleted () { Console.WriteLine ("completed"); Completed = true; Done.Set (); }
		public void OnTranscodeCanceled () { Console.WriteLine ("canceled"); Done.Set (); }
		public void OnTranscodeFailed (Java.Lang.Exception p0) { Console.WriteLine ("failed: " + p0.Message); Done.Set (); }
	}

	class SameSizeStrategy : Java.Lang.Object, IMediaFormatStrategy
	{
		public MediaFormat CreateVideoOutputFormat (MediaFormat p0)
		{
			Console.WriteLine ("video track " + p0);
			// Width and height come from the input track, so the output keeps the input's frame
			// size.
			var format = MediaFormat.CreateVideoFormat (MediaFormat.MimetypeVideoAvc, p0.GetInteger (MediaFormat.KeyWidth), p0.GetInteger (MediaFormat.KeyHeight));
			// A fixed 2000000 bits per second, whatever the input's bit rate.
			format.SetInteger (MediaFormat.KeyBitRate, 2000000);
			return format;
		}

		public MediaFormat CreateAudioOutputFormat (MediaFormat p0)
		{
			Console.WriteLine ("audio track " + p0 + " (passed through)");
			return null!;
		}
	}

	public static int Run (string [] args)
	{
		if (args.Length != 2) {
			Console.Error.WriteLine ("usage: example transcode INPUT.mp4 OUTPUT.mp4");
			return 2;
		}
		var listener = new Listener ();
		MediaTranscoder.Instance.TranscodeVideo (args [0], args [1], new SameSizeStrategy (), listener);
		listener.Done.Wait ();
		// Exit code 0 only after completion. Cancel or failure gives 1, which stays distinct from
		// the usage error's 2.
		return listener.Completed ? 0 : 1;
	}
}
