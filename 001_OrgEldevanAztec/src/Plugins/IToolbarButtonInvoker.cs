/*
 * Lets managed code call a Java object that implements the toolbar-button interface, and lets Java
 * call back into a managed implementation of it. Construction first checks the handle against the
 * interface. It then keeps a global reference to the object's own class, which every method-ID
 * lookup uses and Dispose releases. Each outgoing member looks up its Java method ID on first use,
 * caches it in a per-instance field and calls through JNI. Each incoming callback is a static
 * function, wrapped once in a cached delegate, that turns the raw Java this into the managed
 * object and forwards the call.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Org.Eldevan.Aztec.Toolbar;

namespace Org.Eldevan.Aztec.Plugins {
	[Register ("org/eldevan/aztec/plugins/IToolbarButton", DoNotGenerateAcw = true)]
	internal class IToolbarButtonInvoker : global::Java.Lang.Object, IToolbarButton {

		/// <summary>
		/// java_class_ref comes from this interface class and is used only for the instance-of
		/// check. Member calls use the object's concrete class in class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/plugins/IToolbarButton", typeof (IToolbarButtonInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the per-instance concrete class, not the interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Wraps a handle as IToolbarButton. The transfer value says whether the caller's reference
		/// is taken over.
		/// </summary>
		public static IToolbarButton GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IToolbarButton> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle that does not implement the interface
		/// is rejected with InvalidCastException before any peer state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.plugins.IToolbarButton"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset to zero make a second Dispose call skip deleting the global
			// reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IToolbarButtonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one because
			// class_ref outlives this call. Every later method-ID lookup uses it, and the local
			// reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAction;
		static Delegate GetGetActionHandler ()
		{
			// The delegate is created at most once and held in a static field, which keeps it
			// reachable for later callbacks.
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAction));
			return cb_getAction;
		}

		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call, so the
			// callback only borrows it.
			var __this = global::Java.Lang.Object.GetObject<IToolbarButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference that is returned to the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Action);
		}

		IntPtr id_getAction;
		public IToolbarAction Action {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='getAction' and count(parameter)=0]"
			get {
				// A zero ID means it has not yet been looked up. It is resolved against class_ref
				// once and reused by later calls on this instance.
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Lorg/eldevan/aztec/toolbar/IToolbarAction;");
				// CallObjectMethod returns a local reference, which GetObject takes over through
				// TransferLocalRef.
				return GetObject<IToolbarAction> (JNIEnv.CallObjectMethod  (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getContext;
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContext));
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IToolbarButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}

		IntPtr id_getContext;
		public Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='getContext' and count(parameter)=0]"
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// The Context is wrapped from the returned local reference in the same way as
				// Action.
				return GetObject<Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_inflateButton_Landroid_view_ViewGroup_;
		static Delegate GetInflateButton_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_inflateButton_Landroid_view_ViewGroup_ == null)
				cb_inflateButton_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_InflateButton_Landroid_view_ViewGroup_));
			return cb_inflateButton_Landroid_view_ViewGroup_;
		}

		static void n_InflateButton_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
		{
			var __this = global::Java.Lang.Object.GetObject<IToolbarButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parent is wrapped without taking ownership of the caller's reference.
			var parent = global::Java.Lang.Object.GetObject<Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			__this.InflateButton (parent);
		}

		IntPtr id_inflateButton_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='inflateButton' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		public unsafe void InflateButton (Android.Views.ViewGroup parent)
		{
			if (id_inflateButton_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_inflateButton_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "inflateButton", "(Landroid/view/ViewGroup;)V");
			// The argument buffer lives on the stack only for this call. A null parent is sent as
			// a null Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			JNIEnv.CallVoidMethod (Handle, id_inflateButton_Landroid_view_ViewGroup_, __args);
		}

		static Delegate cb_matchesKeyShortcut_ILandroid_view_KeyEvent_;
		static Delegate GetMatchesKeyShortcut_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_matchesKeyShortcut_ILandroid_view_KeyEvent_ == null)
				cb_matchesKeyShortcut_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_Z (n_MatchesKeyShortcut_ILandroid_view_KeyEvent_));
			return cb_matchesKeyShortcut_ILandroid_view_KeyEvent_;
		}

		static bool n_MatchesKeyShortcut_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IToolbarButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// The managed bool is returned to Java as its boolean result.
			return __this.MatchesKeyShortcut (keyCode, e);
		}

		IntPtr id_matchesKeyShortcut_ILandroid_view_KeyEvent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='matchesKeyShortcut' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
			public unsafe bool MatchesKeyShortcut (int keyCode, Android.Views.KeyEvent e)
			{
				if (id_matchesKeyShortcut_ILandroid_view_KeyEvent_ == IntPtr.Zero)
					id_matchesKeyShortcut_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "matchesKeyShortcut", "(ILandroid/view/KeyEvent;)Z");
				JValue* __args = stackalloc JValue [2];
// The key code goes by value as a Java int, and a null event becomes a null reference.
__args [0] = new JValue (keyCode);
__args [1] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_matchesKeyShortcut_ILandroid_view_KeyEvent_, __args);
				return __rm;
			}

		static Delegate cb_toggle;
		static Delegate GetToggleHandler ()
		{
			if (cb_toggle == null)
				cb_toggle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Toggle));
			return cb_toggle;
		}

		static void n_Toggle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IToolbarButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Toggle ();
		}

		IntPtr id_toggle;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='toggle' and count(parameter)=0]"
		public void Toggle ()
		{
			if (id_toggle == IntPtr.Zero)
				id_toggle = JNIEnv.GetMethodID (class_ref, "toggle", "()V");
			// Toggle takes no arguments, so this call needs no argument buffer.
			JNIEnv.CallVoidMethod (Handle, id_toggle);
		}

		static Delegate cb_toolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z;
		static Delegate GetToolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_ZHandler ()
		{
			if (cb_toolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z == null)
				cb_toolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_ToolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z));
			return cb_toolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z;
		}

		static void n_ToolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_toolbar, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<IToolbarButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var toolbar = global::Java.Lang.Object.GetObject<Org.Eldevan.Aztec.Toolbar.AztecToolbar> (native_toolbar, JniHandleOwnership.DoNotTransfer);
			// The enable flag reaches the managed implementation unchanged, and the toolbar is
			// only borrowed.
			__this.ToolbarStateAboutToChange (toolbar, enable);
		}

		IntPtr id_toolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IToolbarButton']/method[@name='toolbarStateAboutToChange' and count(parameter)=2 and parameter[1][@type='org.eldevan.aztec.toolbar.AztecToolbar'] and parameter[2][@type='boolean']]"
		public unsafe void ToolbarStateAboutToChange (Org.Eldevan.Aztec.Toolbar.AztecToolbar toolbar, bool enable)
		{
			if (id_toolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z == IntPtr.Zero)
				id_toolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z = JNIEnv.GetMethodID (class_ref, "toolbarStateAboutToChange", "(Lorg/eldevan/aztec/toolbar/AztecToolbar;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (toolbar == null ? IntPtr.Zero : ((global::Java.Lang.Object) toolbar).Handle);
// enable is marshalled as a Java boolean, matching the Z in the lookup signature.
__args [1] = new JValue (enable);
			JNIEnv.CallVoidMethod (Handle, id_toolbarStateAboutToChange_Lorg_eldevan_aztec_toolbar_AztecToolbar_Z, __args);
		}

	}
}
