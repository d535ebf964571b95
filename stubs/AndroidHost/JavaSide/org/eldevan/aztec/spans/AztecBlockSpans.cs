// Stand-in for the editor library's block spans other than the paragraph (Java side): headings 1-6, unordered
// and ordered lists with one item span a line, quote and preformat, each over whole lines of the text.
namespace org.eldevan.aztec.spans
{
	public sealed class AztecHeadingSpan : AztecBlockSpan
	{
		readonly ITextFormat textFormat;

		/// <summary>The heading's format (FORMAT_HEADING_1 ... 6) gives its tag (h1 ... h6).</summary>
		public AztecHeadingSpan (int nestingLevel, ITextFormat textFormat, AztecAttributes? attributes)
			: base ("h" + ((AztecTextFormat) textFormat).name ().Substring ("FORMAT_HEADING_".Length), nestingLevel, attributes)
		{
			this.textFormat = textFormat;
		}

		public ITextFormat getTextFormat () => textFormat;
	}

	public sealed class AztecUnorderedListSpan : AztecBlockSpan
	{
		public AztecUnorderedListSpan (int nestingLevel, AztecAttributes? attributes) : base ("ul", nestingLevel, attributes) { }
	}

	public sealed class AztecOrderedListSpan : AztecBlockSpan
	{
		public AztecOrderedListSpan (int nestingLevel, AztecAttributes? attributes) : base ("ol", nestingLevel, attributes) { }
	}

	/// <summary>One line of a list.</summary>
	public sealed class AztecListItemSpan : AztecBlockSpan
	{
		public AztecListItemSpan (int nestingLevel, AztecAttributes? attributes) : base ("li", nestingLevel, attributes) { }
	}

	public sealed class AztecQuoteSpan : AztecBlockSpan
	{
		public AztecQuoteSpan (int nestingLevel, AztecAttributes? attributes) : base ("blockquote", nestingLevel, attributes) { }
	}

	public sealed class AztecPreformatSpan : AztecBlockSpan
	{
		public AztecPreformatSpan (int nestingLevel, AztecAttributes? attributes) : base ("pre", nestingLevel, attributes) { }
	}
}
