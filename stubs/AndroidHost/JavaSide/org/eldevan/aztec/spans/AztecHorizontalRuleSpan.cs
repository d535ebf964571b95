// Stand-in for the editor library's horizontal rule span (Java side): an <hr> over one placeholder character.
namespace org.eldevan.aztec.spans
{
	public sealed class AztecHorizontalRuleSpan : IAztecSpan, AztecParser.WritesHtml
	{
		AztecAttributes attributes;

		public AztecHorizontalRuleSpan (AztecAttributes? attributes)
		{
			this.attributes = attributes ?? new AztecAttributes ();
		}

		public AztecAttributes getAttributes () => attributes;

		public void setAttributes (AztecAttributes attributes) => this.attributes = attributes;

		public void applyInlineStyleAttributes (android.text.Editable output, int start, int end) { }

		public string getTAG () => "hr";

		public string getStartTag () => getTAG () + attributes;

		public string getEndTag () => getTAG ();

		public string toHtml () => "<" + getStartTag () + ">";
	}
}
