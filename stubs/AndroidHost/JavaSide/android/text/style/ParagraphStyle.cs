// Stand-in for the device's android.text.style span types (Java side): ParagraphStyle (a span over whole
// paragraphs), ClickableSpan and URLSpan (tappable text, a link), ImageSpan (an image in the text).
namespace android.text.style
{
	public interface ParagraphStyle
	{
	}

	public abstract class ClickableSpan
	{
		public abstract void onClick (android.view.View widget);
	}

	public class URLSpan : ClickableSpan
	{
		readonly string url;

		public URLSpan (string url)
		{
			this.url = url;
		}

		public string getURL () => url;

		/// <summary>On the device this starts a browser on the URL; there is none here, so a tap changes nothing.</summary>
		public override void onClick (android.view.View widget) { }
	}

	public class ImageSpan
	{
		readonly android.content.Context? context;
		readonly int resourceId;
		android.graphics.drawable.Drawable? drawable;

		public ImageSpan (android.graphics.drawable.Drawable drawable)
		{
			this.drawable = drawable;
		}

		public ImageSpan (android.content.Context context, int resourceId)
		{
			this.context = context;
			this.resourceId = resourceId;
		}

		public android.graphics.drawable.Drawable? getDrawable () => drawable;

		public int getResourceId () => resourceId;
	}
}
