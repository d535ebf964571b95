/*
 * Wraps the Java class that holds one text change as onTextChanged reports it. It is built from
 * any CharSequence plus start, before and count, in that order. The managed type offers
 * construction only and reads nothing back. Unlike the event-data classes, the text arrives as an
 * ICharSequence, so the constructor first converts it to a Java local reference and must free that
 * reference itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers {
	/// <summary>
	/// One change of the editor's text as onTextChanged reports it: count new characters from start
	/// replaced before old ones. InlineFormatter.HandleInlineStyling styles the new characters.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers']/class[@name='TextChangedEvent']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/TextChangedEvent", DoNotGenerateAcw=true)]
	public class TextChangedEvent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/TextChangedEvent", typeof (TextChangedEvent));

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

		protected TextChangedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/CharSequence;III)V", "")]
		public unsafe TextChangedEvent (global::Java.Lang.ICharSequence? text, int start, int before, int count) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/CharSequence;III)V";

			// A handle that is already set means the Java object exists, so conversion and
			// creation are both skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the managed text into a Java CharSequence local reference. This reference
			// belongs to this constructor, not to the caller.
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (before);
				__args [3] = new JniArgumentValue (count);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Freed in finally so the local reference is released even when creation throws,
				// instead of piling up in the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (text);
			}
		}
	}
}
