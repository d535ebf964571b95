using Android.Runtime;
using Android.Views;
using Java.Interop;
namespace Org.Eldevan.Aztec.Plugins {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IMediaToolbarButton.IMediaToolbarClickListener']"
	[Register ("org/eldevan/aztec/plugins/IMediaToolbarButton$IMediaToolbarClickListener", "", "Org.Eldevan.Aztec.Plugins.IMediaToolbarButtonMediaToolbarClickListenerInvoker")]
	public partial interface IMediaToolbarButtonMediaToolbarClickListener : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IMediaToolbarButton.IMediaToolbarClickListener']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler:Org.Eldevan.Aztec.Plugins.IMediaToolbarButtonMediaToolbarClickListenerInvoker, AztecEditor-Android")]
		void OnClick (global::Android.Views.View view);

	}
}
