/*
 * Lets managed code drive a Java toolbar object through the IAztecToolbar interface, and lets Java
 * call a managed implementation of it. The invoker checks that the handle's object implements the
 * Java interface. It keeps a global reference to that object's class, and for each call it caches
 * a method ID, packs the arguments into JValues and calls the method through JNI. The static n_
 * methods take the opposite path: they resolve the managed toolbar and its arguments from Java
 * handles, then forward the call. SetToolbarListener is how a click listener, such as the
 * implementor in the click-listener bindings, is attached.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Org.Eldevan.Aztec;
using Org.Eldevan.Aztec.Plugins;
using Org.Eldevan.Aztec.Source;

namespace Org.Eldevan.Aztec.Toolbar
{
    /// <summary>
    /// DoNotGenerateAcw marks that no Java-side class is created for this type; it only binds to
    /// the existing Java interface.
    /// </summary>
    [global::Android.Runtime.Register("org/eldevan/aztec/toolbar/IAztecToolbar", DoNotGenerateAcw=true)]
    internal class IAztecToolbarInvoker : global::Java.Lang.Object, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar {
        /// <summary>
        /// Static peer information shared by all instances. It provides the interface class handle
        /// that Validate tests against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/toolbar/IAztecToolbar", typeof (IAztecToolbarInvoker));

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
        /// A global reference to the wrapped object's runtime class, owned by this instance. Every
        /// method ID below is looked up against it, and Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        public static new global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor stores the handle, so an object that does not implement
        /// the Java IAztecToolbar interface causes an InvalidCastException instead of a wrapper.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.toolbar.IAztecToolbar"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference only if it is still set and then zeroes it, so repeated
        /// disposal does not delete it twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IAztecToolbarInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is promoted to a global one that outlives this native
            // frame, then freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Built once and shared by all instances; it adapts n_AddButton to the (env, this, object)
        /// to void shape.
        /// </summary>
        static Delegate cb_addButton_Lorg_eldevan_aztec_plugins_IToolbarButton_;
#pragma warning disable 0169
        static Delegate GetAddButton_Lorg_eldevan_aztec_plugins_IToolbarButton_Handler ()
        {
            if (cb_addButton_Lorg_eldevan_aztec_plugins_IToolbarButton_ == null)
                cb_addButton_Lorg_eldevan_aztec_plugins_IToolbarButton_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddButton_Lorg_eldevan_aztec_plugins_IToolbarButton_);
            return cb_addButton_Lorg_eldevan_aztec_plugins_IToolbarButton_;
        }

        /// <summary>
        /// Both the toolbar and the button plugin are resolved from handles that the caller still
        /// owns, then the call is forwarded.
        /// </summary>
        static void n_AddButton_Lorg_eldevan_aztec_plugins_IToolbarButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buttonPlugin)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Eldevan.Aztec.Plugins.IToolbarButton buttonPlugin = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Plugins.IToolbarButton> (native_buttonPlugin, JniHandleOwnership.DoNotTransfer);
            __this.AddButton (buttonPlugin);
        }
#pragma warning restore 0169

        IntPtr id_addButton_Lorg_eldevan_aztec_plugins_IToolbarButton_;
        public unsafe void AddButton (global::Org.Eldevan.Aztec.Plugins.IToolbarButton buttonPlugin)
        {
            // The signature takes one IToolbarButton object and returns nothing. The ID is looked
            // up on the first call only and reused afterwards.
            if (id_addButton_Lorg_eldevan_aztec_plugins_IToolbarButton_ == IntPtr.Zero)
                id_addButton_Lorg_eldevan_aztec_plugins_IToolbarButton_ = JNIEnv.GetMethodID (class_ref, "addButton", "(Lorg/eldevan/aztec/plugins/IToolbarButton;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (buttonPlugin);
            JNIEnv.CallVoidMethod (Handle, id_addButton_Lorg_eldevan_aztec_plugins_IToolbarButton_, __args);
        }

        static Delegate cb_setEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_;
#pragma warning disable 0169
        static Delegate GetSetEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_Handler ()
        {
            if (cb_setEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_ == null)
                cb_setEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_);
            return cb_setEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_;
        }

        /// <summary>
        /// Java passes the rich-text editor first and the source editor second, and they are
        /// forwarded in that order.
        /// </summary>
        static void n_SetEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_ (IntPtr jnienv, IntPtr native__this, IntPtr native_editor, IntPtr native_sourceEditor)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Eldevan.Aztec.AztecText editor = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (native_editor, JniHandleOwnership.DoNotTransfer);
            global::Org.Eldevan.Aztec.Source.SourceViewEditText sourceEditor = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Source.SourceViewEditText> (native_sourceEditor, JniHandleOwnership.DoNotTransfer);
            __this.SetEditor (editor, sourceEditor);
        }
#pragma warning restore 0169

        IntPtr id_setEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_;
        public unsafe void SetEditor (global::Org.Eldevan.Aztec.AztecText editor, global::Org.Eldevan.Aztec.Source.SourceViewEditText sourceEditor)
        {
            if (id_setEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_ == IntPtr.Zero)
                id_setEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_ = JNIEnv.GetMethodID (class_ref, "setEditor", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/source/SourceViewEditText;)V");
            // Two slots, filled in the order the signature declares: AztecText, then
            // SourceViewEditText. Swapping them would hand Java objects of the wrong types.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (editor);
            __args [1] = new JValue (sourceEditor);
            JNIEnv.CallVoidMethod (Handle, id_setEditor_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_, __args);
        }

        static Delegate cb_setToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_;
#pragma warning disable 0169
        static Delegate GetSetToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_Handler ()
        {
            if (cb_setToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ == null)
                cb_setToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_);
            return cb_setToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_;
        }

        /// <summary>
        /// The listener handle is turned into a managed IAztecToolbarClickListener without taking
        /// ownership before it is forwarded.
        /// </summary>
        static void n_SetToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener listener = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetToolbarListener (listener);
        }
#pragma warning restore 0169

        IntPtr id_setToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_;
        /// <summary>
        /// Passes the Java object behind the listener. For an
        /// IAztecToolbarClickListenerImplementor, that Java object then sends each toolbar click
        /// back into its C# events.
        /// </summary>
        public unsafe void SetToolbarListener (global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener listener)
        {
            if (id_setToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ == IntPtr.Zero)
                id_setToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ = JNIEnv.GetMethodID (class_ref, "setToolbarListener", "(Lorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (listener);
            JNIEnv.CallVoidMethod (Handle, id_setToolbarListener_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_, __args);
        }

        static Delegate cb_toggleEditorMode;
#pragma warning disable 0169
        static Delegate GetToggleEditorModeHandler ()
        {
            if (cb_toggleEditorMode == null)
                cb_toggleEditorMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ToggleEditorMode);
            return cb_toggleEditorMode;
        }

        static void n_ToggleEditorMode (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToggleEditorMode ();
        }
#pragma warning restore 0169

        IntPtr id_toggleEditorMode;
        /// <summary>
        /// Takes no arguments and returns nothing ("()V"). The ID is cached on the first call.
        /// </summary>
        public void ToggleEditorMode ()
        {
            if (id_toggleEditorMode == IntPtr.Zero)
                id_toggleEditorMode = JNIEnv.GetMethodID (class_ref, "toggleEditorMode", "()V");
            JNIEnv.CallVoidMethod (Handle, id_toggleEditorMode);
        }

        static Delegate cb_toggleMediaToolbar;
#pragma warning disable 0169
        static Delegate GetToggleMediaToolbarHandler ()
        {
            if (cb_toggleMediaToolbar == null)
                cb_toggleMediaToolbar = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ToggleMediaToolbar);
            return cb_toggleMediaToolbar;
        }

        static void n_ToggleMediaToolbar (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ToggleMediaToolbar ();
        }
#pragma warning restore 0169

        IntPtr id_toggleMediaToolbar;
        /// <summary>
        /// Works the same way as ToggleEditorMode: it takes no arguments, returns nothing, and
        /// caches its method ID per instance.
        /// </summary>
        public void ToggleMediaToolbar ()
        {
            if (id_toggleMediaToolbar == IntPtr.Zero)
                id_toggleMediaToolbar = JNIEnv.GetMethodID (class_ref, "toggleMediaToolbar", "()V");
            JNIEnv.CallVoidMethod (Handle, id_toggleMediaToolbar);
        }

    }
}
