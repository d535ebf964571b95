/*
 * Wraps a Java object that implements org.eldevan.aztec.spans.IAztecSpan so managed code can use
 * it through the IAztecSpan interface, and provides the static callbacks through which Java
 * reaches a managed implementation. When managed code calls a member, the member looks up its Java
 * method ID on first use against the object's runtime class, then calls that method through
 * JNIEnv. When Java calls in, a cached delegate wraps an n_ method, which recovers the managed
 * object from the raw handle and forwards the call to its property or method. The constructor runs
 * Validate first and creates the global class reference that every lookup and Dispose rely on.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Eldevan.Aztec.Spans
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecSpan']"
	[Register ("org/eldevan/aztec/spans/IAztecSpan", DoNotGenerateAcw=true)]
	internal class IAztecSpanInvoker : global::Java.Lang.Object, global::Org.Eldevan.Aztec.Spans.IAztecSpan {
		/// <summary>
		/// Handle of the Java interface class held by _members; Validate tests instances against
		/// it, while method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, created in the constructor
		/// and released in Dispose; every GetMethodID call in this class resolves against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Binds the JNI name org/eldevan/aztec/spans/IAztecSpan to this invoker type; it is
		/// static, so all instances share one set of peer members.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/spans/IAztecSpan", typeof (IAztecSpanInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IAztecSpan; transfer states
		/// whether the handle's reference is taken over or left with the caller.
		/// </summary>
		public static new global::Org.Eldevan.Aztec.Spans.IAztecSpan? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSpan> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose Java object is not an
		/// IAztecSpan is rejected before the base constructor sees it; the message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.spans.IAztecSpan"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposes the object handle;
		/// resetting class_ref to zero makes a second Dispose call skip the delete instead of
		/// freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid within the current JNI
		/// frame, so it is promoted to a global reference for later method lookups and the local
		/// one is deleted at once.
		/// </summary>
		public IAztecSpanInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and created lazily by GetGetEndTagHandler, so one delegate around n_GetEndTag
		/// serves every object; the same pattern repeats for each cb_ field below.
		/// </summary>
		static Delegate? cb_getEndTag;
#pragma warning disable 0169
		static Delegate GetGetEndTagHandler ()
		{
			if (cb_getEndTag == null)
				cb_getEndTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndTag);
			return cb_getEndTag;
		}

		/// <summary>
		/// Entry point for Java calling getEndTag on a managed implementation: the object is looked
		/// up with DoNotTransfer because the reference belongs to the Java caller, and NewString
		/// returns a new local Java string.
		/// </summary>
		static IntPtr n_GetEndTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EndTag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache that stays zero until the first EndTag read; it is per instance because
		/// it comes from this object's own class_ref.
		/// </summary>
		IntPtr id_getEndTag;
		public unsafe string EndTag {
			get {
				if (id_getEndTag == IntPtr.Zero)
					id_getEndTag = JNIEnv.GetMethodID (class_ref, "getEndTag", "()Ljava/lang/String;");
				// The signature ()Ljava/lang/String; means no arguments and a String result;
				// TransferLocalRef lets GetString release the returned local reference once it has
				// been turned into a .NET string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEndTag), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getStartTag;
#pragma warning disable 0169
		static Delegate GetGetStartTagHandler ()
		{
			if (cb_getStartTag == null)
				cb_getStartTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartTag);
			return cb_getStartTag;
		}

		static IntPtr n_GetStartTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.StartTag);
		}
#pragma warning restore 0169

		IntPtr id_getStartTag;
		public unsafe string StartTag {
			get {
				if (id_getStartTag == IntPtr.Zero)
					id_getStartTag = JNIEnv.GetMethodID (class_ref, "getStartTag", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStartTag), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getTAG;
#pragma warning disable 0169
		static Delegate GetGetTAGHandler ()
		{
			if (cb_getTAG == null)
				cb_getTAG = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTAG);
			return cb_getTAG;
		}

		static IntPtr n_GetTAG (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TAG);
		}
#pragma warning restore 0169

		IntPtr id_getTAG;
		public unsafe string TAG {
			get {
				if (id_getTAG == IntPtr.Zero)
					id_getTAG = JNIEnv.GetMethodID (class_ref, "getTAG", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTAG), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getAttributes;
#pragma warning disable 0169
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttributes);
			return cb_getAttributes;
		}

		static IntPtr n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The cast routes the call to the Attributes member declared on IAztecAttributedSpan,
			// and ToLocalJniHandle gives Java a local reference to the result.
			return JNIEnv.ToLocalJniHandle (((global::Org.Eldevan.Aztec.Spans.IAztecAttributedSpan) __this).Attributes);
		}
#pragma warning restore 0169

		static Delegate? cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
#pragma warning disable 0169
		static Delegate GetSetAttributes_Lorg_eldevan_aztec_AztecAttributes_Handler ()
		{
			if (cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ == null)
				cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAttributes_Lorg_eldevan_aztec_AztecAttributes_);
			return cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		}

		static void n_SetAttributes_Lorg_eldevan_aztec_AztecAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both the object and the incoming value are wrapped with DoNotTransfer, so their
			// references stay owned by the Java caller.
			global::Org.Eldevan.Aztec.AztecAttributes value = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_value, JniHandleOwnership.DoNotTransfer)!;
			((global::Org.Eldevan.Aztec.Spans.IAztecAttributedSpan) __this).Attributes = value;
		}
#pragma warning restore 0169

		IntPtr id_getAttributes;
		IntPtr id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		public unsafe global::Org.Eldevan.Aztec.AztecAttributes Attributes {
			get {
				if (id_getAttributes == IntPtr.Zero)
					id_getAttributes = JNIEnv.GetMethodID (class_ref, "getAttributes", "()Lorg/eldevan/aztec/AztecAttributes;");
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (JNIEnv.CallObjectMethod (Handle, id_getAttributes), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ == IntPtr.Zero)
					id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ = JNIEnv.GetMethodID (class_ref, "setAttributes", "(Lorg/eldevan/aztec/AztecAttributes;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent to Java as a zero handle, which Java receives as null.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_, __args);
			}
		}

		static Delegate? cb_applyInlineStyleAttributes_Landroid_text_Editable_II;
#pragma warning disable 0169
		static Delegate GetApplyInlineStyleAttributes_Landroid_text_Editable_IIHandler ()
		{
			if (cb_applyInlineStyleAttributes_Landroid_text_Editable_II == null)
				cb_applyInlineStyleAttributes_Landroid_text_Editable_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ApplyInlineStyleAttributes_Landroid_text_Editable_II);
			return cb_applyInlineStyleAttributes_Landroid_text_Editable_II;
		}

		/// <summary>
		/// Java passes start and end as plain ints, so only the Editable handle needs wrapping
		/// before the call is forwarded.
		/// </summary>
		static void n_ApplyInlineStyleAttributes_Landroid_text_Editable_II (IntPtr jnienv, IntPtr native__this, IntPtr native_output, int start, int end)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.IEditable output = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_output, JniHandleOwnership.DoNotTransfer)!;
			((global::Org.Eldevan.Aztec.Spans.IAztecAttributedSpan) __this).ApplyInlineStyleAttributes (output, start, end);
		}
#pragma warning restore 0169

		IntPtr id_applyInlineStyleAttributes_Landroid_text_Editable_II;
		public unsafe void ApplyInlineStyleAttributes (global::Android.Text.IEditable? output, int start, int end)
		{
			if (id_applyInlineStyleAttributes_Landroid_text_Editable_II == IntPtr.Zero)
				id_applyInlineStyleAttributes_Landroid_text_Editable_II = JNIEnv.GetMethodID (class_ref, "applyInlineStyleAttributes", "(Landroid/text/Editable;II)V");
			// The signature (Landroid/text/Editable;II)V takes an Editable and two ints and
			// returns nothing, so the three JValue slots must stay in the order output, start,
			// end.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			__args [1] = new JValue (start);
			__args [2] = new JValue (end);
			JNIEnv.CallVoidMethod  (Handle, id_applyInlineStyleAttributes_Landroid_text_Editable_II, __args);
		}

	}
}
