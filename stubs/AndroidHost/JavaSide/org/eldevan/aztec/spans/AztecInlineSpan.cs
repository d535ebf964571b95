// Stand-in for the editor library's inline spans (Java side): one class a format of AztecTextFormat, each an HTML
// tag with its attributes over a range of the text. They draw nothing here: there is no screen.
namespace org.eldevan.aztec.spans
{
	public abstract class AztecInlineSpan : IAztecInlineSpan
	{
		readonly string tag;
		AztecAttributes attributes;

		protected AztecInlineSpan (string tag, AztecAttributes? attributes)
		{
			this.tag = tag;
			this.attributes = attributes ?? new AztecAttributes ();
		}

		public AztecAttributes getAttributes () => attributes;

		public void setAttributes (AztecAttributes attributes) => this.attributes = attributes;

		/// <summary>On a device this draws the CSS of the style attribute; nothing is drawn here.</summary>
		public void applyInlineStyleAttributes (android.text.Editable output, int start, int end) { }

		public string getTAG () => tag;

		public string getStartTag () => tag + attributes;

		public string getEndTag () => tag;

		/// <summary>The format this span stands for.</summary>
		public abstract ITextFormat getTextFormat ();
	}

	public sealed class BoldSpan : AztecInlineSpan
	{
		public BoldSpan (AztecAttributes? attributes) : base ("b", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_BOLD;
	}

	public sealed class StrongSpan : AztecInlineSpan
	{
		public StrongSpan (AztecAttributes? attributes) : base ("strong", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_STRONG;
	}

	public sealed class ItalicSpan : AztecInlineSpan
	{
		public ItalicSpan (AztecAttributes? attributes) : base ("i", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_ITALIC;
	}

	public sealed class EmphasisSpan : AztecInlineSpan
	{
		public EmphasisSpan (AztecAttributes? attributes) : base ("em", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_EMPHASIS;
	}

	public sealed class CiteSpan : AztecInlineSpan
	{
		public CiteSpan (AztecAttributes? attributes) : base ("cite", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_CITE;
	}

	public sealed class UnderlineSpan : AztecInlineSpan
	{
		public UnderlineSpan (AztecAttributes? attributes) : base ("u", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_UNDERLINE;
	}

	public sealed class StrikethroughSpan : AztecInlineSpan
	{
		public StrikethroughSpan (AztecAttributes? attributes) : base ("del", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_STRIKETHROUGH;
	}

	public sealed class CodeSpan : AztecInlineSpan
	{
		public CodeSpan (AztecAttributes? attributes) : base ("code", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_CODE;
	}

	public sealed class MonospaceSpan : AztecInlineSpan
	{
		public MonospaceSpan (AztecAttributes? attributes) : base ("tt", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_MONOSPACE;
	}

	public sealed class BigSpan : AztecInlineSpan
	{
		public BigSpan (AztecAttributes? attributes) : base ("big", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_BIG;
	}

	public sealed class SmallSpan : AztecInlineSpan
	{
		public SmallSpan (AztecAttributes? attributes) : base ("small", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_SMALL;
	}

	public sealed class SubscriptSpan : AztecInlineSpan
	{
		public SubscriptSpan (AztecAttributes? attributes) : base ("sub", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_SUBSCRIPT;
	}

	public sealed class SuperscriptSpan : AztecInlineSpan
	{
		public SuperscriptSpan (AztecAttributes? attributes) : base ("sup", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_SUPERSCRIPT;
	}

	public sealed class FontSpan : AztecInlineSpan
	{
		public FontSpan (AztecAttributes? attributes) : base ("font", attributes) { }
		public override ITextFormat getTextFormat () => AztecTextFormat.FORMAT_FONT;
	}
}
