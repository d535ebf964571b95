using Android.Runtime;

namespace Org.Eldevan.Aztec.Spans {
	/// <summary>
	/// A span over a run of characters (bold, link, ...). It adds no members to IAztecSpan.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecInlineSpan']"
	[Register ("org/eldevan/aztec/spans/IAztecInlineSpan", "", "Org.Eldevan.Aztec.Spans.IAztecInlineSpanInvoker")]
	public partial interface IAztecInlineSpan : global::Org.Eldevan.Aztec.Spans.IAztecSpan {
	}
}
