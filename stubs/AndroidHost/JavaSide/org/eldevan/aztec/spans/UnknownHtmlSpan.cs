// Stand-in for the editor library's org.eldevan.aztec.spans.UnknownHtmlSpan (Java side): an HTML element the editor
// does not handle, kept as its raw HTML over one placeholder character; a tap on it reaches its listener.
namespace org.eldevan.aztec.spans
{
	public sealed class UnknownHtmlSpan : android.text.style.ImageSpan, android.text.style.ParagraphStyle, IAztecNestable
	{
		public interface OnUnknownHtmlTappedListener
		{
			void onUnknownHtmlTapped (UnknownHtmlSpan unknownHtmlSpan);
		}

		int nestingLevel;
		java.lang.StringBuilder rawHtml;
		OnUnknownHtmlTappedListener? onUnknownHtmlTappedListener;

		public UnknownHtmlSpan (int nestingLevel, java.lang.StringBuilder rawHtml, android.content.Context context, int drawable)
			: this (nestingLevel, rawHtml, context, drawable, null) { }

		public UnknownHtmlSpan (int nestingLevel, java.lang.StringBuilder rawHtml, android.content.Context context, int drawable, OnUnknownHtmlTappedListener? onUnknownHtmlTappedListener)
			: base (context, drawable)
		{
			this.nestingLevel = nestingLevel;
			this.rawHtml = rawHtml;
			this.onUnknownHtmlTappedListener = onUnknownHtmlTappedListener;
		}

		public int getNestingLevel () => nestingLevel;

		public void setNestingLevel (int nestingLevel) => this.nestingLevel = nestingLevel;

		public java.lang.StringBuilder getRawHtml () => rawHtml;

		public void setRawHtml (java.lang.StringBuilder rawHtml) => this.rawHtml = rawHtml;

		public OnUnknownHtmlTappedListener? getOnUnknownHtmlTappedListener () => onUnknownHtmlTappedListener;

		public void setOnUnknownHtmlTappedListener (OnUnknownHtmlTappedListener? listener) => onUnknownHtmlTappedListener = listener;

		public void onClick () => onUnknownHtmlTappedListener?.onUnknownHtmlTapped (this);
	}
}
