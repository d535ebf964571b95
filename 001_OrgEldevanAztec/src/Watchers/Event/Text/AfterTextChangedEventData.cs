/*
 * Wraps the Java class that carries the text afterTextChanged reported. The public constructor
 * creates the Java object in three steps: it starts the Java constructor, attaches the returned
 * reference to this wrapper, then finishes construction. The protected constructor wraps an
 * existing Java object instead. TextAfter asks Java on every read, and no copy is kept on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event.Text {
	/// <summary>
	/// What afterTextChanged reported: a copy of the text once the change is done.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='AfterTextChangedEventData']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/text/AfterTextChangedEventData", DoNotGenerateAcw=true)]
	public class AfterTextChangedEventData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/text/AfterTextChangedEventData", typeof (AfterTextChangedEventData));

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

		/// <summary>
		/// Wraps a Java object that already exists, for when Java hands one of these to managed
		/// code.
		/// </summary>
		protected AfterTextChangedEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/text/SpannableStringBuilder;)V", "")]
		public unsafe AfterTextChangedEventData (global::Android.Text.SpannableStringBuilder? textAfter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/text/SpannableStringBuilder;)V";

			// If a handle is already set, the Java object exists, and creating a second one is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((textAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textAfter).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef gives the local reference from StartCreateInstance to this
				// wrapper. This happens before FinishCreateInstance, so the wrapper is tied to the
				// object when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps textAfter from being collected while __args holds only its raw handle
				// during the Java constructor call.
				global::System.GC.KeepAlive (textAfter);
			}
		}

		public unsafe global::Android.Text.SpannableStringBuilder? TextAfter {
			[Register ("getTextAfter", "()Landroid/text/SpannableStringBuilder;", "")]
			get {
				const string __id = "getTextAfter.()Landroid/text/SpannableStringBuilder;";
				// A nonvirtual call, so this class's Java getter runs even if a Java subclass
				// overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns null when the Java getter returns null. Otherwise TransferLocalRef moves
				// the returned local reference into the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Text.SpannableStringBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
