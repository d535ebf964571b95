using Android.Runtime;

namespace Org.Eldevan.Aztec.Spans {
	/// <summary>
	/// A block span (heading, list, quote, preformat): a nested paragraph style kept between
	/// newlines, with the bleed and collapse flags of IParagraphFlagged.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']"
	[Register ("org/eldevan/aztec/spans/IAztecBlockSpan", "", "Org.Eldevan.Aztec.Spans.IAztecBlockSpanInvoker")]
	public partial interface IAztecBlockSpan : global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle, global::Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlines, global::Org.Eldevan.Aztec.Spans.IParagraphFlagged {
	}
}
