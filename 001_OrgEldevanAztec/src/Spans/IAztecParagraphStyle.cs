using Android.Runtime;

namespace Org.Eldevan.Aztec.Spans {
	/// <summary>
	/// A span that styles whole paragraphs at a nesting level. It adds no members of its own.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecParagraphStyle']"
	[Register ("org/eldevan/aztec/spans/IAztecParagraphStyle", "", "Org.Eldevan.Aztec.Spans.IAztecParagraphStyleInvoker")]
	public partial interface IAztecParagraphStyle : global::Org.Eldevan.Aztec.Spans.IAztecNestable, global::Org.Eldevan.Aztec.Spans.IAztecSpan {
	}
}
