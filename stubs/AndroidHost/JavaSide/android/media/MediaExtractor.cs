// Stand-in for the device's android.media.MediaExtractor (Java side): reads the track formats of an MP4 file
// (ISO base media boxes: moov/trak/mdia with hdlr, mdhd and the stsd sample entry).
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace android.media
{
	public sealed class MediaExtractor
	{
		readonly List<MediaFormat> tracks = new ();

		public void setDataSource (java.io.FileDescriptor fd)
		{
			var stream = fd.Stream ?? throw new java.io.IOException ("invalid file descriptor");
			var data = new byte [stream.Length];
			stream.Position = 0;
			stream.ReadExactly (data);
			tracks.Clear ();
			ReadBoxes (data, 0, data.Length, null);
			if (tracks.Count == 0)
				throw new java.io.IOException ("Failed to instantiate extractor: no MP4 tracks");
		}

		public int getTrackCount () => tracks.Count;

		public MediaFormat getTrackFormat (int index) => tracks [index];

		static int Int32 (byte [] data, int at) => (data [at] << 24) | (data [at + 1] << 16) | (data [at + 2] << 8) | data [at + 3];

		static int UInt16 (byte [] data, int at) => (data [at] << 8) | data [at + 1];

		void ReadBoxes (byte [] data, int start, int end, Dictionary<string, object>? track)
		{
			for (int at = start; at + 8 <= end;) {
				int size = Int32 (data, at);
				string type = Encoding.ASCII.GetString (data, at + 4, 4);
				if (size < 8 || at + size > end)
					throw new java.io.IOException ($"malformed MP4 box '{type}' at {at}");
				switch (type) {
				case "moov": case "mdia": case "minf": case "stbl":
					ReadBoxes (data, at + 8, at + size, track);
					break;
				case "trak":
					var found = new Dictionary<string, object> ();
					ReadBoxes (data, at + 8, at + size, found);
					if (found.TryGetValue ("mime", out var mime)) {
						// A track's format gets only mime, width and height or sample-rate and
						// channel-count, plus durationUs when mdhd has a positive timescale. The
						// device's extractor also fills in more keys, such as the codec data under
						// csd-0.
						var format = (string) found ["handler"] == "vide"
							? MediaFormat.createVideoFormat ((string) mime, (int) found ["width"], (int) found ["height"])
							: MediaFormat.createAudioFormat ((string) mime, (int) found ["sample-rate"], (int) found ["channel-count"]);
						if (found.TryGetValue ("durationUs", out var duration))
							format.setLong ("durationUs", (long) duration);
						tracks.Add (format);
					}
					break;
				case "hdlr":
					track! ["handler"] = Encoding.ASCII.GetString (data, at + 16, 4);
					break;
				case "mdhd":
					int timescale = Int32 (data, at + 20);
					if (timescale > 0)
						track! ["durationUs"] = (long) (uint) Int32 (data, at + 24) * 1000000 / timescale;
					break;
				case "stsd":
					ReadSampleEntry (data, at + 16, track!);
					break;
				}
				at += size;
			}
		}

		static void ReadSampleEntry (byte [] data, int at, Dictionary<string, object> track)
		{
			string handler = track.TryGetValue ("handler", out var h) ? (string) h : "";
			string codec = Encoding.ASCII.GetString (data, at + 4, 4);
			if (handler == "vide") {
				track ["mime"] = codec switch { "avc1" or "avc3" => "video/avc", "hvc1" or "hev1" => "video/hevc", "mp4v" => "video/mp4v-es", _ => "video/" + codec };
				track ["width"] = UInt16 (data, at + 32);
				track ["height"] = UInt16 (data, at + 34);
			} else if (handler == "soun") {
				track ["mime"] = codec == "mp4a" ? "audio/mp4a-latm" : "audio/" + codec;
				track ["channel-count"] = UInt16 (data, at + 24);
				track ["sample-rate"] = UInt16 (data, at + 32);
			}
		}
	}
}
