using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Spans {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecSpan']"
	[Register ("org/eldevan/aztec/spans/IAztecSpan", "", "Org.Eldevan.Aztec.Spans.IAztecSpanInvoker")]
	public partial interface IAztecSpan : global::Org.Eldevan.Aztec.Spans.IAztecAttributedSpan {


		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecSpan']/method[@name='getEndTag' and count(parameter)=0]"
		string EndTag {
			// A Java String result appears here as a C# string. A null Java return is seen as
			// null.
			[Register ("getEndTag", "()Ljava/lang/String;", "GetGetEndTagHandler:Org.Eldevan.Aztec.Spans.IAztecSpanInvoker, AztecEditor-Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecSpan']/method[@name='getStartTag' and count(parameter)=0]"
		string StartTag {
			[Register ("getStartTag", "()Ljava/lang/String;", "GetGetStartTagHandler:Org.Eldevan.Aztec.Spans.IAztecSpanInvoker, AztecEditor-Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecSpan']/method[@name='getTAG' and count(parameter)=0]"
		string TAG {
			// The all-caps name follows the Java getter getTAG; it is not renamed to Tag.
			[Register ("getTAG", "()Ljava/lang/String;", "GetGetTAGHandler:Org.Eldevan.Aztec.Spans.IAztecSpanInvoker, AztecEditor-Android")] get;
		}
	}
}
