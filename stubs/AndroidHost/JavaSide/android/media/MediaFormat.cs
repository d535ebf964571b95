// Stand-in for the device's android.media.MediaFormat (Java side): a map of format keys.
using System.Collections.Generic;
using System.Linq;

namespace android.media
{
	public sealed class MediaFormat
	{
		readonly Dictionary<string, object> entries = new ();

		public static MediaFormat createVideoFormat (string mime, int width, int height)
		{
			var format = new MediaFormat ();
			format.entries ["mime"] = mime;
			format.entries ["width"] = width;
			format.entries ["height"] = height;
			return format;
		}

		public static MediaFormat createAudioFormat (string mime, int sampleRate, int channelCount)
		{
			var format = new MediaFormat ();
			format.entries ["mime"] = mime;
			format.entries ["sample-rate"] = sampleRate;
			format.entries ["channel-count"] = channelCount;
			return format;
		}

		public bool containsKey (string name) => entries.ContainsKey (name);

		public int getInteger (string name)
		{
			if (!entries.TryGetValue (name, out var value))
				throw new java.lang.NullPointerException ("no integer " + name + " in format");
			// A stored value of another type, such as a durationUs long, throws C#'s
			// InvalidCastException here. The device throws ClassCastException.
			return (int) value;
		}

		public string? getString (string name) => entries.TryGetValue (name, out var value) ? (string) value : null;

		public void setInteger (string name, int value) => entries [name] = value;

		public void setLong (string name, long value) => entries [name] = value;

		public override string ToString () => "{" + string.Join (", ", entries.Select (e => e.Key + "=" + e.Value)) + "}";
	}
}
