// Stand-in for the editor library's block spans (Java side): an HTML block element over whole lines of the text,
// with its tag, attributes, nesting level and the bleed and collapse flags. The paragraph is the first of them.
namespace org.eldevan.aztec.spans
{
	public abstract class AztecBlockSpan : IAztecBlockSpan
	{
		readonly string tag;
		AztecAttributes attributes;
		int nestingLevel, endBeforeBleed = -1, startBeforeCollapse = -1;

		protected AztecBlockSpan (string tag, int nestingLevel, AztecAttributes? attributes)
		{
			this.tag = tag;
			this.nestingLevel = nestingLevel;
			this.attributes = attributes ?? new AztecAttributes ();
		}

		public AztecAttributes getAttributes () => attributes;

		public void setAttributes (AztecAttributes attributes) => this.attributes = attributes;

		/// <summary>On a device this draws the CSS of the style attribute; nothing is drawn here.</summary>
		public void applyInlineStyleAttributes (android.text.Editable output, int start, int end) { }

		public virtual string getTAG () => tag;

		public string getStartTag () => getTAG () + attributes;

		public string getEndTag () => getTAG ();

		public int getNestingLevel () => nestingLevel;

		public void setNestingLevel (int nestingLevel) => this.nestingLevel = nestingLevel;

		public int getEndBeforeBleed () => endBeforeBleed;

		public void setEndBeforeBleed (int endBeforeBleed) => this.endBeforeBleed = endBeforeBleed;

		public int getStartBeforeCollapse () => startBeforeCollapse;

		public void setStartBeforeCollapse (int startBeforeCollapse) => this.startBeforeCollapse = startBeforeCollapse;

		public bool hasBled () => endBeforeBleed != -1;

		public bool hasCollapsed () => startBeforeCollapse != -1;

		public void clearEndBeforeBleed () => endBeforeBleed = -1;

		public void clearStartBeforeCollapse () => startBeforeCollapse = -1;
	}

	public sealed class ParagraphSpan : AztecBlockSpan
	{
		public ParagraphSpan (int nestingLevel, AztecAttributes? attributes) : base ("p", nestingLevel, attributes) { }
	}
}
