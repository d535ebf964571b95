/*
 * Lets managed code use a Java object implementing org.eldevan.aztec.spans.IParagraphFlagged, and
 * lets Java call into a managed implementation of it. The interface has two int properties with
 * getters and setters, two boolean queries and two clear methods, and each maps to the
 * corresponding Java method and JNI signature. A managed call looks up its method ID once per
 * instance against the object's class and then calls through JNIEnv. A call from Java arrives at a
 * static n_ method, which resolves the managed object from the handle and forwards the call.
 * class_ref must stay valid from construction to Dispose, because every lookup uses it.
 */
using System;
using Android.Runtime;

namespace Org.Eldevan.Aztec.Spans
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IParagraphFlagged']"
	[Register ("org/eldevan/aztec/spans/IParagraphFlagged", DoNotGenerateAcw=true)]
	internal class IParagraphFlaggedInvoker : global::Java.Lang.Object, global::Org.Eldevan.Aztec.Spans.IParagraphFlagged {
		/// <summary>
		/// Interface class handle, used only by the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; it is set in the constructor,
		/// then deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Static, so all instances share the peer members bound to the Java interface name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/spans/IParagraphFlagged", typeof (IParagraphFlaggedInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapper typed as IParagraphFlagged; transfer decides whether the caller's
		/// reference is taken over.
		/// </summary>
		public static new global::Org.Eldevan.Aztec.Spans.IParagraphFlagged? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IParagraphFlagged> (handle, transfer);
		}

		/// <summary>
		/// Called as the base constructor's argument, so a handle of the wrong type fails with
		/// InvalidCastException before any wrapping happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.spans.IParagraphFlagged"));
			return handle;
		}

		/// <summary>
		/// class_ref is private to this class, so it is released here; zeroing it means a second
		/// call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one because method IDs are looked up
		/// later, outside this constructor's JNI frame.
		/// </summary>
		public IParagraphFlaggedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily built delegate shared by all instances; when Java calls getEndBeforeBleed on a
		/// managed object, the call reaches n_GetEndBeforeBleed through it.
		/// </summary>
		static Delegate? cb_getEndBeforeBleed;
#pragma warning disable 0169
		static Delegate GetGetEndBeforeBleedHandler ()
		{
			if (cb_getEndBeforeBleed == null)
				cb_getEndBeforeBleed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEndBeforeBleed);
			return cb_getEndBeforeBleed;
		}

		/// <summary>
		/// Looks up the managed object without taking over Java's reference and returns the int
		/// unchanged.
		/// </summary>
		static int n_GetEndBeforeBleed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IParagraphFlagged __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IParagraphFlagged> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndBeforeBleed;
		}
#pragma warning restore 0169

		static Delegate? cb_setEndBeforeBleed_I;
#pragma warning disable 0169
		static Delegate GetSetEndBeforeBleed_IHandler ()
		{
			if (cb_setEndBeforeBleed_I == null)
				cb_setEndBeforeBleed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEndBeforeBleed_I);
			return cb_setEndBeforeBleed_I;
		}

		/// <summary>
		/// The int value from Java is assigned straight to the managed property.
		/// </summary>
		static void n_SetEndBeforeBleed_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Eldevan.Aztec.Spans.IParagraphFlagged __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IParagraphFlagged> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndBeforeBleed = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// These ID caches stay zero until the matching accessor first runs, so each lookup costs
		/// one GetMethodID call per instance.
		/// </summary>
		IntPtr id_getEndBeforeBleed;
		IntPtr id_setEndBeforeBleed_I;
		public unsafe int EndBeforeBleed {
			get {
				if (id_getEndBeforeBleed == IntPtr.Zero)
					id_getEndBeforeBleed = JNIEnv.GetMethodID (class_ref, "getEndBeforeBleed", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getEndBeforeBleed);
			}
			set {
				// (I)V means one int argument and no result; the value fills the single JValue
				// slot.
				if (id_setEndBeforeBleed_I == IntPtr.Zero)
					id_setEndBeforeBleed_I = JNIEnv.GetMethodID (class_ref, "setEndBeforeBleed", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setEndBeforeBleed_I, __args);
			}
		}

		static Delegate? cb_hasBled;
#pragma warning disable 0169
		static Delegate GetHasBledHandler ()
		{
			if (cb_hasBled == null)
				cb_hasBled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasBled);
			return cb_hasBled;
		}

		static bool n_HasBled (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IParagraphFlagged __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IParagraphFlagged> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasBled;
		}
#pragma warning restore 0169

		/// <summary>
		/// HasBled is read-only, so there is a getter ID but no setter ID.
		/// </summary>
		IntPtr id_hasBled;
		public unsafe bool HasBled {
			get {
				// ()Z means no arguments and a boolean result, which is read with
				// CallBooleanMethod.
				if (id_hasBled == IntPtr.Zero)
					id_hasBled = JNIEnv.GetMethodID (class_ref, "hasBled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasBled);
			}
		}

		static Delegate? cb_hasCollapsed;
#pragma warning disable 0169
		static Delegate GetHasCollapsedHandler ()
		{
			if (cb_hasCollapsed == null)
				cb_hasCollapsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCollapsed);
			return cb_hasCollapsed;
		}

		/// <summary>
		/// When Java asks a managed object for hasCollapsed, it gets the value of the managed
		/// HasCollapsed property.
		/// </summary>
		static bool n_HasCollapsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IParagraphFlagged __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IParagraphFlagged> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasCollapsed;
		}
#pragma warning restore 0169

		IntPtr id_hasCollapsed;
		public unsafe bool HasCollapsed {
			get {
				if (id_hasCollapsed == IntPtr.Zero)
					id_hasCollapsed = JNIEnv.GetMethodID (class_ref, "hasCollapsed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasCollapsed);
			}
		}

		static Delegate? cb_getStartBeforeCollapse;
#pragma warning disable 0169
		static Delegate GetGetStartBeforeCollapseHandler ()
		{
			if (cb_getStartBeforeCollapse == null)
				cb_getStartBeforeCollapse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStartBeforeCollapse);
			return cb_getStartBeforeCollapse;
		}

		static int n_GetStartBeforeCollapse (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IParagraphFlagged __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IParagraphFlagged> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartBeforeCollapse;
		}
#pragma warning restore 0169

		static Delegate? cb_setStartBeforeCollapse_I;
#pragma warning disable 0169
		static Delegate GetSetStartBeforeCollapse_IHandler ()
		{
			if (cb_setStartBeforeCollapse_I == null)
				cb_setStartBeforeCollapse_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStartBeforeCollapse_I);
			return cb_setStartBeforeCollapse_I;
		}

		static void n_SetStartBeforeCollapse_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Org.Eldevan.Aztec.Spans.IParagraphFlagged __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IParagraphFlagged> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartBeforeCollapse = value;
		}
#pragma warning restore 0169

		IntPtr id_getStartBeforeCollapse;
		IntPtr id_setStartBeforeCollapse_I;
		/// <summary>
		/// Uses the same lazy lookup as EndBeforeBleed, against getStartBeforeCollapse and
		/// setStartBeforeCollapse.
		/// </summary>
		public unsafe int StartBeforeCollapse {
			get {
				if (id_getStartBeforeCollapse == IntPtr.Zero)
					id_getStartBeforeCollapse = JNIEnv.GetMethodID (class_ref, "getStartBeforeCollapse", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStartBeforeCollapse);
			}
			set {
				if (id_setStartBeforeCollapse_I == IntPtr.Zero)
					id_setStartBeforeCollapse_I = JNIEnv.GetMethodID (class_ref, "setStartBeforeCollapse", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setStartBeforeCollapse_I, __args);
			}
		}

		/// <summary>
		/// The callback delegates for the two clear methods take only the environment and object
		/// handles, hence Action&lt;IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate? cb_clearEndBeforeBleed;
#pragma warning disable 0169
		static Delegate GetClearEndBeforeBleedHandler ()
		{
			if (cb_clearEndBeforeBleed == null)
				cb_clearEndBeforeBleed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearEndBeforeBleed);
			return cb_clearEndBeforeBleed;
		}

		/// <summary>
		/// Forwards Java's clearEndBeforeBleed call to the managed object; nothing is returned to
		/// Java.
		/// </summary>
		static void n_ClearEndBeforeBleed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IParagraphFlagged __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IParagraphFlagged> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearEndBeforeBleed ();
		}
#pragma warning restore 0169

		IntPtr id_clearEndBeforeBleed;
		/// <summary>
		/// ()V takes no arguments, so CallVoidMethod is called without a JValue array.
		/// </summary>
		public unsafe void ClearEndBeforeBleed ()
		{
			if (id_clearEndBeforeBleed == IntPtr.Zero)
				id_clearEndBeforeBleed = JNIEnv.GetMethodID (class_ref, "clearEndBeforeBleed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearEndBeforeBleed);
		}

		static Delegate? cb_clearStartBeforeCollapse;
#pragma warning disable 0169
		static Delegate GetClearStartBeforeCollapseHandler ()
		{
			if (cb_clearStartBeforeCollapse == null)
				cb_clearStartBeforeCollapse = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearStartBeforeCollapse);
			return cb_clearStartBeforeCollapse;
		}

		/// <summary>
		/// Does the same forwarding as n_ClearEndBeforeBleed, for clearStartBeforeCollapse.
		/// </summary>
		static void n_ClearStartBeforeCollapse (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IParagraphFlagged __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IParagraphFlagged> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearStartBeforeCollapse ();
		}
#pragma warning restore 0169

		IntPtr id_clearStartBeforeCollapse;
		/// <summary>
		/// Looks up clearStartBeforeCollapse once per instance and calls it with no arguments.
		/// </summary>
		public unsafe void ClearStartBeforeCollapse ()
		{
			if (id_clearStartBeforeCollapse == IntPtr.Zero)
				id_clearStartBeforeCollapse = JNIEnv.GetMethodID (class_ref, "clearStartBeforeCollapse", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearStartBeforeCollapse);
		}

	}
}
