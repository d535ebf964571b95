// Stand-in for the editor library's org.eldevan.aztec.spans.AztecURLSpan (Java side): a link, a URLSpan that is
// also an inline span ("a") whose attributes keep its href (and target).
namespace org.eldevan.aztec.spans
{
	public class AztecURLSpan : android.text.style.URLSpan, IAztecInlineSpan
	{
		AztecAttributes attributes;

		public AztecURLSpan (string url, AztecAttributes? attributes) : base (url)
		{
			this.attributes = attributes ?? new AztecAttributes ();
			if (!this.attributes.hasAttribute ("href"))
				this.attributes.setValue ("href", url);
		}

		public AztecAttributes getAttributes () => attributes;

		public void setAttributes (AztecAttributes attributes) => this.attributes = attributes;

		/// <summary>On a device this draws the CSS of the style attribute; nothing is drawn here.</summary>
		public void applyInlineStyleAttributes (android.text.Editable output, int start, int end) { }

		public string getTAG () => "a";

		public string getStartTag () => getTAG () + attributes;

		public string getEndTag () => getTAG ();
	}
}
