// Stand-in for the transcoder library's format strategies (Java side).
using android.media;

namespace net.selrovio.androidtranscoder.format
{
	public interface MediaFormatStrategy
	{
		MediaFormat? createVideoOutputFormat (MediaFormat inputFormat);
		MediaFormat? createAudioOutputFormat (MediaFormat inputFormat);
	}

	/// <summary>The strategy of the overload without one: 720p AVC video in the input's orientation, audio passed through.</summary>
	public class DefaultFormatStrategy : MediaFormatStrategy
	{
		public MediaFormat? createVideoOutputFormat (MediaFormat inputFormat)
		{
			bool portrait = inputFormat.getInteger ("height") > inputFormat.getInteger ("width");
			var format = MediaFormat.createVideoFormat ("video/avc", portrait ? 720 : 1280, portrait ? 1280 : 720);
			format.setInteger ("bitrate", 8000000);
			format.setInteger ("frame-rate", 30);
			format.setInteger ("i-frame-interval", 3);
			return format;
		}

		public MediaFormat? createAudioOutputFormat (MediaFormat inputFormat) => null;
	}
}
