/*
 * Makes a Java span-logging helper and its nested logger interface callable from .NET through JNI.
 * Static calls go through the shared _members table, which resolves the Java class and caches
 * method lookups by name and signature. IExternalLoggerInvoker wraps a Java object that implements
 * the logger interface. Its Log and LogException calls reach Java through method IDs that are
 * looked up once and then cached. Java calls into a .NET implementation arrive through the static
 * n_ callbacks, which the interface's Register attributes reach by way of the Get...Handler
 * methods.
 */
using System;
using Android.Runtime;
using Android.Text;
using Java.Interop;
using Java.Lang;

namespace Org.Eldevan.Aztec.Util
{
    /// <summary>
    /// DoNotGenerateAcw tells the build that no Java wrapper class is produced for this type,
    /// because the Java class it binds already exists.
    /// </summary>
    [global::Android.Runtime.Register ("org/eldevan/aztec/util/AztecLog", DoNotGenerateAcw=true)]
    public sealed class AztecLog : global::Java.Lang.Object
    {

        /// <summary>
        /// Gives the JNI class handle held by _members, the same value that ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// These two overrides tell the base Java.Lang.Object which Java class and managed type
        /// this binding stands for when it dispatches calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java instance, and transfer says
        /// whether the wrapper takes over the given reference.
        /// </summary>
        internal AztecLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe AztecLog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor gets IntPtr.Zero, so Handle is non-zero only if a Java instance
            // is already attached; in that case no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Creating the instance takes three steps in a fixed order: allocate the Java object
            // for GetType(), bind its local reference to this wrapper, then run the no-argument
            // constructor.
            var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The type initializer creates this field once, and every constructor and static call on
        /// the class shares it.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("org/eldevan/aztec/util/AztecLog", typeof (AztecLog));

        [global::Android.Runtime.Register ("logSpansDetails", "(Landroid/text/Spanned;)Ljava/lang/String;", "")]
        public static unsafe string LogSpansDetails (global::Android.Text.ISpanned? text)
        {
            try {
                // The single argument slot lives on the stack, and a null text is passed as a null
                // JNI reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) text == null ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
                // The key joins the Java method name with its JNI signature, and the peer members
                // use it to find and cache the static method.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("logSpansDetails.(Landroid/text/Spanned;)Ljava/lang/String;", __args);
                // TransferLocalRef converts the returned Java string to a .NET string and then
                // frees the local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps text's managed wrapper reachable until the Java call returns, so its
                // handle is not released in the middle of the call.
                GC.KeepAlive (text);
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the logger interface, so that .NET code can call it
        /// through IExternalLogger.
        /// </summary>
        [Register ("org/eldevan/aztec/util/AztecLog$ExternalLogger", DoNotGenerateAcw=true)]
        internal class IExternalLoggerInvoker : global::Java.Lang.Object, IExternalLogger
        {
            /// <summary>
            /// Holds a global reference to the wrapped object's runtime class, and the method ID
            /// lookups below resolve against it.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// The interface's own class, which Validate uses to check incoming handles.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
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

            public static IExternalLogger? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IExternalLogger> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle whose object does not implement the
            /// interface throws before any wrapper takes it.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.util.AztecLog.ExternalLogger"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // The global class reference is deleted at most once, and zeroing it afterwards
                // makes a repeated Dispose harmless.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IExternalLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // The local reference is promoted to a global one so it lasts beyond the current
                // JNI frame, and the local copy is freed at once.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// The delegate is created lazily on first request and then shared by all invokers
            /// because it is static.
            /// </summary>
            static Delegate? cb_log_Ljava_lang_String_;

            /// <summary>
            /// The method ID is cached per instance and looked up on the first call to Log.
            /// </summary>
            IntPtr id_log_Ljava_lang_String_;
            /// <summary>
            /// The Register attribute on IExternalLogger.Log names this method, and the runtime
            /// calls it to get the native callback for a managed implementation.
            /// </summary>
            static Delegate GetLog_Ljava_lang_String_Handler ()
            {
                if (cb_log_Ljava_lang_String_ == null)
                    cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Log_Ljava_lang_String_);
                return cb_log_Ljava_lang_String_;
            }

            /// <summary>
            /// Java calls this when it invokes log on a managed implementation. It finds the
            /// managed object without taking ownership, converts the string and dispatches.
            /// </summary>
            static void n_Log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
            {
                var __this = global::Java.Lang.Object.GetObject<AztecLog.IExternalLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
                __this.Log (message!);
            }

            public unsafe void Log (string? message)
            {
                if (id_log_Ljava_lang_String_ == IntPtr.Zero)
                    id_log_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "log", "(Ljava/lang/String;)V");
                // NewString creates a local reference, which is deleted once the call returns.
                IntPtr native_message = JNIEnv.NewString (message);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_message);
                JNIEnv.CallVoidMethod (Handle, id_log_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_message);
            }

            static Delegate? cb_logException_Ljava_lang_Throwable_;

            IntPtr id_logException_Ljava_lang_Throwable_;
            static Delegate GetLogException_Ljava_lang_Throwable_Handler ()
            {
                if (cb_logException_Ljava_lang_Throwable_ == null)
                    cb_logException_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LogException_Ljava_lang_Throwable_);
                return cb_logException_Ljava_lang_Throwable_;
            }

            static void n_LogException_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tr)
            {
                var __this = global::Java.Lang.Object.GetObject<AztecLog.IExternalLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var tr = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_tr, JniHandleOwnership.DoNotTransfer)!;
                __this.LogException (tr!);
            }

            public unsafe void LogException (global::Java.Lang.Throwable? tr)
            {
                if (id_logException_Ljava_lang_Throwable_ == IntPtr.Zero)
                    id_logException_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "logException", "(Ljava/lang/Throwable;)V");
                JValue* __args = stackalloc JValue [1];
                // A null tr is passed as a null JNI reference, and since no new reference is
                // created here, nothing needs to be freed afterwards.
                __args [0] = new JValue ((object) tr == null ? IntPtr.Zero : tr.Handle);
                JNIEnv.CallVoidMethod (Handle, id_logException_Ljava_lang_Throwable_, __args);
            }

            static Delegate? cb_logException_Ljava_lang_Throwable_Ljava_lang_String_;

            IntPtr id_logException_Ljava_lang_Throwable_Ljava_lang_String_;
            static Delegate GetLogException_Ljava_lang_Throwable_Ljava_lang_String_Handler ()
            {
                if (cb_logException_Ljava_lang_Throwable_Ljava_lang_String_ == null)
                    cb_logException_Ljava_lang_Throwable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogException_Ljava_lang_Throwable_Ljava_lang_String_);
                return cb_logException_Ljava_lang_Throwable_Ljava_lang_String_;
            }

            /// <summary>
            /// This is the two-argument form of the callback and follows the same steps: find the
            /// managed object, convert both arguments, then dispatch.
            /// </summary>
            static void n_LogException_Ljava_lang_Throwable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tr, IntPtr native_message)
            {
                var __this = global::Java.Lang.Object.GetObject<AztecLog.IExternalLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var tr = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_tr, JniHandleOwnership.DoNotTransfer)!;
                string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
                __this.LogException (tr!, message!);
            }

            public unsafe void LogException (global::Java.Lang.Throwable? tr, string? message)
            {
                if (id_logException_Ljava_lang_Throwable_Ljava_lang_String_ == IntPtr.Zero)
                    id_logException_Ljava_lang_Throwable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logException", "(Ljava/lang/Throwable;Ljava/lang/String;)V");
                // Only message gets a new local reference, and it is freed after the call. tr is
                // passed by its existing handle.
                IntPtr native_message = JNIEnv.NewString (message);
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue ((object) tr == null ? IntPtr.Zero : tr.Handle);
                __args [1] = new JValue (native_message);
                JNIEnv.CallVoidMethod (Handle, id_logException_Ljava_lang_Throwable_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_message);
            }

            /// <summary>
            /// The invoker has its own peer members, keyed to the interface's Java name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/util/AztecLog$ExternalLogger", typeof (IExternalLoggerInvoker));
        }
        
        /// <summary>
        /// The third Register argument names the invoker type that the runtime uses to wrap Java
        /// objects implementing this interface.
        /// </summary>
        [global::Android.Runtime.Register ("org/eldevan/aztec/util/AztecLog$ExternalLogger", "", "Org.Eldevan.Aztec.Util.AztecLog/IExternalLoggerInvoker")]
        public interface IExternalLogger : IJavaObject, IDisposable, IJavaPeerable
        {

            /// <summary>
            /// The connector string has the form handler-method:type, assembly, and the runtime
            /// uses it to find the native callback when it registers a managed implementation.
            /// </summary>
            [global::Android.Runtime.Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler:Org.Eldevan.Aztec.Util.AztecLog/IExternalLoggerInvoker, AztecEditor-Android")]
            void Log (string message);

            [global::Android.Runtime.Register ("logException", "(Ljava/lang/Throwable;)V", "GetLogException_Ljava_lang_Throwable_Handler:Org.Eldevan.Aztec.Util.AztecLog/IExternalLoggerInvoker, AztecEditor-Android")]
            void LogException (global::Java.Lang.Throwable tr);

            [global::Android.Runtime.Register ("logException", "(Ljava/lang/Throwable;Ljava/lang/String;)V", "GetLogException_Ljava_lang_Throwable_Ljava_lang_String_Handler:Org.Eldevan.Aztec.Util.AztecLog/IExternalLoggerInvoker, AztecEditor-Android")]
            void LogException (global::Java.Lang.Throwable tr, string message);
        }
    }
}
