/*
 * Lets managed code call a Java object that implements org/eldevan/aztec/spans/IAztecInlineSpan,
 * and lets Java call into a managed implementation of the same interface. The constructor first
 * checks the handle's class, then keeps a global reference to the object's runtime class. Each
 * property or method looks up its Java method ID against that class on first use, caches it in an
 * instance field, and calls through JNIEnv. The static n_ functions work in the other direction:
 * they map the incoming Java reference to its managed IAztecInlineSpan, forward the call, and turn
 * strings or objects back into JNI handles. Dispose releases the class reference before base
 * disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Spans {
	[global::Android.Runtime.Register ("org/eldevan/aztec/spans/IAztecInlineSpan", DoNotGenerateAcw=true)]
	internal class IAztecInlineSpanInvoker : global::Java.Lang.Object, IAztecInlineSpan {
		/// <summary>
		/// Peer metadata shared by every instance; java_class_ref reads the interface's class
		/// handle from it, and Validate uses that handle for its instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/spans/IAztecInlineSpan", typeof (IAztecInlineSpanInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object, not the interface class held
		/// in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. It is set in the constructor, all method IDs
		/// are resolved against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static new IAztecInlineSpan GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAztecInlineSpan> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor takes the handle. A
		/// handle whose object does not implement the interface therefore throws
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.spans.IAztecInlineSpan"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose call skips the delete instead
		/// of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame.
		/// Promoting it to a global reference lets the cached class outlive this call, and the
		/// local reference is dropped at once.
		/// </summary>
		public IAztecInlineSpanInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_getEndTag;
		/// <summary>
		/// Builds the Java-to-managed delegate once and keeps it in a static field, so later
		/// registrations reuse the same delegate.
		/// </summary>
		static Delegate GetGetEndTagHandler ()
		{
			if (cb_getEndTag == null)
				cb_getEndTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndTag);
			return cb_getEndTag;
		}

		/// <summary>
		/// Wraps native__this with DoNotTransfer because Java still owns that reference. It reads
		/// EndTag from the managed object and returns a new Java string reference.
		/// </summary>
		static IntPtr n_GetEndTag (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EndTag);
		}

		/// <summary>
		/// Zero means getEndTag has not been looked up yet. Once resolved, the ID is reused for the
		/// rest of this instance's life.
		/// </summary>
		IntPtr id_getEndTag;
		public unsafe string EndTag {
			get {
				if (id_getEndTag == IntPtr.Zero)
					id_getEndTag = JNIEnv.GetMethodID (class_ref, "getEndTag", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetString
				// release it after copying the text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEndTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStartTag;
		static Delegate GetGetStartTagHandler ()
		{
			if (cb_getStartTag == null)
				cb_getStartTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartTag);
			return cb_getStartTag;
		}

		static IntPtr n_GetStartTag (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartTag);
		}

		IntPtr id_getStartTag;
		/// <summary>
		/// StartTag follows the same lazy-lookup-then-call pattern as EndTag, against getStartTag
		/// with signature ()Ljava/lang/String;.
		/// </summary>
		public unsafe string StartTag {
			get {
				if (id_getStartTag == IntPtr.Zero)
					id_getStartTag = JNIEnv.GetMethodID (class_ref, "getStartTag", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStartTag), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getTAG;
		static Delegate GetGetTAGHandler ()
		{
			if (cb_getTAG == null)
				cb_getTAG = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTAG);
			return cb_getTAG;
		}

		static IntPtr n_GetTAG (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TAG);
		}

		IntPtr id_getTAG;
		/// <summary>
		/// TAG uses the same pattern again, against getTAG; its ID field is separate from the other
		/// two string getters.
		/// </summary>
		public unsafe string TAG {
			get {
				if (id_getTAG == IntPtr.Zero)
					id_getTAG = JNIEnv.GetMethodID (class_ref, "getTAG", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTAG), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAttributes;
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttributes);
			return cb_getAttributes;
		}

		static IntPtr n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle hands Java a fresh local reference to the managed Attributes
			// object, which is the form a JNI return value needs.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Attributes);
		}

		static Delegate cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		static Delegate GetSetAttributes_Lorg_eldevan_aztec_AztecAttributes_Handler ()
		{
			if (cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ == null)
				cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAttributes_Lorg_eldevan_aztec_AztecAttributes_);
			return cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		}

		static void n_SetAttributes_Lorg_eldevan_aztec_AztecAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the calling Java frame, so it is wrapped with
			// DoNotTransfer rather than taken over.
			global::Org.Eldevan.Aztec.AztecAttributes value = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Attributes = value;
		}

		IntPtr id_getAttributes;
		IntPtr id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		/// <summary>
		/// The getter and the setter each cache their own method ID, so using one does not resolve
		/// the other.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.AztecAttributes Attributes {
			get {
				if (id_getAttributes == IntPtr.Zero)
					id_getAttributes = JNIEnv.GetMethodID (class_ref, "getAttributes", "()Lorg/eldevan/aztec/AztecAttributes;");
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (JNIEnv.CallObjectMethod (Handle, id_getAttributes), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ == IntPtr.Zero)
					id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ = JNIEnv.GetMethodID (class_ref, "setAttributes", "(Lorg/eldevan/aztec/AztecAttributes;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is passed as a null JNI reference. Otherwise the underlying Java
				// object's handle is passed.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_, __args);
			}
		}

		static Delegate cb_applyInlineStyleAttributes_Landroid_text_Editable_II;
		static Delegate GetApplyInlineStyleAttributes_Landroid_text_Editable_IIHandler ()
		{
			if (cb_applyInlineStyleAttributes_Landroid_text_Editable_II == null)
				cb_applyInlineStyleAttributes_Landroid_text_Editable_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ApplyInlineStyleAttributes_Landroid_text_Editable_II);
			return cb_applyInlineStyleAttributes_Landroid_text_Editable_II;
		}

		/// <summary>
		/// Unwraps both the span and the Editable without taking ownership, then passes start and
		/// end unchanged to the managed implementation.
		/// </summary>
		static void n_ApplyInlineStyleAttributes_Landroid_text_Editable_II (IntPtr jnienv, IntPtr native__this, IntPtr native_output, int start, int end)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.IEditable output = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.ApplyInlineStyleAttributes (output, start, end);
		}

		IntPtr id_applyInlineStyleAttributes_Landroid_text_Editable_II;
		/// <summary>
		/// start and end are passed through as raw ints with no range check. Any bounds handling
		/// against output is left to the Java implementation.
		/// </summary>
		public unsafe void ApplyInlineStyleAttributes (global::Android.Text.IEditable output, int start, int end)
		{
			if (id_applyInlineStyleAttributes_Landroid_text_Editable_II == IntPtr.Zero)
				id_applyInlineStyleAttributes_Landroid_text_Editable_II = JNIEnv.GetMethodID (class_ref, "applyInlineStyleAttributes", "(Landroid/text/Editable;II)V");
			// The three JValues must follow the (Landroid/text/Editable;II)V signature order:
			// output, then start, then end.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			__args [1] = new JValue (start);
			__args [2] = new JValue (end);
			JNIEnv.CallVoidMethod (Handle, id_applyInlineStyleAttributes_Landroid_text_Editable_II, __args);
		}

	}
}
