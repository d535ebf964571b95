/*
 * Runs MediaTranscoder through its single Instance on generated MP4 inputs, covering the
 * file-descriptor and path overloads of TranscodeVideo, the strategy callbacks, and the failure
 * and cancel paths. A Listener records progress and the final outcome, and the test thread blocks
 * on Wait until a terminal callback arrives. A Strategy records the input formats it is offered,
 * and tests can swap its video delegate to throw or block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Media;
using Net.Selrovio.Androidtranscoder;
using Net.Selrovio.Androidtranscoder.Format;
using Xunit;

public class TranscoderTests
{
	/// <summary>
	/// Done is set by whichever terminal callback fires, and that lets the test thread continue.
	/// Progress is locked while it is written, in case callbacks arrive on another thread.
	/// </summary>
	class Listener : Java.Lang.Object, MediaTranscoder.IListener
	{
		public readonly List<double> Progress = new ();
		public readonly ManualResetEventSlim Done = new ();
		public string Outcome = "";
		public Java.Lang.Exception? Failure;

		public void OnTranscodeProgress (double p0) { lock (Progress) Progress.Add (p0); }
		public void OnTranscodeCompleted () { Outcome = "completed"; Done.Set (); }
		public void OnTranscodeCanceled () { Outcome = "canceled"; Done.Set (); }
		public void OnTranscodeFailed (Java.Lang.Exception p0) { Outcome = "failed"; Failure = p0; Done.Set (); }

		public Listener Wait ()
		{
			// If no terminal callback arrives within 10 seconds, the test fails instead of
			// hanging.
			Assert.True (Done.Wait (TimeSpan.FromSeconds (10)), "the transcoder did not report an outcome");
			return this;
		}
	}

	class Strategy : Java.Lang.Object, IMediaFormatStrategy
	{
		public MediaFormat? VideoIn, AudioIn;
		/// <summary>
		/// By default the delegate halves both dimensions, so a 640x360 input asks for 320x180 AVC.
		/// </summary>
		public Func<MediaFormat, MediaFormat> Video = input => MediaFormat.CreateVideoFormat (MediaFormat.MimetypeVideoAvc, input.GetInteger (MediaFormat.KeyWidth) / 2, input.GetInteger (MediaFormat.KeyHeight) / 2);

		public MediaFormat CreateVideoOutputFormat (MediaFormat p0) { VideoIn = p0; return Video (p0); }
		/// <summary>
		/// Returns null for audio, but it still records AudioIn so tests can check whether an audio
		/// track was offered.
		/// </summary>
		public MediaFormat CreateAudioOutputFormat (MediaFormat p0) { AudioIn = p0; return null!; }
	}

	static string OutPath () => Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".out.mp4");

	/// <summary>
	/// At least one progress report is required, because Progress[^1] throws on an empty list. The
	/// last value must be exactly 1.0, each value must be above the one before, and the output
	/// bytes must equal the input bytes.
	/// </summary>
	static void AssertCompleted (Listener listener, string input, string output)
	{
		Assert.Equal ("completed", listener.Outcome);
		Assert.Equal (1.0, listener.Progress [^1]);
		for (int i = 1; i < listener.Progress.Count; i++)
			Assert.True (listener.Progress [i] > listener.Progress [i - 1]);
		Assert.Equal (File.ReadAllBytes (input), File.ReadAllBytes (output));
	}

	[Fact]
	public void T1_Instance_IsTheOneTranscoder ()
	{
		Assert.NotNull (MediaTranscoder.Instance);
		Assert.Same (MediaTranscoder.Instance, MediaTranscoder.Instance);
	}

	[Fact]
	public void T2_TranscodeDescriptor_AsksStrategyWithInputFormats_ReportsProgressAndWritesOutput ()
	{
		string input = Mp4File.Write (640, 360, withAudio: true), output = OutPath ();
		var strategy = new Strategy ();
		var listener = new Listener ();
		var future = MediaTranscoder.Instance.TranscodeVideo (new Java.IO.FileInputStream (input).FD, output, strategy, listener);
		listener.Wait ();
		// After the listener reports completion, the returned future must yield null and report
		// IsDone.
		Assert.Null (future.Get ());
		Assert.True (future.IsDone);
		// These values come from the boxes Mp4File wrote: 360 from the avc1 height, and 44100 and
		// 2 from the mp4a entry.
		Assert.Equal ("video/avc", strategy.VideoIn!.GetString (MediaFormat.KeyMime));
		Assert.Equal (360, strategy.VideoIn.GetInteger (MediaFormat.KeyHeight));
		Assert.Equal (44100, strategy.AudioIn!.GetInteger (MediaFormat.KeySampleRate));
		Assert.Equal (2, strategy.AudioIn.GetInteger (MediaFormat.KeyChannelCount));
		AssertCompleted (listener, input, output);
	}

	[Fact]
	public void T3_DefaultStrategyDescriptor_AndPathOverload_Complete ()
	{
		string input = Mp4File.Write (320, 240, withAudio: false), output = OutPath ();
		var listener = new Listener ();
		// This overload takes no strategy, and it must still pass the same completion checks.
		MediaTranscoder.Instance.TranscodeVideo (new Java.IO.FileInputStream (input).FD, output, listener);
		AssertCompleted (listener.Wait (), input, output);

		var strategy = new Strategy ();
		var byPath = new Listener ();
		MediaTranscoder.Instance.TranscodeVideo (input, output, strategy, byPath);
		AssertCompleted (byPath.Wait (), input, output);
		Assert.Equal (320, strategy.VideoIn!.GetInteger (MediaFormat.KeyWidth));
		// The input was written without audio, so the audio callback must never run.
		Assert.Null (strategy.AudioIn);
	}

	[Fact]
	public void T4_MissingInput_ThrowingStrategy_AndCancel_EndInTheirCallbacks ()
	{
		string missing = Path.Combine (Path.GetTempPath (), "no-such-input.mp4");
		var listener = new Listener ();
		MediaTranscoder.Instance.TranscodeVideo (missing, OutPath (), new Strategy (), listener);
		Assert.Equal ("failed", listener.Wait ().Outcome);
		// The failure message must contain the missing input path.
		Assert.Contains (missing, listener.Failure!.Message);

		string input = Mp4File.Write (640, 360, withAudio: false);
		var thrown = new Java.Lang.Exception ("no format for this input");
		var failing = new Listener ();
		MediaTranscoder.Instance.TranscodeVideo (input, OutPath (), new Strategy { Video = _ => throw thrown }, failing);
		Assert.Equal ("failed", failing.Wait ().Outcome);
		// The exception the strategy throws must reach OnTranscodeFailed as the very same object.
		Assert.Same (thrown, failing.Failure);

		var asked = new ManualResetEventSlim ();
		var cancelled = new ManualResetEventSlim ();
		var canceling = new Listener ();
		// The strategy signals asked and then blocks on cancelled, so Cancel is called while the
		// job is still inside the video format callback.
		var future = MediaTranscoder.Instance.TranscodeVideo (input, OutPath (), new Strategy { Video = _ => { asked.Set (); cancelled.Wait (); return null!; } }, canceling);
		asked.Wait ();
		// Cancel(true) must succeed before the strategy is released. After that, the listener must
		// report canceled and the future must report IsCancelled.
		Assert.True (future.Cancel (true));
		cancelled.Set ();
		Assert.Equal ("canceled", canceling.Wait ().Outcome);
		Assert.True (future.IsCancelled);
	}
}
