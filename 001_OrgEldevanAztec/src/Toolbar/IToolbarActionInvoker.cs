/*
 * Connects the Java IToolbarAction interface with managed code for five read-only members: action
 * type, button drawable resource, button id, styling flag and text formats. A call from Java into
 * a managed action arrives at a static n_ method. That method finds the managed object for the
 * handle and returns its answer in JNI form: the action type as a new local reference, the text
 * formats as a Java Set, and the ints and bool directly. A call from managed code on this invoker
 * looks up each Java getter once on the wrapped object's class, caches its ID, and converts the
 * result to a managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Toolbar {
	/// <summary>
	/// Wraps a Java object that implements IToolbarAction, and holds the handlers through which the
	/// toolbar reads a managed action (a plugin button's action).
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/toolbar/IToolbarAction", DoNotGenerateAcw=true)]
	internal class IToolbarActionInvoker : global::Java.Lang.Object, IToolbarAction {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/toolbar/IToolbarAction", typeof (IToolbarActionInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. All five getter IDs are
		/// resolved against it, and it is freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IToolbarAction? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IToolbarAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement IToolbarAction throws InvalidCastException naming
			// its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.toolbar.IToolbarAction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a wrong object is rejected before it is
		/// wrapped.
		/// </summary>
		public IToolbarActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getActionType;
#pragma warning disable 0169
		static Delegate GetGetActionTypeHandler ()
		{
			// The delegate is created once and kept statically. The other four handlers follow the
			// same pattern.
			if (cb_getActionType == null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionType);
			return cb_getActionType;
		}

		static IntPtr n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IToolbarAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the Java object behind the managed ActionType.
			return JNIEnv.ToLocalJniHandle (__this.ActionType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until ActionType is first read, then the cached method ID.
		/// </summary>
		IntPtr id_getActionType;
		public unsafe global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType ActionType {
			get {
				if (id_getActionType == IntPtr.Zero)
					id_getActionType = JNIEnv.GetMethodID (class_ref, "getActionType", "()Lorg/eldevan/aztec/toolbar/ToolbarActionType;");
				// The Java result arrives as a local reference, which the managed wrapper takes
				// over.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType> (JNIEnv.CallObjectMethod (Handle, id_getActionType), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getButtonDrawableRes;
#pragma warning disable 0169
		static Delegate GetGetButtonDrawableResHandler ()
		{
			if (cb_getButtonDrawableRes == null)
				cb_getButtonDrawableRes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetButtonDrawableRes);
			return cb_getButtonDrawableRes;
		}

		static int n_GetButtonDrawableRes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IToolbarAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int is returned to Java unchanged.
			return __this.ButtonDrawableRes;
		}
#pragma warning restore 0169

		IntPtr id_getButtonDrawableRes;
		public unsafe int ButtonDrawableRes {
			get {
				if (id_getButtonDrawableRes == IntPtr.Zero)
					id_getButtonDrawableRes = JNIEnv.GetMethodID (class_ref, "getButtonDrawableRes", "()I");
				// The ID is cached by the getButtonDrawableRes name and "()I" signature, and the
				// int result is returned as is.
				return JNIEnv.CallIntMethod (Handle, id_getButtonDrawableRes);
			}
		}

		static Delegate? cb_getButtonId;
#pragma warning disable 0169
		static Delegate GetGetButtonIdHandler ()
		{
			if (cb_getButtonId == null)
				cb_getButtonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetButtonId);
			return cb_getButtonId;
		}

		static int n_GetButtonId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IToolbarAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed ButtonId goes back to Java unchanged.
			return __this.ButtonId;
		}
#pragma warning restore 0169

		IntPtr id_getButtonId;
		public unsafe int ButtonId {
			get {
				if (id_getButtonId == IntPtr.Zero)
					id_getButtonId = JNIEnv.GetMethodID (class_ref, "getButtonId", "()I");
				// Same cached lookup as ButtonDrawableRes, for getButtonId.
				return JNIEnv.CallIntMethod (Handle, id_getButtonId);
			}
		}

		static Delegate? cb_isStylingAction;
#pragma warning disable 0169
		static Delegate GetIsStylingActionHandler ()
		{
			if (cb_isStylingAction == null)
				cb_isStylingAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStylingAction);
			return cb_isStylingAction;
		}

		static bool n_IsStylingAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IToolbarAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returned to Java as a JNI boolean.
			return __this.IsStylingAction;
		}
#pragma warning restore 0169

		IntPtr id_isStylingAction;
		public unsafe bool IsStylingAction {
			get {
				if (id_isStylingAction == IntPtr.Zero)
					id_isStylingAction = JNIEnv.GetMethodID (class_ref, "isStylingAction", "()Z");
				// The ID is resolved with the "()Z" signature, and the Java boolean maps straight
				// to a managed bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isStylingAction);
			}
		}

		static Delegate? cb_getTextFormats;
#pragma warning disable 0169
		static Delegate GetGetTextFormatsHandler ()
		{
			if (cb_getTextFormats == null)
				cb_getTextFormats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextFormats);
			return cb_getTextFormats;
		}

		static IntPtr n_GetTextFormats (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IToolbarAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed collection to a local reference to a Java Set before returning
			// it to Java.
			return global::Android.Runtime.JavaSet<global::Org.Eldevan.Aztec.ITextFormat>.ToLocalJniHandle (__this.TextFormats);
		}
#pragma warning restore 0169

		IntPtr id_getTextFormats;
		public unsafe global::System.Collections.Generic.ICollection<global::Org.Eldevan.Aztec.ITextFormat> TextFormats {
			get {
				// The Java getter returns java.util.Set. The property exposes that set as an
				// ICollection.
				if (id_getTextFormats == IntPtr.Zero)
					id_getTextFormats = JNIEnv.GetMethodID (class_ref, "getTextFormats", "()Ljava/util/Set;");
				// FromJniHandle wraps the returned Set and takes over its local reference.
				return global::Android.Runtime.JavaSet<global::Org.Eldevan.Aztec.ITextFormat>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTextFormats), JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
