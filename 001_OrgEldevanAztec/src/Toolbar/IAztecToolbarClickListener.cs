/*
 * Lets C# code and the Java toolbar click-listener interface call each other, in both directions.
 * IAztecToolbarClickListenerInvoker wraps a Java object that implements the interface, and
 * forwards each managed call to Java through JNI, using method IDs it looks up and then caches.
 * Its static n_ methods are the entry points for calls coming from Java: each finds the managed
 * object behind the Java handle and forwards the call to it. IAztecToolbarClickListenerImplementor
 * does the reverse: it creates its own Java object and turns each Java click into a .NET event
 * raised with a stored sender. The two EventArgs classes carry the arguments of the format and
 * media clicks.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Org.Eldevan.Aztec;

namespace Org.Eldevan.Aztec.Toolbar
{
    /// <summary>
    /// DoNotGenerateAcw marks that no Java-side wrapper class is created for this type, because the
    /// Java interface named here already exists.
    /// </summary>
    [global::Android.Runtime.Register("org/eldevan/aztec/toolbar/IAztecToolbarClickListener", DoNotGenerateAcw=true)]
    internal class IAztecToolbarClickListenerInvoker : global::Java.Lang.Object, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener {
        /// <summary>
        /// This peer information is static, so all instances share it, and it is keyed by the Java
        /// interface name. It supplies java_class_ref and the managed type used by ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/toolbar/IAztecToolbarClickListener", typeof (IAztecToolbarClickListenerInvoker));

        /// <summary>
        /// This handle is the class of the interface itself, not of any one object. In the code
        /// shown, only Validate uses it.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance class_ref, which is the concrete runtime class of the wrapped
        /// object rather than the interface. It is zero once Dispose has run.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// A JNI global reference owned by this instance. The constructor creates it and Dispose
        /// releases it. Every method-ID lookup below is made against this class.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the inherited static method and returns the managed object for a handle, typed as
        /// the listener interface. The transfer argument states who owns the handle afterwards.
        /// </summary>
        public static new global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener> (handle, transfer);
        }

        /// <summary>
        /// Validate runs as the argument to the base constructor, so a handle whose object does not
        /// implement the Java interface is rejected before the wrapper stores it. The exception
        /// message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.toolbar.IAztecToolbarClickListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference at most once: zeroing the field means a second
        /// Dispose skips the delete. The base class is disposed only after that.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IAztecToolbarClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current native
            // frame. It is promoted to a global reference so that class_ref can be used in later
            // calls. The local reference is then deleted so it does not take up a slot in the
            // local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// A static delegate cache, built on first request and shared by all instances. It wraps
        /// n_OnToolbarCollapseButtonClicked in the (env, this) to void shape that Java calls
        /// through.
        /// </summary>
        static Delegate cb_onToolbarCollapseButtonClicked;
#pragma warning disable 0169
        static Delegate GetOnToolbarCollapseButtonClickedHandler ()
        {
            if (cb_onToolbarCollapseButtonClicked == null)
                cb_onToolbarCollapseButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnToolbarCollapseButtonClicked);
            return cb_onToolbarCollapseButtonClicked;
        }

        /// <summary>
        /// Entry point when Java calls this method on a managed implementation. DoNotTransfer
        /// leaves ownership of native__this with the caller. The call is then forwarded to the
        /// resolved interface object.
        /// </summary>
        static void n_OnToolbarCollapseButtonClicked (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnToolbarCollapseButtonClicked ();
        }
#pragma warning restore 0169

        /// <summary>
        /// A per-instance method-ID cache; zero means the ID has not been looked up yet. The first
        /// call resolves "onToolbarCollapseButtonClicked" with signature "()V", which means no
        /// arguments and no return value. Later calls reuse the ID.
        /// </summary>
        IntPtr id_onToolbarCollapseButtonClicked;
        public void OnToolbarCollapseButtonClicked ()
        {
            if (id_onToolbarCollapseButtonClicked == IntPtr.Zero)
                id_onToolbarCollapseButtonClicked = JNIEnv.GetMethodID (class_ref, "onToolbarCollapseButtonClicked", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onToolbarCollapseButtonClicked);
        }

        static Delegate cb_onToolbarExpandButtonClicked;
#pragma warning disable 0169
        static Delegate GetOnToolbarExpandButtonClickedHandler ()
        {
            if (cb_onToolbarExpandButtonClicked == null)
                cb_onToolbarExpandButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnToolbarExpandButtonClicked);
            return cb_onToolbarExpandButtonClicked;
        }

        static void n_OnToolbarExpandButtonClicked (IntPtr jnienv, IntPtr native__this)
        {
            // Works the same way as the collapse entry point: it resolves the managed peer without
            // taking ownership and forwards the call.
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnToolbarExpandButtonClicked ();
        }
#pragma warning restore 0169

        IntPtr id_onToolbarExpandButtonClicked;
        public void OnToolbarExpandButtonClicked ()
        {
            if (id_onToolbarExpandButtonClicked == IntPtr.Zero)
                id_onToolbarExpandButtonClicked = JNIEnv.GetMethodID (class_ref, "onToolbarExpandButtonClicked", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onToolbarExpandButtonClicked);
        }

        static Delegate cb_onToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z;
#pragma warning disable 0169
        static Delegate GetOnToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_ZHandler ()
        {
            if (cb_onToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z == null)
                cb_onToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z);
            return cb_onToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z;
        }

        /// <summary>
        /// The format object is resolved from its handle without taking ownership, just as the
        /// listener is. The boolean arrives as a plain value and needs no lookup.
        /// </summary>
        static void n_OnToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_format, bool isKeyboardShortcut)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Eldevan.Aztec.ITextFormat format = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.ITextFormat> (native_format, JniHandleOwnership.DoNotTransfer);
            __this.OnToolbarFormatButtonClicked (format, isKeyboardShortcut);
        }
#pragma warning restore 0169

        IntPtr id_onToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z;
        public unsafe void OnToolbarFormatButtonClicked (global::Org.Eldevan.Aztec.ITextFormat format, bool isKeyboardShortcut)
        {
            // The signature "(Lorg/eldevan/aztec/ITextFormat;Z)V" takes an ITextFormat object and
            // a boolean and returns nothing. The arguments packed below must follow this order.
            if (id_onToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z == IntPtr.Zero)
                id_onToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z = JNIEnv.GetMethodID (class_ref, "onToolbarFormatButtonClicked", "(Lorg/eldevan/aztec/ITextFormat;Z)V");
            // One JValue per parameter, in signature order: slot 0 is the format and slot 1 is the
            // flag. The stack memory lasts only for this call, which is enough because
            // CallVoidMethod uses it synchronously.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (format);
            __args [1] = new JValue (isKeyboardShortcut);
            JNIEnv.CallVoidMethod (Handle, id_onToolbarFormatButtonClicked_Lorg_eldevan_aztec_ITextFormat_Z, __args);
        }

        static Delegate cb_onToolbarHeadingButtonClicked;
#pragma warning disable 0169
        static Delegate GetOnToolbarHeadingButtonClickedHandler ()
        {
            if (cb_onToolbarHeadingButtonClicked == null)
                cb_onToolbarHeadingButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnToolbarHeadingButtonClicked);
            return cb_onToolbarHeadingButtonClicked;
        }

        static void n_OnToolbarHeadingButtonClicked (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnToolbarHeadingButtonClicked ();
        }
#pragma warning restore 0169

        IntPtr id_onToolbarHeadingButtonClicked;
        public void OnToolbarHeadingButtonClicked ()
        {
            if (id_onToolbarHeadingButtonClicked == IntPtr.Zero)
                id_onToolbarHeadingButtonClicked = JNIEnv.GetMethodID (class_ref, "onToolbarHeadingButtonClicked", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onToolbarHeadingButtonClicked);
        }

        static Delegate cb_onToolbarHtmlButtonClicked;
#pragma warning disable 0169
        static Delegate GetOnToolbarHtmlButtonClickedHandler ()
        {
            if (cb_onToolbarHtmlButtonClicked == null)
                cb_onToolbarHtmlButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnToolbarHtmlButtonClicked);
            return cb_onToolbarHtmlButtonClicked;
        }

        static void n_OnToolbarHtmlButtonClicked (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnToolbarHtmlButtonClicked ();
        }
#pragma warning restore 0169

        IntPtr id_onToolbarHtmlButtonClicked;
        public void OnToolbarHtmlButtonClicked ()
        {
            if (id_onToolbarHtmlButtonClicked == IntPtr.Zero)
                id_onToolbarHtmlButtonClicked = JNIEnv.GetMethodID (class_ref, "onToolbarHtmlButtonClicked", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onToolbarHtmlButtonClicked);
        }

        static Delegate cb_onToolbarListButtonClicked;
#pragma warning disable 0169
        static Delegate GetOnToolbarListButtonClickedHandler ()
        {
            if (cb_onToolbarListButtonClicked == null)
                cb_onToolbarListButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnToolbarListButtonClicked);
            return cb_onToolbarListButtonClicked;
        }

        static void n_OnToolbarListButtonClicked (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnToolbarListButtonClicked ();
        }
#pragma warning restore 0169

        IntPtr id_onToolbarListButtonClicked;
        public void OnToolbarListButtonClicked ()
        {
            if (id_onToolbarListButtonClicked == IntPtr.Zero)
                id_onToolbarListButtonClicked = JNIEnv.GetMethodID (class_ref, "onToolbarListButtonClicked", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onToolbarListButtonClicked);
        }

        static Delegate cb_onToolbarMediaButtonClicked;
#pragma warning disable 0169
        static Delegate GetOnToolbarMediaButtonClickedHandler ()
        {
            if (cb_onToolbarMediaButtonClicked == null)
                cb_onToolbarMediaButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnToolbarMediaButtonClicked);
            return cb_onToolbarMediaButtonClicked;
        }

        /// <summary>
        /// Unlike the other entry points, this one returns the managed bool result to Java.
        /// </summary>
        static bool n_OnToolbarMediaButtonClicked (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnToolbarMediaButtonClicked ();
        }
#pragma warning restore 0169

        IntPtr id_onToolbarMediaButtonClicked;
        public bool OnToolbarMediaButtonClicked ()
        {
            // The signature "()Z" declares a boolean return, so the call has to use
            // CallBooleanMethod to get the value back.
            if (id_onToolbarMediaButtonClicked == IntPtr.Zero)
                id_onToolbarMediaButtonClicked = JNIEnv.GetMethodID (class_ref, "onToolbarMediaButtonClicked", "()Z");
            return JNIEnv.CallBooleanMethod (Handle, id_onToolbarMediaButtonClicked);
        }

    }

    /// <summary>
    /// Carries the clicked format and whether the click came from a keyboard shortcut.
    /// </summary>
    public class ToolbarFormatButtonClickedEventArgs : global::System.EventArgs {
        private ITextFormat format;
        private bool isKeyboardShortcut;
        /// <summary>
        /// Both values are set only here, and the properties below only read them, so a handler
        /// cannot change what it receives.
        /// </summary>
        public ToolbarFormatButtonClickedEventArgs (ITextFormat format, bool isKeyboardShortcut)
        {
            this.format = format;
            this.isKeyboardShortcut = isKeyboardShortcut;
        }

        public ITextFormat Format {
            get {
                return format;
            }
        }

        public bool IsKeyboardShortcut {
            get {
                return isKeyboardShortcut;
            }
        }
    }

    /// <summary>
    /// Handled can be read and written so that event handlers can change the answer. The
    /// implementor reads it back after the handler returns and hands it to Java as the click's
    /// result.
    /// </summary>
    public class ToolbarMediaButtonClickedEventArgs : global::System.EventArgs {
        private bool handled;
        public ToolbarMediaButtonClickedEventArgs (bool handled)
        {
            this.handled = handled;
        }

        public bool Handled {
            get {
                return handled;
            }
            set {
                handled = value;
            }
        }
    }

    /// <summary>
    /// Unlike the invoker, this type does have a Java-side class, registered under this name, and
    /// Java calls into it when the toolbar reports clicks.
    /// </summary>
    [global::Android.Runtime.Register ("mono/org/eldevan/aztec/toolbar/IAztecToolbarClickListenerImplementor")]
    internal sealed class IAztecToolbarClickListenerImplementor : global::Java.Lang.Object, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener {
        /// <summary>
        /// The object passed as the sender of every event raised below. It is the object given to
        /// the constructor, not the implementor itself.
        /// </summary>
        object sender;

        /// <summary>
        /// The Java object is created in two steps. StartCreateInstance returns a handle for the
        /// Java class, and TransferLocalRef gives that local reference to the base object.
        /// FinishCreateInstance then completes construction with the no-argument "()V" constructor.
        /// sender is stored only after both steps are done.
        /// </summary>
        public IAztecToolbarClickListenerImplementor (object sender) :
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/eldevan/aztec/toolbar/IAztecToolbarClickListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }


        /// <summary>
        /// Each handler field is a public delegate. It is null when there are no subscribers and
        /// may combine several subscribers.
        /// </summary>
        public global::System.EventHandler OnToolbarCollapseButtonClickedHandler;
        public void OnToolbarCollapseButtonClicked ()
        {
            // The field is copied to a local before the null test, so that clearing the field
            // between the test and the call cannot cause a null invocation. If no handler is set,
            // the click is dropped silently.
            global::System.EventHandler handler = this.OnToolbarCollapseButtonClickedHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public global::System.EventHandler OnToolbarExpandButtonClickedHandler;
        public void OnToolbarExpandButtonClicked ()
        {
            global::System.EventHandler handler = this.OnToolbarExpandButtonClickedHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public global::System.EventHandler<global::Org.Eldevan.Aztec.Toolbar.ToolbarFormatButtonClickedEventArgs> OnToolbarFormatButtonClickedHandler;
        public void OnToolbarFormatButtonClicked (global::Org.Eldevan.Aztec.ITextFormat format, bool isKeyboardShortcut)
        {
            // A new EventArgs is built for each click, carrying both the format and whether the
            // click came from a keyboard shortcut.
            global::System.EventHandler<global::Org.Eldevan.Aztec.Toolbar.ToolbarFormatButtonClickedEventArgs> handler = this.OnToolbarFormatButtonClickedHandler;
            if (handler != null)
                handler (this.sender, new global::Org.Eldevan.Aztec.Toolbar.ToolbarFormatButtonClickedEventArgs (format, isKeyboardShortcut));
        }

        public global::System.EventHandler OnToolbarHeadingButtonClickedHandler;
        public void OnToolbarHeadingButtonClicked ()
        {
            global::System.EventHandler handler = this.OnToolbarHeadingButtonClickedHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public global::System.EventHandler OnToolbarHtmlButtonClickedHandler;
        public void OnToolbarHtmlButtonClicked ()
        {
            global::System.EventHandler handler = this.OnToolbarHtmlButtonClickedHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public global::System.EventHandler OnToolbarListButtonClickedHandler;
        public void OnToolbarListButtonClicked ()
        {
            global::System.EventHandler handler = this.OnToolbarListButtonClickedHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public global::System.EventHandler<global::Org.Eldevan.Aztec.Toolbar.ToolbarMediaButtonClickedEventArgs> OnToolbarMediaButtonClickedHandler;
        public bool OnToolbarMediaButtonClicked ()
        {
            global::System.EventHandler<global::Org.Eldevan.Aztec.Toolbar.ToolbarMediaButtonClickedEventArgs> handler = this.OnToolbarMediaButtonClickedHandler;
            if (handler != null) {
                // Handled starts as true. A handler may set it to false so Java sees the click as
                // not handled.
                var __e = new global::Org.Eldevan.Aztec.Toolbar.ToolbarMediaButtonClickedEventArgs (true);
                // For example, if the handler leaves Handled alone, Java receives true; if it sets
                // Handled to false, Java receives false. With several subscribers, each sees the
                // value left by the one before.
                handler (this.sender, __e);
                return __e.Handled;
            }
            // With no handler, the click is reported to Java as not handled.
            return false;
        }

        /// <summary>
        /// Returns true only when all seven handler fields are null, for example after the last
        /// subscriber has left every event. A single remaining subscriber on any event makes it
        /// false.
        /// </summary>
        internal static bool __IsEmpty (IAztecToolbarClickListenerImplementor value)
        {
            return 
                value.OnToolbarCollapseButtonClickedHandler == null &&
                value.OnToolbarExpandButtonClickedHandler == null &&
                value.OnToolbarFormatButtonClickedHandler == null &&
                value.OnToolbarHeadingButtonClickedHandler == null &&
                value.OnToolbarHtmlButtonClickedHandler == null &&
                value.OnToolbarListButtonClickedHandler == null &&
                value.OnToolbarMediaButtonClickedHandler == null;
	    }

    }

}
