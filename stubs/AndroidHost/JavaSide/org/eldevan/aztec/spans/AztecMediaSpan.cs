// Stand-in for the editor library's media spans (Java side): an image, video or audio element over one placeholder
// character, keeping its attributes, drawable and the overlays drawn on it; a tap on it reaches the listener it was given.
namespace org.eldevan.aztec.spans
{
	public abstract class AztecMediaSpan : IAztecAttributedSpan, AztecParser.WritesHtml
	{
		readonly string tag;
		AztecAttributes attributes;
		android.graphics.drawable.Drawable? drawable;
		readonly AztecText.OnMediaDeletedListener? onMediaDeletedListener;

		protected AztecMediaSpan (string tag, android.graphics.drawable.Drawable? drawable, AztecAttributes? attributes, AztecText.OnMediaDeletedListener? onMediaDeletedListener)
		{
			this.tag = tag;
			this.drawable = drawable;
			this.attributes = attributes ?? new AztecAttributes ();
			this.onMediaDeletedListener = onMediaDeletedListener;
		}

		public AztecAttributes getAttributes () => attributes;

		public void setAttributes (AztecAttributes attributes) => this.attributes = attributes;

		/// <summary>On a device this draws the CSS of the style attribute; nothing is drawn here.</summary>
		public void applyInlineStyleAttributes (android.text.Editable output, int start, int end) { }

		public string getTAG () => tag;

		public android.graphics.drawable.Drawable? getDrawable () => drawable;

		public void setDrawable (android.graphics.drawable.Drawable? drawable) => this.drawable = drawable;

		public AztecText.OnMediaDeletedListener? getOnMediaDeletedListener () => onMediaDeletedListener;

		/// <summary>The editor the span is loaded into: where the span has no tap listener of its own, a tap reaches the editor's.</summary>
		internal AztecText? Editor;

		/// <summary>A drawable drawn over the media (e.g. upload progress) at a gravity, with its level.</summary>
		internal sealed class Overlay
		{
			public android.graphics.drawable.Drawable? Drawable;
			public int Gravity, Level;
		}

		/// <summary>The overlays by their index.</summary>
		internal readonly System.Collections.Generic.SortedDictionary<int, Overlay> Overlays = new ();

		public virtual string toHtml () => "<" + tag + attributes + ">" + (tag == "img" ? "" : "</" + tag + ">");

		/// <summary>A tap on the media.</summary>
		public abstract void onClick ();
	}

	public sealed class AztecImageSpan : AztecMediaSpan
	{
		readonly AztecText.OnImageTappedListener? onImageTappedListener;

		public AztecImageSpan (android.graphics.drawable.Drawable? drawable, AztecAttributes? attributes, AztecText.OnImageTappedListener? onImageTappedListener, AztecText.OnMediaDeletedListener? onMediaDeletedListener)
			: base ("img", drawable, attributes, onMediaDeletedListener)
		{
			this.onImageTappedListener = onImageTappedListener;
		}

		public override void onClick () => (onImageTappedListener ?? Editor?.getOnImageTappedListener ())?.onImageTapped (getAttributes (), getDrawable ()?.getIntrinsicWidth () ?? -1, getDrawable ()?.getIntrinsicHeight () ?? -1);
	}

	public sealed class AztecVideoSpan : AztecMediaSpan
	{
		readonly AztecText.OnVideoTappedListener? onVideoTappedListener;

		public AztecVideoSpan (android.graphics.drawable.Drawable? drawable, AztecAttributes? attributes, AztecText.OnVideoTappedListener? onVideoTappedListener, AztecText.OnMediaDeletedListener? onMediaDeletedListener)
			: base ("video", drawable, attributes, onMediaDeletedListener)
		{
			this.onVideoTappedListener = onVideoTappedListener;
		}

		public override void onClick () => (onVideoTappedListener ?? Editor?.getOnVideoTappedListener ())?.onVideoTapped (getAttributes ());
	}

	public sealed class AztecAudioSpan : AztecMediaSpan
	{
		readonly AztecText.OnAudioTappedListener? onAudioTappedListener;

		public AztecAudioSpan (android.graphics.drawable.Drawable? drawable, AztecAttributes? attributes, AztecText.OnAudioTappedListener? onAudioTappedListener, AztecText.OnMediaDeletedListener? onMediaDeletedListener)
			: base ("audio", drawable, attributes, onMediaDeletedListener)
		{
			this.onAudioTappedListener = onAudioTappedListener;
		}

		public override void onClick () => (onAudioTappedListener ?? Editor?.getOnAudioTappedListener ())?.onAudioTapped (getAttributes ());
	}
}
