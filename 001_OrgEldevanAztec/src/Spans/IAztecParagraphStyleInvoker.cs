/*
 * Bridges a Java object that implements org/eldevan/aztec/spans/IAztecParagraphStyle to managed
 * code, covering nesting level, start, end and TAG strings, attributes, and applying inline style
 * to an Editable range. Managed calls validate the handle, keep a global reference to its runtime
 * class, and resolve each Java method ID on first use into a per-instance field. Calls coming from
 * Java go through the static n_ functions. These wrap native__this without taking ownership, call
 * the managed implementation, and convert the result into a JNI handle. Dispose frees the class
 * reference and then defers to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Spans {
	[global::Android.Runtime.Register ("org/eldevan/aztec/spans/IAztecParagraphStyle", DoNotGenerateAcw=true)]
	internal class IAztecParagraphStyleInvoker : global::Java.Lang.Object, IAztecParagraphStyle {
		/// <summary>
		/// Shared peer metadata; java_class_ref takes the interface class from it for the instance
		/// check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/spans/IAztecParagraphStyle", typeof (IAztecParagraphStyleInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class of the wrapped object instead of the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference created in the constructor and deleted in Dispose; every GetMethodID
		/// call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		public static new IAztecParagraphStyle GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAztecParagraphStyle> (handle, transfer);
		}
		
		/// <summary>
		/// Evaluated in the base constructor argument, so an object that does not implement the
		/// interface raises InvalidCastException before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.spans.IAztecParagraphStyle"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after deletion so that disposing twice does not free the global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// The local class reference is valid only in the current JNI frame. It is turned into a
		/// global reference for later lookups and then deleted.
		/// </summary>
		public IAztecParagraphStyleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_getNestingLevel;
		/// <summary>
		/// Each Get…Handler creates its delegate on the first request and returns the cached static
		/// one after that.
		/// </summary>
		static Delegate GetGetNestingLevelHandler ()
		{
			if (cb_getNestingLevel == null)
				cb_getNestingLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNestingLevel);
			return cb_getNestingLevel;
		}

		/// <summary>
		/// The int result is returned directly, with no JNI handle conversion.
		/// </summary>
		static int n_GetNestingLevel (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NestingLevel;
		}

		static Delegate cb_setNestingLevel_I;
		static Delegate GetSetNestingLevel_IHandler ()
		{
			if (cb_setNestingLevel_I == null)
				cb_setNestingLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNestingLevel_I);
			return cb_setNestingLevel_I;
		}

		static void n_SetNestingLevel_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NestingLevel = value;
		}

		IntPtr id_getNestingLevel;
		IntPtr id_setNestingLevel_I;
		/// <summary>
		/// Getter and setter keep separate cached IDs. The setter sends one int JValue matching
		/// (I)V and does not check the value's range.
		/// </summary>
		public unsafe int NestingLevel {
			get {
				if (id_getNestingLevel == IntPtr.Zero)
					id_getNestingLevel = JNIEnv.GetMethodID (class_ref, "getNestingLevel", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getNestingLevel);
			}
			set {
				if (id_setNestingLevel_I == IntPtr.Zero)
					id_setNestingLevel_I = JNIEnv.GetMethodID (class_ref, "setNestingLevel", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setNestingLevel_I, __args);
			}
		}

		static Delegate cb_getEndTag;
		static Delegate GetGetEndTagHandler ()
		{
			if (cb_getEndTag == null)
				cb_getEndTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndTag);
			return cb_getEndTag;
		}

		/// <summary>
		/// The managed EndTag is copied into a new Java string, and that local reference is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetEndTag (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EndTag);
		}

		IntPtr id_getEndTag;
		public unsafe string EndTag {
			get {
				if (id_getEndTag == IntPtr.Zero)
					id_getEndTag = JNIEnv.GetMethodID (class_ref, "getEndTag", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference that
				// CallObjectMethod returned once the text has been copied.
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
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartTag);
		}

		IntPtr id_getStartTag;
		/// <summary>
		/// StartTag repeats the EndTag pattern against getStartTag, using its own cached ID.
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
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TAG);
		}

		IntPtr id_getTAG;
		/// <summary>
		/// TAG repeats the same pattern against getTAG.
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
			// Returns a new local reference to the managed Attributes object, which is what a JNI
			// return value needs.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Attributes);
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
			global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference stays owned by the Java caller, hence DoNotTransfer.
			global::Org.Eldevan.Aztec.AztecAttributes value = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Attributes = value;
		}

		IntPtr id_getAttributes;
		IntPtr id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		/// <summary>
		/// Reading Attributes never resolves the setter's ID, and writing it never resolves the
		/// getter's ID.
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
				// A null value is sent as a null JNI reference; otherwise the Java object's handle
				// is passed.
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

		static void n_ApplyInlineStyleAttributes_Landroid_text_Editable_II (IntPtr jnienv, IntPtr native__this, IntPtr native_output, int start, int end)
		{
			// Both the style object and the Editable are wrapped without ownership, and start and
			// end are forwarded untouched.
			global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.IEditable output = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.ApplyInlineStyleAttributes (output, start, end);
		}

		IntPtr id_applyInlineStyleAttributes_Landroid_text_Editable_II;
		/// <summary>
		/// No bounds check is made on start or end against output here; that is left to the Java
		/// implementation.
		/// </summary>
		public unsafe void ApplyInlineStyleAttributes (global::Android.Text.IEditable output, int start, int end)
		{
			if (id_applyInlineStyleAttributes_Landroid_text_Editable_II == IntPtr.Zero)
				id_applyInlineStyleAttributes_Landroid_text_Editable_II = JNIEnv.GetMethodID (class_ref, "applyInlineStyleAttributes", "(Landroid/text/Editable;II)V");
			// The argument order must match (Landroid/text/Editable;II)V: output, then start, then
			// end.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			__args [1] = new JValue (start);
			__args [2] = new JValue (end);
			JNIEnv.CallVoidMethod (Handle, id_applyInlineStyleAttributes_Landroid_text_Editable_II, __args);
		}

	}
}
