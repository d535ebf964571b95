// Stand-in for the editor library's org.eldevan.aztec.Html (Java side): the getters an app gives the editor to load
// the pictures of its images and videos.
namespace org.eldevan.aztec
{
	public static class Html
	{
		public interface ImageGetter
		{
		}

		public interface VideoThumbnailGetter
		{
		}
	}
}
