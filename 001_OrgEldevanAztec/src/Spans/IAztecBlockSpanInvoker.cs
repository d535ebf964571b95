/*
 * Wraps a Java object that implements org.eldevan.aztec.spans.IAztecBlockSpan so managed code can
 * use it through the managed IAztecBlockSpan interface, forwarding each property and method over
 * JNI. The constructor first checks that the handle really is an instance of that interface. It
 * then keeps a global reference to the object's concrete class, and each member looks up its Java
 * method ID against that class on first use and caches it. The static n_ methods carry calls the
 * other way: from a native object pointer they find the managed peer, call the matching member,
 * and turn strings and objects into JNI handles. The Get...Handler methods build those delegates
 * once and keep them in static fields. Dispose releases the class reference before the base object
 * is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Spans {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/spans/IAztecBlockSpan", DoNotGenerateAcw=true)]
	internal class IAztecBlockSpanInvoker : global::Java.Lang.Object, global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan, global::Org.Eldevan.Aztec.Spans.IAztecParagraphStyle, global::Org.Eldevan.Aztec.Spans.IAztecNestable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Org.Eldevan.Aztec.Spans.IAztecSpan, global::Org.Eldevan.Aztec.Spans.IAztecAttributedSpan, global::Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlines, global::Org.Eldevan.Aztec.Spans.IParagraphFlagged {

		/// <summary>
		/// Class reference of the IAztecBlockSpan interface itself, taken from the shared _members
		/// table; Validate uses it for the instance check, while calls go through class_ref, the
		/// concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every instance shares the single static _members table declared at the end of the class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object (set in the constructor), not
		/// the interface class held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference owned by this instance; all method IDs below are resolved against
		/// it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the wrapper typed as IAztecBlockSpan for a raw
		/// handle, with ownership handled as given by transfer.
		/// </summary>
		public static new global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the base object takes ownership of it; the message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.spans.IAztecBlockSpan"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held and then zeroes the field, so a
		/// second Dispose does not delete it twice; the base object is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already set by the base constructor when this body runs, so its class can be
		/// queried here.
		/// </summary>
		public IAztecBlockSpanInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference so it outlives this call and can be used by
			// later member calls on any thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; freeing it keeps
			// local references from piling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache shared by all instances; it stays null until the handler below first
		/// runs.
		/// </summary>
		static Delegate cb_getNestingLevel;
		/// <summary>
		/// Creates the delegate for n_GetNestingLevel on the first call and returns the same object
		/// on every later call.
		/// </summary>
		static Delegate GetGetNestingLevelHandler ()
		{
			if (cb_getNestingLevel == null)
				cb_getNestingLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNestingLevel);
			return cb_getNestingLevel;
		}

		/// <summary>
		/// Called from Java with a borrowed pointer, so DoNotTransfer leaves ownership with the
		/// caller; the int result comes from the managed peer's NestingLevel.
		/// </summary>
		static int n_GetNestingLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NestingLevel;
		}

		/// <summary>
		/// Per-instance method ID cache; zero means getNestingLevel has not been looked up yet.
		/// </summary>
		IntPtr id_getNestingLevel;
		static Delegate cb_setNestingLevel_I;
		static Delegate GetSetNestingLevel_IHandler ()
		{
			if (cb_setNestingLevel_I == null)
				cb_setNestingLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNestingLevel_I);
			return cb_setNestingLevel_I;
		}

		/// <summary>
		/// Java-to-managed path for the setter: resolves the peer from the borrowed pointer and
		/// assigns the int unchanged.
		/// </summary>
		static void n_SetNestingLevel_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NestingLevel = value;
		}

		IntPtr id_setNestingLevel_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='getNestingLevel' and count(parameter)=0]"
		public unsafe int NestingLevel {
			get {
				// The "()I" signature picks the no-argument getter that returns an int; the ID is
				// looked up once and then reused.
				if (id_getNestingLevel == IntPtr.Zero)
					id_getNestingLevel = JNIEnv.GetMethodID (class_ref, "getNestingLevel", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getNestingLevel);
			}
			set {
				// "(I)V" selects the setter that takes one int and returns nothing.
				if (id_setNestingLevel_I == IntPtr.Zero)
					id_setNestingLevel_I = JNIEnv.GetMethodID (class_ref, "setNestingLevel", "(I)V");
				// A one-slot argument buffer on the stack, valid only for the call that follows;
				// no heap allocation is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setNestingLevel_I, __args);
			}
		}

		static Delegate cb_getEndTag;
		static Delegate GetGetEndTagHandler ()
		{
			if (cb_getEndTag == null)
				cb_getEndTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndTag);
			return cb_getEndTag;
		}

		/// <summary>
		/// NewString creates a new Java string from the managed EndTag and hands it to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetEndTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EndTag);
		}

		IntPtr id_getEndTag;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='getEndTag' and count(parameter)=0]"
		public unsafe string EndTag {
			get {
				if (id_getEndTag == IntPtr.Zero)
					id_getEndTag = JNIEnv.GetMethodID (class_ref, "getEndTag", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference; TransferLocalRef makes GetString
				// release it after copying, so repeated reads do not leak local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEndTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy delegate caching as the other handlers, here for the start-tag getter.
		/// </summary>
		static Delegate cb_getStartTag;
		static Delegate GetGetStartTagHandler ()
		{
			if (cb_getStartTag == null)
				cb_getStartTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartTag);
			return cb_getStartTag;
		}

		static IntPtr n_GetStartTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed StartTag is converted into a new Java string for the caller.
			return JNIEnv.NewString (__this.StartTag);
		}

		IntPtr id_getStartTag;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='getStartTag' and count(parameter)=0]"
		public unsafe string StartTag {
			get {
				if (id_getStartTag == IntPtr.Zero)
					id_getStartTag = JNIEnv.GetMethodID (class_ref, "getStartTag", "()Ljava/lang/String;");
				// Same pattern as EndTag: "()Ljava/lang/String;" selects the getter, and the local
				// reference is released during conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStartTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTAG;
		static Delegate GetGetTAGHandler ()
		{
			if (cb_getTAG == null)
				cb_getTAG = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTAG);
			return cb_getTAG;
		}

		static IntPtr n_GetTAG (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed TAG value is returned to Java as a newly created string.
			return JNIEnv.NewString (__this.TAG);
		}

		IntPtr id_getTAG;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='getTAG' and count(parameter)=0]"
		public unsafe string TAG {
			get {
				if (id_getTAG == IntPtr.Zero)
					id_getTAG = JNIEnv.GetMethodID (class_ref, "getTAG", "()Ljava/lang/String;");
				// TAG is read-only here; only the getter is wrapped, using the same string
				// conversion as the other tags.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTAG), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAttributes;
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttributes);
			return cb_getAttributes;
		}

		static IntPtr n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the managed Attributes object's
			// Java peer.
			return JNIEnv.ToLocalJniHandle (__this.Attributes);
		}

		static Delegate cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		static Delegate GetSetAttributes_Lorg_eldevan_aztec_AztecAttributes_Handler ()
		{
			if (cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ == null)
				cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAttributes_Lorg_eldevan_aztec_AztecAttributes_);
			return cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		}

		static void n_SetAttributes_Lorg_eldevan_aztec_AztecAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming attributes pointer is also borrowed, so it is wrapped with
			// DoNotTransfer before it is assigned to the peer.
			global::Org.Eldevan.Aztec.AztecAttributes value = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Attributes = value;
		}

		/// <summary>
		/// Two separate caches, one per accessor, because getter and setter are distinct Java
		/// methods with different signatures.
		/// </summary>
		IntPtr id_getAttributes;
		IntPtr id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='getAttributes' and count(parameter)=0]"
		public unsafe global::Org.Eldevan.Aztec.AztecAttributes Attributes {
			get {
				if (id_getAttributes == IntPtr.Zero)
					id_getAttributes = JNIEnv.GetMethodID (class_ref, "getAttributes", "()Lorg/eldevan/aztec/AztecAttributes;");
				// The wrapper takes ownership of the local reference returned by getAttributes, so
				// nothing is left for the caller to free.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (JNIEnv.CallObjectMethod (Handle, id_getAttributes), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// "(Lorg/eldevan/aztec/AztecAttributes;)V" selects the setter that takes one
				// AztecAttributes and returns nothing.
				if (id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ == IntPtr.Zero)
					id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ = JNIEnv.GetMethodID (class_ref, "setAttributes", "(Lorg/eldevan/aztec/AztecAttributes;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is passed as a zero handle, which Java receives as null; otherwise
				// the peer's own handle is passed, so no copy of the attributes is made on the
				// managed side.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_, __args);
			}
		}

		static Delegate cb_applyInlineStyleAttributes_Landroid_text_Editable_II;
		static Delegate GetApplyInlineStyleAttributes_Landroid_text_Editable_IIHandler ()
		{
			if (cb_applyInlineStyleAttributes_Landroid_text_Editable_II == null)
				cb_applyInlineStyleAttributes_Landroid_text_Editable_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ApplyInlineStyleAttributes_Landroid_text_Editable_II);
			return cb_applyInlineStyleAttributes_Landroid_text_Editable_II;
		}

		/// <summary>
		/// Both the span and the output Editable come in as borrowed pointers and are resolved to
		/// managed objects before the peer's method is called.
		/// </summary>
		static void n_ApplyInlineStyleAttributes_Landroid_text_Editable_II (IntPtr jnienv, IntPtr native__this, IntPtr native_output, int start, int end)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Text.IEditable output = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.ApplyInlineStyleAttributes (output, start, end);
		}

		IntPtr id_applyInlineStyleAttributes_Landroid_text_Editable_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='applyInlineStyleAttributes' and count(parameter)=3 and parameter[1][@type='android.text.Editable'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		public unsafe void ApplyInlineStyleAttributes (global::Android.Text.IEditable output, int start, int end)
		{
			if (id_applyInlineStyleAttributes_Landroid_text_Editable_II == IntPtr.Zero)
				id_applyInlineStyleAttributes_Landroid_text_Editable_II = JNIEnv.GetMethodID (class_ref, "applyInlineStyleAttributes", "(Landroid/text/Editable;II)V");
			// Three slots in the order the signature "(Landroid/text/Editable;II)V" expects: for
			// ApplyInlineStyleAttributes(text, 0, 5), slot 0 holds text's handle, slot 1 holds 0
			// and slot 2 holds 5.
			JValue* __args = stackalloc JValue [3];
			// A null output becomes a zero handle (Java null); otherwise the Editable's handle is
			// passed as is.
			__args [0] = new JValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			__args [1] = new JValue (start);
			__args [2] = new JValue (end);
			// start and end reach Java unchanged; no range checking happens on this side.
			JNIEnv.CallVoidMethod  (Handle, id_applyInlineStyleAttributes_Landroid_text_Editable_II, __args);
		}

		static Delegate cb_getEndBeforeBleed;
		static Delegate GetGetEndBeforeBleedHandler ()
		{
			if (cb_getEndBeforeBleed == null)
				cb_getEndBeforeBleed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEndBeforeBleed);
			return cb_getEndBeforeBleed;
		}

		static int n_GetEndBeforeBleed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed peer's EndBeforeBleed so a Java caller can read it as an int.
			return __this.EndBeforeBleed;
		}

		IntPtr id_getEndBeforeBleed;
		static Delegate cb_setEndBeforeBleed_I;
		static Delegate GetSetEndBeforeBleed_IHandler ()
		{
			if (cb_setEndBeforeBleed_I == null)
				cb_setEndBeforeBleed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetEndBeforeBleed_I);
			return cb_setEndBeforeBleed_I;
		}

		static void n_SetEndBeforeBleed_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores the int from Java into the managed peer unchanged.
			__this.EndBeforeBleed = value;
		}

		IntPtr id_setEndBeforeBleed_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='getEndBeforeBleed' and count(parameter)=0]"
		public unsafe int EndBeforeBleed {
			get {
				// "()I" selects the int getter; the ID is cached per instance after the first
				// lookup.
				if (id_getEndBeforeBleed == IntPtr.Zero)
					id_getEndBeforeBleed = JNIEnv.GetMethodID (class_ref, "getEndBeforeBleed", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getEndBeforeBleed);
			}
			set {
				if (id_setEndBeforeBleed_I == IntPtr.Zero)
					id_setEndBeforeBleed_I = JNIEnv.GetMethodID (class_ref, "setEndBeforeBleed", "(I)V");
				// One stack slot carries the new int value to setEndBeforeBleed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setEndBeforeBleed_I, __args);
			}
		}

		static Delegate cb_hasBled;
		static Delegate GetHasBledHandler ()
		{
			if (cb_hasBled == null)
				cb_hasBled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasBled);
			return cb_hasBled;
		}

		static bool n_HasBled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool is returned to Java as its boolean result.
			return __this.HasBled;
		}

		IntPtr id_hasBled;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='hasBled' and count(parameter)=0]"
		public unsafe bool HasBled {
			get {
				if (id_hasBled == IntPtr.Zero)
					id_hasBled = JNIEnv.GetMethodID (class_ref, "hasBled", "()Z");
				// "()Z" selects the no-argument method returning a boolean; the result comes back
				// as a managed bool.
				return JNIEnv.CallBooleanMethod (Handle, id_hasBled);
			}
		}

		static Delegate cb_hasCollapsed;
		static Delegate GetHasCollapsedHandler ()
		{
			if (cb_hasCollapsed == null)
				cb_hasCollapsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasCollapsed);
			return cb_hasCollapsed;
		}

		static bool n_HasCollapsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed path for the read-only HasCollapsed value.
			return __this.HasCollapsed;
		}

		IntPtr id_hasCollapsed;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='hasCollapsed' and count(parameter)=0]"
		public unsafe bool HasCollapsed {
			get {
				if (id_hasCollapsed == IntPtr.Zero)
					id_hasCollapsed = JNIEnv.GetMethodID (class_ref, "hasCollapsed", "()Z");
				// Read-only: only hasCollapsed is wrapped, with the same "()Z" boolean signature
				// as hasBled.
				return JNIEnv.CallBooleanMethod (Handle, id_hasCollapsed);
			}
		}

		static Delegate cb_getStartBeforeCollapse;
		static Delegate GetGetStartBeforeCollapseHandler ()
		{
			if (cb_getStartBeforeCollapse == null)
				cb_getStartBeforeCollapse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStartBeforeCollapse);
			return cb_getStartBeforeCollapse;
		}

		static int n_GetStartBeforeCollapse (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed peer's StartBeforeCollapse value to the Java caller.
			return __this.StartBeforeCollapse;
		}

		IntPtr id_getStartBeforeCollapse;
		static Delegate cb_setStartBeforeCollapse_I;
		static Delegate GetSetStartBeforeCollapse_IHandler ()
		{
			if (cb_setStartBeforeCollapse_I == null)
				cb_setStartBeforeCollapse_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStartBeforeCollapse_I);
			return cb_setStartBeforeCollapse_I;
		}

		static void n_SetStartBeforeCollapse_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns the int received from Java to the managed peer without change.
			__this.StartBeforeCollapse = value;
		}

		IntPtr id_setStartBeforeCollapse_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='getStartBeforeCollapse' and count(parameter)=0]"
		public unsafe int StartBeforeCollapse {
			get {
				if (id_getStartBeforeCollapse == IntPtr.Zero)
					id_getStartBeforeCollapse = JNIEnv.GetMethodID (class_ref, "getStartBeforeCollapse", "()I");
				// Same int getter pattern as EndBeforeBleed, with its own cached method ID.
				return JNIEnv.CallIntMethod (Handle, id_getStartBeforeCollapse);
			}
			set {
				if (id_setStartBeforeCollapse_I == IntPtr.Zero)
					id_setStartBeforeCollapse_I = JNIEnv.GetMethodID (class_ref, "setStartBeforeCollapse", "(I)V");
				// One-slot argument buffer carrying the new value into setStartBeforeCollapse.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setStartBeforeCollapse_I, __args);
			}
		}

		static Delegate cb_clearEndBeforeBleed;
		static Delegate GetClearEndBeforeBleedHandler ()
		{
			if (cb_clearEndBeforeBleed == null)
				cb_clearEndBeforeBleed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearEndBeforeBleed);
			return cb_clearEndBeforeBleed;
		}

		static void n_ClearEndBeforeBleed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java call with no arguments and no result to the managed peer.
			__this.ClearEndBeforeBleed ();
		}

		IntPtr id_clearEndBeforeBleed;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='clearEndBeforeBleed' and count(parameter)=0]"
		public unsafe void ClearEndBeforeBleed ()
		{
			if (id_clearEndBeforeBleed == IntPtr.Zero)
				id_clearEndBeforeBleed = JNIEnv.GetMethodID (class_ref, "clearEndBeforeBleed", "()V");
			// The method takes no arguments, so the overload without an argument buffer is used.
			JNIEnv.CallVoidMethod  (Handle, id_clearEndBeforeBleed);
		}

		static Delegate cb_clearStartBeforeCollapse;
		static Delegate GetClearStartBeforeCollapseHandler ()
		{
			if (cb_clearStartBeforeCollapse == null)
				cb_clearStartBeforeCollapse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearStartBeforeCollapse);
			return cb_clearStartBeforeCollapse;
		}

		static void n_ClearStartBeforeCollapse (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed forwarding for clearing the start-before-collapse value.
			__this.ClearStartBeforeCollapse ();
		}

		IntPtr id_clearStartBeforeCollapse;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecBlockSpan']/method[@name='clearStartBeforeCollapse' and count(parameter)=0]"
		public unsafe void ClearStartBeforeCollapse ()
		{
			if (id_clearStartBeforeCollapse == IntPtr.Zero)
				id_clearStartBeforeCollapse = JNIEnv.GetMethodID (class_ref, "clearStartBeforeCollapse", "()V");
			// Like ClearEndBeforeBleed, this is a no-argument void call on the wrapped object.
			JNIEnv.CallVoidMethod  (Handle, id_clearStartBeforeCollapse);
		}

		/// <summary>
		/// Built in the type's static initializer, before any instance or static member uses it; it
		/// ties the Java interface name to this invoker type and supplies the class reference that
		/// Validate and ThresholdType rely on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/spans/IAztecBlockSpan", typeof (IAztecBlockSpanInvoker));
	}
}
