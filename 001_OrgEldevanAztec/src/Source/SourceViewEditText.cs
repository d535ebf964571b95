/*
 * Binds the Java SourceViewEditText, an EditText subclass, and exposes one constructor that takes
 * a Context. That constructor creates the Java instance through the shared _members table and
 * attaches it to this peer, unless a handle is already present. The handle constructor wraps an
 * instance that already exists in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Source {
	/// <summary>
	/// The editor of the HTML source: the toolbar's editor-mode switch moves the content between it
	/// and the visual AztecText.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.source']/class[@name='SourceViewEditText']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/source/SourceViewEditText", DoNotGenerateAcw=true)]
	public class SourceViewEditText : global::Android.Widget.EditText {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/source/SourceViewEditText", typeof (SourceViewEditText));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SourceViewEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SourceViewEditText (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// Skips creation when a Java object is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to the Java constructor as a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new Java object's local reference is handed to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the Java constructor has returned, so the raw
				// handle passed above stays valid.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
