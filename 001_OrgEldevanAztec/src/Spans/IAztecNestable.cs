using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Spans {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecNestable']"
	[Register ("org/eldevan/aztec/spans/IAztecNestable", "", "Org.Eldevan.Aztec.Spans.IAztecNestableInvoker")]
	public partial interface IAztecNestable : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Both get and set are bound. An implementation must keep the value readable after a set,
		/// because callers on either side may read it back.
		/// </summary>
		int NestingLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecNestable']/method[@name='getNestingLevel' and count(parameter)=0]"
			[Register ("getNestingLevel", "()I", "GetGetNestingLevelHandler:Org.Eldevan.Aztec.Spans.IAztecNestableInvoker, AztecEditor-Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecNestable']/method[@name='setNestingLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setNestingLevel", "(I)V", "GetSetNestingLevel_IHandler:Org.Eldevan.Aztec.Spans.IAztecNestableInvoker, AztecEditor-Android")] set;
		}
	}
}
