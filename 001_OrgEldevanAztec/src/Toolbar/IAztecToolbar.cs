/*
 * Binds the Java toolbar interface so C# code can attach the toolbar to its editors, register a
 * click listener, add plugin buttons and trigger two toggle actions. Each call goes through
 * IAztecToolbarInvoker to the Java method named in its Register attribute.
 */
using System;

using Android.Runtime;

namespace Org.Eldevan.Aztec.Toolbar {
	[global::Android.Runtime.Register ("org/eldevan/aztec/toolbar/IAztecToolbar", "", "Org.Eldevan.Aztec.Toolbar.IAztecToolbarInvoker")]
	public interface IAztecToolbar : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("addButton", "(Lorg/eldevan/aztec/plugins/IToolbarButton;)V", "GetAddButton_Lorg_eldevan_aztec_plugins_IToolbarButton_Handler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarInvoker, AztecEditor-Android")]
		void AddButton (global::Org.Eldevan.Aztec.Plugins.IToolbarButton buttonPlugin);

		/// <summary>
		/// Takes the rich text editor and the source editor together in one call, matching the Java
		/// signature, which accepts an AztecText and a SourceViewEditText and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("setEditor", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/source/SourceViewEditText;)V", "GetSetEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_Handler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarInvoker, AztecEditor-Android")]
		void SetEditor (global::Org.Eldevan.Aztec.AztecText editor, global::Org.Eldevan.Aztec.Source.SourceViewEditText sourceEditor);

		/// <summary>
		/// The listener is the IAztecToolbarClickListener declared alongside this interface, whose
		/// methods are named for the toolbar's buttons.
		/// </summary>
		[global::Android.Runtime.Register ("setToolbarListener", "(Lorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)V", "GetSetToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_Handler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarInvoker, AztecEditor-Android")]
		void SetToolbarListener (global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener listener);

		/// <summary>
		/// Both toggles take no arguments and return nothing under ()V, so the caller gets no
		/// result saying which state was entered.
		/// </summary>
		[global::Android.Runtime.Register ("toggleEditorMode", "()V", "GetToggleEditorModeHandler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarInvoker, AztecEditor-Android")]
		void ToggleEditorMode ();

		[global::Android.Runtime.Register ("toggleMediaToolbar", "()V", "GetToggleMediaToolbarHandler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarInvoker, AztecEditor-Android")]
		void ToggleMediaToolbar ();

	}

}
