/*
 * Exposes a Java span class to C# through JNI. The constructors create the Java object and attach
 * its handle, and the properties and OnClick forward to Java methods by name and signature. The
 * UnknownHtmlTapped event puts C# event syntax over the Java listener property. The first handler
 * added creates an implementor object, which is held weakly and installed as the Java listener.
 * The nested invoker wraps listeners implemented in Java so C# can call them, and supplies the
 * delegate Java uses to reach listeners implemented in C#.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Text.Style;
using Java.Interop;

namespace Org.Eldevan.Aztec.Spans
{
    /// <summary>
    /// DoNotGenerateAcw = true binds this type to the existing Java class of that name instead of
    /// producing a new Java wrapper class for it.
    /// </summary>
    [Register("org/eldevan/aztec/spans/UnknownHtmlSpan", DoNotGenerateAcw = true)]
    public sealed class UnknownHtmlSpan : ImageSpan, IParagraphStyle, IAztecNestable
    {
        /// <summary>
        /// One lookup table for the Java class and its methods, shared by every instance. Each call
        /// below finds its target by a "name.signature" key in this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/eldevan/aztec/spans/UnknownHtmlSpan", typeof(UnknownHtmlSpan));

        /// <summary>
        /// Holds the listener implementor weakly, so this field alone does not keep it alive.
        /// EventHelper reads and replaces it through the ref argument.
        /// </summary>
        WeakReference weak_implementor___SetOnUnknownHtmlTappedListener;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. The transfer value says
        /// whether this wrapper takes over the incoming JNI reference.
        /// </summary>
        internal UnknownHtmlSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(ILjava/lang/StringBuilder;Landroid/content/Context;I)V", "")]
        public unsafe UnknownHtmlSpan(int nestingLevel, Java.Lang.StringBuilder rawHtml, Context context, int drawable)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(ILjava/lang/StringBuilder;Landroid/content/Context;I)V";

            // A handle already set means a Java object is attached to this instance, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Arguments go into a stack array in the same order as the JNI signature: int,
                // StringBuilder, Context, int. A null C# object is passed as a null JNI reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(nestingLevel);
                __args[1] = new JniArgumentValue(rawHtml == null ? IntPtr.Zero : rawHtml.Handle);
                __args[2] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[3] = new JniArgumentValue(drawable);
                // Creation runs in two steps around SetHandle. The instance is bound to the
                // returned local reference, which it takes over, before FinishCreateInstance
                // completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the C# wrappers reachable until the JNI calls above are done, so their
                // handles stay valid while Java reads them. The int arguments need no such guard.
                GC.KeepAlive(rawHtml);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Works like the four-argument constructor, with the listener's handle as the fifth JNI
        /// argument, and keeps that listener alive through the call as well.
        /// </summary>
        [Register(".ctor", "(ILjava/lang/StringBuilder;Landroid/content/Context;ILorg/eldevan/aztec/spans/UnknownHtmlSpan$OnUnknownHtmlTappedListener;)V", "")]
        public unsafe UnknownHtmlSpan(int nestingLevel, Java.Lang.StringBuilder rawHtml, Context context, int drawable, IOnUnknownHtmlTappedListener onUnknownHtmlTappedListener)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(ILjava/lang/StringBuilder;Landroid/content/Context;ILorg/eldevan/aztec/spans/UnknownHtmlSpan$OnUnknownHtmlTappedListener;)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(nestingLevel);
                __args[1] = new JniArgumentValue(rawHtml == null ? IntPtr.Zero : rawHtml.Handle);
                __args[2] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                __args[3] = new JniArgumentValue(drawable);
                __args[4] = new JniArgumentValue(onUnknownHtmlTappedListener == null ? IntPtr.Zero : onUnknownHtmlTappedListener.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(rawHtml);
                GC.KeepAlive(context);
                GC.KeepAlive(onUnknownHtmlTappedListener);
            }
        }

        public unsafe int NestingLevel
        {
            [Register("getNestingLevel", "()I", "")]
            get
            {
                // Invoked as an abstract, meaning virtual, call, so a Java override of
                // getNestingLevel is the one that runs.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getNestingLevel.()I", this, null);
            }
            [Register("setNestingLevel", "(I)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setNestingLevel.(I)V", this, __args);
            }
        }

        /// <summary>
        /// The getter takes over the returned local reference and gives back the C# peer for that
        /// Java object, so every listener handed out is a wrapper around the Java-side object.
        /// </summary>
        public unsafe IOnUnknownHtmlTappedListener OnUnknownHtmlTappedListener
        {
            [Register("getOnUnknownHtmlTappedListener", "()Lorg/eldevan/aztec/spans/UnknownHtmlSpan$OnUnknownHtmlTappedListener;", "")]
            get
            {
                // A nonvirtual call, so UnknownHtmlSpan's own Java getter runs even if a Java
                // subclass overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnUnknownHtmlTappedListener.()Lorg/eldevan/aztec/spans/UnknownHtmlSpan$OnUnknownHtmlTappedListener;", this, null);
                return Java.Lang.Object.GetObject<IOnUnknownHtmlTappedListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setOnUnknownHtmlTappedListener", "(Lorg/eldevan/aztec/spans/UnknownHtmlSpan$OnUnknownHtmlTappedListener;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is passed to the Java setter as a null reference. Assigning
                    // here also replaces any implementor installed by the UnknownHtmlTapped event.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOnUnknownHtmlTappedListener.(Lorg/eldevan/aztec/spans/UnknownHtmlSpan$OnUnknownHtmlTappedListener;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Both accessors work on a Java StringBuilder object. Edits made through the returned
        /// wrapper act on whichever builder the Java getter handed back.
        /// </summary>
        public unsafe Java.Lang.StringBuilder RawHtml
        {
            [Register("getRawHtml", "()Ljava/lang/StringBuilder;", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRawHtml.()Ljava/lang/StringBuilder;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.StringBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRawHtml", "(Ljava/lang/StringBuilder;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRawHtml.(Ljava/lang/StringBuilder;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        [Register("onClick", "()V", "")]
        public unsafe void OnClick()
        {
            // Calls the Java onClick directly with no arguments; what a click does is decided by
            // that Java method.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("onClick.()V", this, null);
        }

        /// <summary>
        /// For example, the first add creates an implementor, sets it as
        /// OnUnknownHtmlTappedListener and appends the handler. A later add appends to the same
        /// implementor while the weak reference still holds it. Remove subtracts the handler, and
        /// once __IsEmpty reports none left, the listener is set to null.
        /// </summary>
        public event EventHandler<UnknownHtmlTappedEventArgs> UnknownHtmlTapped
        {
            add
            {
                EventHelper.AddEventHandler<IOnUnknownHtmlTappedListener, IOnUnknownHtmlTappedListenerImplementor>(
                    ref weak_implementor___SetOnUnknownHtmlTappedListener,
                    __CreateIOnUnknownHtmlTappedListenerImplementor,
                    __v => OnUnknownHtmlTappedListener = __v,
                    __h => __h.Handler += value);
            }
            remove
            {
                EventHelper.RemoveEventHandler<IOnUnknownHtmlTappedListener, IOnUnknownHtmlTappedListenerImplementor>(
                    ref weak_implementor___SetOnUnknownHtmlTappedListener,
                    IOnUnknownHtmlTappedListenerImplementor.__IsEmpty,
                    __v => OnUnknownHtmlTappedListener = null,
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory handed to EventHelper. Passing this makes the span the sender of every event the
        /// implementor raises.
        /// </summary>
        IOnUnknownHtmlTappedListenerImplementor __CreateIOnUnknownHtmlTappedListenerImplementor()
        {
            return new IOnUnknownHtmlTappedListenerImplementor(this);
        }

        /// <summary>
        /// C# view of the Java nested listener interface. The third Register argument names the
        /// invoker type used when a Java implementation must be wrapped.
        /// </summary>
        [Register("org/eldevan/aztec/spans/UnknownHtmlSpan$OnUnknownHtmlTappedListener", "", "Org.Eldevan.Aztec.Spans.UnknownHtmlSpan/IOnUnknownHtmlTappedListenerInvoker")]
        public interface IOnUnknownHtmlTappedListener : IJavaObject, IJavaPeerable
        {
            /// <summary>
            /// The connector string names the static method that returns the delegate Java calls
            /// for this method, and the assembly that holds it.
            /// </summary>
            [Register("onUnknownHtmlTapped", "(Lorg/eldevan/aztec/spans/UnknownHtmlSpan;)V", "GetOnUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_Handler:Org.Eldevan.Aztec.Spans.UnknownHtmlSpan/IOnUnknownHtmlTappedListenerInvoker, AztecEditor-Android")]
            void OnUnknownHtmlTapped(UnknownHtmlSpan unknownHtmlSpan);
        }

        [Register("org/eldevan/aztec/spans/UnknownHtmlSpan$OnUnknownHtmlTappedListener", DoNotGenerateAcw = true)]
        internal class IOnUnknownHtmlTappedListenerInvoker : Java.Lang.Object, IOnUnknownHtmlTappedListener
        {
            /// <summary>
            /// A separate lookup table for the listener interface itself, distinct from the span's
            /// table above.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("org/eldevan/aztec/spans/UnknownHtmlSpan$OnUnknownHtmlTappedListener", typeof(IOnUnknownHtmlTappedListenerInvoker));

            /// <summary>
            /// The callback delegate, shared by all invokers and built the first time it is
            /// requested.
            /// </summary>
            static Delegate cb_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_;

            /// <summary>
            /// Global reference to the concrete class of the wrapped Java object, which may be any
            /// class implementing the interface. The method ID below is looked up against this
            /// class.
            /// </summary>
            IntPtr class_ref;
            IntPtr id_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_;

            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            public override JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => class_ref;

            protected override Type ThresholdType => _members.ManagedPeerType;

            public static IOnUnknownHtmlTappedListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<IOnUnknownHtmlTappedListener>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle whose class does not implement the
            /// listener interface throws InvalidCastException before any wrapper is built.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "org.eldevan.aztec.spans.UnknownHtmlSpan.OnUnknownHtmlTappedListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference. Zeroing it afterward keeps a second Dispose
            /// from deleting the same reference twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IOnUnknownHtmlTappedListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // The class comes back as a local reference, which is promoted to a global one so
                // it outlives the current JNI frame; then the local one is freed.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            static Delegate GetOnUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_Handler()
            {
                // Built once and stored, so the same delegate is handed back on every later
                // request.
                if (cb_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_ == null)
                    cb_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_));
                return cb_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_;
            }

            /// <summary>
            /// Entry point Java calls on a C# listener. Both handles are wrapped with DoNotTransfer
            /// because the references stay owned by the JNI caller; the call is then passed to the
            /// C# implementation.
            /// </summary>
            static void n_OnUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_(IntPtr jnienv, IntPtr native__this, IntPtr native_unknownHtmlSpan)
            {
                var __this = GetObject<IOnUnknownHtmlTappedListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var unknownHtmlSpan = GetObject<UnknownHtmlSpan>(native_unknownHtmlSpan, JniHandleOwnership.DoNotTransfer);
                __this.OnUnknownHtmlTapped(unknownHtmlSpan);
            }

            public unsafe void OnUnknownHtmlTapped(UnknownHtmlSpan unknownHtmlSpan)
            {
                // Resolved on first use against the wrapped object's own class and cached per
                // invoker for later calls.
                if (id_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_ == IntPtr.Zero)
                    id_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_ = JNIEnv.GetMethodID(class_ref, "onUnknownHtmlTapped", "(Lorg/eldevan/aztec/spans/UnknownHtmlSpan;)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(unknownHtmlSpan == null ? IntPtr.Zero : unknownHtmlSpan.Handle);
                // Calls onUnknownHtmlTapped on the wrapped Java object with the span's handle,
                // which is a null reference when the span is null.
                JNIEnv.CallVoidMethod(Handle, id_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_, __args);
            }
        }

        /// <summary>
        /// Event data that passes the tapped span to each handler of UnknownHtmlTapped.
        /// </summary>
        public class UnknownHtmlTappedEventArgs : EventArgs
        {
            UnknownHtmlSpan unknownHtmlSpan;

            public UnknownHtmlTappedEventArgs(UnknownHtmlSpan unknownHtmlSpan)
            {
                this.unknownHtmlSpan = unknownHtmlSpan;
            }

            public UnknownHtmlSpan UnknownHtmlSpan
            {
                get { return unknownHtmlSpan; }
            }
        }

        /// <summary>
        /// Registered under a separate Java name; when Java invokes onUnknownHtmlTapped on that
        /// peer, the runtime routes the call to this class.
        /// </summary>
        [Register("mono/org/eldevan/aztec/spans/UnknownHtmlSpan_OnUnknownHtmlTappedListenerImplementor")]
        internal sealed class IOnUnknownHtmlTappedListenerImplementor : Java.Lang.Object, IOnUnknownHtmlTappedListener
        {
            object sender;

            public EventHandler<UnknownHtmlTappedEventArgs> Handler;

            /// <summary>
            /// Builds the Java peer through its no-argument constructor, taking over the local
            /// reference, and stores the sender used for every event it raises.
            /// </summary>
            public IOnUnknownHtmlTappedListenerImplementor(object sender)
                : base(JNIEnv.StartCreateInstance("mono/org/eldevan/aztec/spans/UnknownHtmlSpan_OnUnknownHtmlTappedListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                this.sender = sender;
            }

            public void OnUnknownHtmlTapped(UnknownHtmlSpan unknownHtmlSpan)
            {
                // Reads the field once so the null check and the call use the same delegate, even
                // if a handler is removed between them.
                var handler = Handler;
                if (handler != null)
                    handler(sender, new UnknownHtmlTappedEventArgs(unknownHtmlSpan));
            }

            /// <summary>
            /// Called by RemoveEventHandler to decide whether the implementor still has handlers or
            /// the Java listener can be cleared.
            /// </summary>
            internal static bool __IsEmpty(IOnUnknownHtmlTappedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
    }
}
