using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec']/interface[@name='IHistoryListener']"
	[Register ("org/eldevan/aztec/IHistoryListener", "", "Org.Eldevan.Aztec.IHistoryListenerInvoker")]
	public partial interface IHistoryListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/interface[@name='IHistoryListener']/method[@name='onRedo' and count(parameter)=0]"
		[Register ("onRedo", "()V", "GetOnRedoHandler:Org.Eldevan.Aztec.IHistoryListenerInvoker, AztecEditor-Android")]
		void OnRedo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/interface[@name='IHistoryListener']/method[@name='onRedoEnabled' and count(parameter)=0]"
		[Register ("onRedoEnabled", "()V", "GetOnRedoEnabledHandler:Org.Eldevan.Aztec.IHistoryListenerInvoker, AztecEditor-Android")]
		void OnRedoEnabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/interface[@name='IHistoryListener']/method[@name='onUndo' and count(parameter)=0]"
		[Register ("onUndo", "()V", "GetOnUndoHandler:Org.Eldevan.Aztec.IHistoryListenerInvoker, AztecEditor-Android")]
		void OnUndo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/interface[@name='IHistoryListener']/method[@name='onUndoEnabled' and count(parameter)=0]"
		[Register ("onUndoEnabled", "()V", "GetOnUndoEnabledHandler:Org.Eldevan.Aztec.IHistoryListenerInvoker, AztecEditor-Android")]
		void OnUndoEnabled ();

	}
}
