// Stand-in for the editor library's span interfaces in org.eldevan.aztec.spans (Java side): an HTML element over a
// range of the text (its tag and attributes), nestable paragraph styles, and the block flags of IParagraphFlagged.
namespace org.eldevan.aztec.spans
{
	public interface IAztecAttributedSpan
	{
		AztecAttributes getAttributes ();
		void setAttributes (AztecAttributes attributes);
		void applyInlineStyleAttributes (android.text.Editable output, int start, int end);
	}

	public interface IAztecSpan : IAztecAttributedSpan
	{
		string getTAG ();
		string getStartTag ();
		string getEndTag ();
	}

	public interface IAztecInlineSpan : IAztecSpan
	{
	}

	public interface IAztecNestable
	{
		int getNestingLevel ();
		void setNestingLevel (int nestingLevel);
	}

	public interface IAztecParagraphStyle : IAztecNestable, IAztecSpan, android.text.style.ParagraphStyle
	{
	}

	public interface IAztecSurroundedWithNewlines : IAztecNestable
	{
	}

	public interface IParagraphFlagged
	{
		int getEndBeforeBleed ();
		void setEndBeforeBleed (int endBeforeBleed);
		int getStartBeforeCollapse ();
		void setStartBeforeCollapse (int startBeforeCollapse);
		bool hasBled ();
		bool hasCollapsed ();
		void clearEndBeforeBleed ();
		void clearStartBeforeCollapse ();
	}

	public interface IAztecBlockSpan : IAztecParagraphStyle, IAztecSurroundedWithNewlines, IParagraphFlagged
	{
	}
}
