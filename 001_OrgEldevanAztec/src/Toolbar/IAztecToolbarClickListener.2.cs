/*
 * Binds the Java callback interface through which the toolbar reports button clicks, and an
 * implementation is passed to IAztecToolbar.SetToolbarListener. Each kind of click has its own
 * method. Most take no arguments and return nothing. The format method also carries the chosen
 * ITextFormat, and the media method returns a boolean.
 */
using System;

using Android.Runtime;

namespace Org.Eldevan.Aztec.Toolbar {
	/// <summary>
	/// When a Java listener object reaches C#, the runtime wraps it in the invoker type named here.
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/toolbar/IAztecToolbarClickListener", "", "Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerInvoker")]
	public interface IAztecToolbarClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Collapse and expand are two separate callbacks rather than one toggle with a flag, so an
		/// implementation handles each direction in its own method.
		/// </summary>
		[global::Android.Runtime.Register ("onToolbarCollapseButtonClicked", "()V", "GetOnToolbarCollapseButtonClickedHandler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerInvoker, AztecEditor-Android")]
		void OnToolbarCollapseButtonClicked ();

		[global::Android.Runtime.Register ("onToolbarExpandButtonClicked", "()V", "GetOnToolbarExpandButtonClickedHandler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerInvoker, AztecEditor-Android")]
		void OnToolbarExpandButtonClicked ();

		/// <summary>
		/// The signature "(Lorg/eldevan/aztec/ITextFormat;Z)V" maps the Java boolean to
		/// isKeyboardShortcut, so a format action can come from a key shortcut as well as a tap.
		/// </summary>
		[global::Android.Runtime.Register ("onToolbarFormatButtonClicked", "(Lorg/eldevan/aztec/ITextFormat;Z)V", "GetOnToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_ZHandler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerInvoker, AztecEditor-Android")]
		void OnToolbarFormatButtonClicked (global::Org.Eldevan.Aztec.ITextFormat format, bool isKeyboardShortcut);

		[global::Android.Runtime.Register ("onToolbarHeadingButtonClicked", "()V", "GetOnToolbarHeadingButtonClickedHandler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerInvoker, AztecEditor-Android")]
		void OnToolbarHeadingButtonClicked ();

		[global::Android.Runtime.Register ("onToolbarHtmlButtonClicked", "()V", "GetOnToolbarHtmlButtonClickedHandler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerInvoker, AztecEditor-Android")]
		void OnToolbarHtmlButtonClicked ();

		[global::Android.Runtime.Register ("onToolbarListButtonClicked", "()V", "GetOnToolbarListButtonClickedHandler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerInvoker, AztecEditor-Android")]
		void OnToolbarListButtonClicked ();

		/// <summary>
		/// This is the only callback here that returns a value: ()Z hands a boolean back to the
		/// Java caller, and the Java side decides what that result changes.
		/// </summary>
		[global::Android.Runtime.Register ("onToolbarMediaButtonClicked", "()Z", "GetOnToolbarMediaButtonClickedHandler:Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerInvoker, AztecEditor-Android")]
		bool OnToolbarMediaButtonClicked ();

	}
}
