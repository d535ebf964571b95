/*
 * Defines the contract for an editor toolbar button plugin, extending IAztecPlugin and bound to
 * the Java interface at the registered path. Each member's Register attribute names the Java
 * method, its JNI descriptor, and a handler getter on IToolbarButtonInvoker in the
 * AztecEditor-Android assembly. That getter is what connects calls coming from Java to a managed
 * implementation. Implementers supply two read-only properties and four methods, which cover
 * inflating the button into a parent view, matching key shortcuts, toggling, and reacting before
 * the toolbar state changes.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Java.Interop;

namespace Org.Eldevan.Aztec.Plugins {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']"
	[Register ("org/eldevan/aztec/plugins/IToolbarButton", "", "Org.Eldevan.Aztec.Plugins.IToolbarButtonInvoker")]
	public partial interface IToolbarButton : global::Org.Eldevan.Aztec.Plugins.IAztecPlugin {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='getAction' and count(parameter)=0]"
		global::Org.Eldevan.Aztec.Toolbar.IToolbarAction Action {
			// Only a getter is bound: Action maps to Java getAction with no arguments and returns
			// an IToolbarAction, so implementations need only a get accessor.
			[Register ("getAction", "()Lorg/eldevan/aztec/toolbar/IToolbarAction;", "GetGetActionHandler:Org.Eldevan.Aztec.Plugins.IToolbarButtonInvoker, AztecEditor-Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='getContext' and count(parameter)=0]"
		global::Android.Content.Context Context {
			// Context maps to Java getContext and returns an Android Context. Like Action, it is
			// read-only on the managed side.
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Org.Eldevan.Aztec.Plugins.IToolbarButtonInvoker, AztecEditor-Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='inflateButton' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("inflateButton", "(Landroid/view/ViewGroup;)V", "GetInflateButton_Landroid_view_ViewGroup_Handler:Org.Eldevan.Aztec.Plugins.IToolbarButtonInvoker, AztecEditor-Android")]
		void InflateButton (global::Android.Views.ViewGroup parent);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='matchesKeyShortcut' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("matchesKeyShortcut", "(ILandroid/view/KeyEvent;)Z", "GetMatchesKeyShortcut_ILandroid_view_KeyEvent_Handler:Org.Eldevan.Aztec.Plugins.IToolbarButtonInvoker, AztecEditor-Android")]
		bool MatchesKeyShortcut (int keyCode, global::Android.Views.KeyEvent e);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='toggle' and count(parameter)=0]"
		[Register ("toggle", "()V", "GetToggleHandler:Org.Eldevan.Aztec.Plugins.IToolbarButtonInvoker, AztecEditor-Android")]
		void Toggle ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='toolbarStateAboutToChange' and count(parameter)=2 and parameter[1][@type='org.eldevan.aztec.toolbar.AztecToolbar'] and parameter[2][@type='boolean']]"
		[Register ("toolbarStateAboutToChange", "(Lorg/eldevan/aztec/toolbar/AztecToolbar;Z)V", "GetToolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_ZHandler:Org.Eldevan.Aztec.Plugins.IToolbarButtonInvoker, AztecEditor-Android")]
		void ToolbarStateAboutToChange (global::Org.Eldevan.Aztec.Toolbar.AztecToolbar toolbar, bool enable);

	}
}
