using Android.Runtime;
using Android.Text;
using Java.Interop;

namespace Org.Eldevan.Aztec.Spans {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecAttributedSpan']"
	[Register ("org/eldevan/aztec/spans/IAztecAttributedSpan", "", "Org.Eldevan.Aztec.Spans.IAztecAttributedSpanInvoker")]
	public partial interface IAztecAttributedSpan : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// One property maps to two Java methods, getAttributes and setAttributes. Each accessor
		/// carries its own Register, so both must be implemented.
		/// </summary>
		global::Org.Eldevan.Aztec.AztecAttributes Attributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecAttributedSpan']/method[@name='getAttributes' and count(parameter)=0]"
			[Register ("getAttributes", "()Lorg/eldevan/aztec/AztecAttributes;", "GetGetAttributesHandler:Org.Eldevan.Aztec.Spans.IAztecAttributedSpanInvoker, AztecEditor-Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecAttributedSpan']/method[@name='setAttributes' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecAttributes']]"
			[Register ("setAttributes", "(Lorg/eldevan/aztec/AztecAttributes;)V", "GetSetAttributes_Lorg_eldevan_aztec_AztecAttributes_Handler:Org.Eldevan.Aztec.Spans.IAztecAttributedSpanInvoker, AztecEditor-Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecAttributedSpan']/method[@name='applyInlineStyleAttributes' and count(parameter)=3 and parameter[1][@type='android.text.Editable'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("applyInlineStyleAttributes", "(Landroid/text/Editable;II)V", "GetApplyInlineStyleAttributes_Landroid_text_Editable_IIHandler:Org.Eldevan.Aztec.Spans.IAztecAttributedSpanInvoker, AztecEditor-Android")]
		void ApplyInlineStyleAttributes (global::Android.Text.IEditable output, int start, int end);

	}
}
