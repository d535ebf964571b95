// Stand-in for the transcoder library's Java side: a device's codecs are not rebuilt, so each transcode reads the
// input's track formats, asks the strategy for the output formats and copies the samples unchanged to the output.
using System.IO;
using android.media;
using java.util.concurrent;
using net.selrovio.androidtranscoder.format;

namespace net.selrovio.androidtranscoder
{
	public class MediaTranscoder
	{
		const int ProgressSteps = 10;
		static readonly MediaTranscoder instance = new ();

		public interface Listener
		{
			void onTranscodeProgress (double progress);
			void onTranscodeCompleted ();
			void onTranscodeCanceled ();
			void onTranscodeFailed (java.lang.Exception exception);
		}

		MediaTranscoder () { }

		public static MediaTranscoder getInstance () => instance;

		public Future transcodeVideo (java.io.FileDescriptor inFileDescriptor, string outPath, Listener listener)
		{
			return transcodeVideo (inFileDescriptor, outPath, new DefaultFormatStrategy (), listener);
		}

		public Future transcodeVideo (string inPath, string outPath, MediaFormatStrategy outFormatStrategy, Listener listener)
		{
			return Start (() => new java.io.FileInputStream (inPath), outPath, outFormatStrategy, listener);
		}

		public Future transcodeVideo (java.io.FileDescriptor inFileDescriptor, string outPath, MediaFormatStrategy outFormatStrategy, Listener listener)
		{
			return Start (() => inFileDescriptor, outPath, outFormatStrategy, listener);
		}

		static Future Start (System.Func<object> open, string outPath, MediaFormatStrategy strategy, Listener listener)
		{
			var task = new FutureTask (self => {
				try {
					var input = open ();
					var fd = input as java.io.FileDescriptor ?? ((java.io.FileInputStream) input).getFD ();
					try {
						Transcode (self, fd, outPath, strategy, listener);
					} finally {
						(input as java.io.FileInputStream)?.close ();
					}
				} catch (System.Exception e) {
					var exception = e as java.lang.Exception ?? new java.lang.RuntimeException (e.Message, e);
					listener.onTranscodeFailed (exception);
					throw exception;
				}
				return null;
			});
			task.start ();
			return task;
		}

		static void Transcode (FutureTask task, java.io.FileDescriptor fd, string outPath, MediaFormatStrategy strategy, Listener listener)
		{
			var extractor = new MediaExtractor ();
			extractor.setDataSource (fd);
			MediaFormat? video = null, audio = null;
			for (int i = 0; i < extractor.getTrackCount (); i++) {
				var format = extractor.getTrackFormat (i);
				string mime = format.getString ("mime") ?? "";
				if (video == null && mime.StartsWith ("video/"))
					video = format;
				else if (audio == null && mime.StartsWith ("audio/"))
					audio = format;
			}
			if (video == null)
				throw new java.lang.IllegalArgumentException ("the input has no video track");
			// The output formats are asked for and then dropped. The library encodes to them, but
			// nothing below uses them.
			strategy.createVideoOutputFormat (video);
			if (audio != null)
				strategy.createAudioOutputFormat (audio);

			var input = fd.Stream!;
			input.Position = 0;
			using (var output = new FileStream (outPath, FileMode.Create, FileAccess.Write)) {
				long total = input.Length;
				// Progress here is ten equal steps of bytes, not the library's encoding progress.
				// For example, a 25-byte input is copied 3 bytes at a time, reporting 0.1 up to
				// 1.0.
				var buffer = new byte [(total + ProgressSteps - 1) / ProgressSteps];
				for (int step = 1; step <= ProgressSteps; step++) {
					if (task.isCancelled ()) {
						listener.onTranscodeCanceled ();
						return;
					}
					int read = input.Read (buffer, 0, buffer.Length);
					output.Write (buffer, 0, read);
					listener.onTranscodeProgress ((double) step / ProgressSteps);
				}
			}
			listener.onTranscodeCompleted ();
		}
	}
}
