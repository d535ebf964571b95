/*
 * Wraps a Java link-formatting class and its nested style value so C# code can call them through
 * JNI. Each of the two types keeps one static JniPeerMembers keyed by its Java class name. Every
 * member fills a small argument array, calls the Java method of the same name nonvirtually by name
 * and JNI descriptor, and converts the result back. Managed strings become Java local references
 * that are deleted in finally blocks, and object arguments are passed by handle while GC.KeepAlive
 * keeps their wrappers alive until the call returns. Each public constructor first checks whether
 * a Java peer is already attached, and creates one only if not.
 */
using Android.Runtime;
using Android.Views;
using Android.Content;
using Java.Interop;
using System;
using Org.Eldevan.Aztec.Spans;
using Android.OS;
using Android.Text;
using Java.Util;

namespace Org.Eldevan.Aztec.Formatting
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']"
    [global::Android.Runtime.Register ("org/eldevan/aztec/formatting/LinkFormatter", DoNotGenerateAcw=true)]
    public sealed class LinkFormatter : global::Org.Eldevan.Aztec.Formatting.AztecFormatter {

        // Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter.LinkStyle']"
        [global::Android.Runtime.Register ("org/eldevan/aztec/formatting/LinkFormatter$LinkStyle", DoNotGenerateAcw=true)]
        public sealed class LinkStyle : global::Java.Lang.Object {
            /// <summary>
            /// Hides the base class_ref with the JNI class handle of the nested Java class, taken
            /// from the peer type that _members resolved.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Points the base Java.Lang.Object at this type's member table, so lookups made
            /// through the base use the nested Java class and not a parent class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType report this wrapper's own Java class and managed
            /// type, LinkStyle, to the base class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Keyed by the JNI name with '$', the form Java uses for a nested class. Every
            /// "name.descriptor" id in LinkStyle is resolved against this class.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("org/eldevan/aztec/formatting/LinkFormatter$LinkStyle", typeof (LinkStyle));

            /// <summary>
            /// Wraps an existing Java object. transfer tells whether this wrapper takes over and
            /// releases the passed reference or leaves it with the caller.
            /// </summary>
            internal LinkStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter.LinkStyle']/constructor[@name='LinkFormatter.LinkStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
            [Register (".ctor", "(IZ)V", "")]
            public unsafe LinkStyle (int linkColor, bool linkUnderline)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means a Java object is already attached to this wrapper, so
                // returning here avoids creating a second one.
                if (Handle != IntPtr.Zero)
                    return;

                // "(IZ)V" is the JNI descriptor of a constructor that takes an int and a boolean.
                // The two stack slots hold those values in that order, so (5, true) puts 5 in slot
                // 0 and true in slot 1.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (linkColor);
                __args [1] = new JniArgumentValue (linkUnderline);
                var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
                // SetHandle has to come between the start and finish steps, because the finish
                // step is given this wrapper and works on its handle. TransferLocalRef lets the
                // wrapper take over the local reference returned by the start step.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter.LinkStyle']/method[@name='getLinkColor' and count(parameter)=0]"
            public unsafe int LinkColor {
                [Register ("getLinkColor", "()I", "")]
                get {
                    // The id joins the Java method name and its descriptor. "()I" means no
                    // arguments and an int result, which is returned unchanged.
                    const string __id = "getLinkColor.()I";

                    // A nonvirtual call runs the Java method as this class declares it. Because
                    // the class is sealed, there is no managed override to dispatch to.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                    return __rm;
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter.LinkStyle']/method[@name='getLinkUnderline' and count(parameter)=0]"
            public unsafe bool LinkUnderline {
                [Register ("getLinkUnderline", "()Z", "")]
                get {
                    const string __id = "getLinkUnderline.()Z";

                    // "()Z" returns a Java boolean, which comes back as a C# bool with no further
                    // conversion.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                    return __rm;
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter.LinkStyle']/method[@name='component1' and count(parameter)=0]"
            [Register ("component1", "()I", "")]
            public unsafe int Component1 ()
            {
                // Calls the Java method component1 with no arguments and returns its int result as
                // it is. Component2 below does the same for component2 and a boolean.
                const string __id = "component1.()I";

                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter.LinkStyle']/method[@name='component2' and count(parameter)=0]"
            [Register ("component2", "()Z", "")]
            public unsafe bool Component2 ()
            {
                const string __id = "component2.()Z";

                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter.LinkStyle']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
            [Register ("copy", "(IZ)Lorg/eldevan/aztec/formatting/LinkFormatter$LinkStyle;", "")]
            public unsafe global::Org.Eldevan.Aztec.Formatting.LinkFormatter.LinkStyle Copy (int linkColor, bool linkUnderline)
            {
                // Asks the Java object for a LinkStyle built from the two given values. The slot
                // order follows the descriptor "(IZ)": the int first, then the boolean.
                const string __id = "copy.(IZ)Lorg/eldevan/aztec/formatting/LinkFormatter$LinkStyle;";

                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (linkColor);
                __args [1] = new JniArgumentValue (linkUnderline);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // With TransferLocalRef, GetObject takes ownership of the returned local reference
                // and wraps it as a LinkStyle. A zero handle from Java yields null.
                return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.LinkFormatter.LinkStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Member table for the outer Java class. It is separate from LinkStyle's table, so each
        /// type resolves its ids against its own class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/formatting/LinkFormatter", typeof (LinkFormatter));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members report LinkFormatter's own Java class and managed type to the
        /// base class, not those of AztecFormatter.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap a LinkFormatter that already exists in Java. It goes straight to the base
        /// constructor and creates nothing.
        /// </summary>
        internal LinkFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/constructor[@name='LinkFormatter' and count(parameter)=2 and parameter[1][@type='org.eldevan.aztec.AztecText'] and parameter[2][@type='org.eldevan.aztec.formatting.LinkFormatter.LinkStyle']]"
        [Register (".ctor", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/formatting/LinkFormatter$LinkStyle;)V", "")]
        public unsafe LinkFormatter (global::Org.Eldevan.Aztec.AztecText editor, global::Org.Eldevan.Aztec.Formatting.LinkFormatter.LinkStyle linkStyle)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a peer is already attached, the constructor returns here. editor and linkStyle
            // are then not passed on, and the try block below, with its KeepAlive calls, is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null editor or linkStyle is sent as IntPtr.Zero, which reaches Java as null.
                // Any other value is passed by the handle of its Java wrapper.
                __args [0] = new JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
                __args [1] = new JniArgumentValue ((linkStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) linkStyle).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/formatting/LinkFormatter$LinkStyle;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/formatting/LinkFormatter$LinkStyle;)V", this, __args);
            } finally {
                // KeepAlive in the finally block keeps both wrappers reachable until the Java
                // constructor has returned, even if creation throws. This stops a collection from
                // releasing their handles while Java still uses the raw values.
                GC.KeepAlive (editor);
                GC.KeepAlive (linkStyle);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/method[@name='isUrlSelected' and count(parameter)=0]"
        public unsafe bool IsUrlSelected {
            [Register ("isUrlSelected", "()Z", "")]
            get {
                // The getter reads the value from the Java method isUrlSelected on every access;
                // nothing is cached on the managed side.
                const string __id = "isUrlSelected.()Z";

                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/method[@name='addLink' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("addLink", "(Ljava/lang/String;Ljava/lang/String;ZII)V", "")]
        public unsafe void AddLink (string link, string anchor, bool openInNewWindow, int start, int end)
        {
            const string __id = "addLink.(Ljava/lang/String;Ljava/lang/String;ZII)V";
            // Each managed string becomes a new Java string local reference. Both are created
            // before the try block and deleted in finally.
            IntPtr native_link = JNIEnv.NewString (link);
            IntPtr native_anchor = JNIEnv.NewString (anchor);
            try {
                // Five slots in descriptor order: link, anchor, openInNewWindow, start, end. start
                // and end are forwarded with no range or order check in this wrapper, so (3, 10)
                // reaches Java as 3 and 10.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_link);
                __args [1] = new JniArgumentValue (native_anchor);
                __args [2] = new JniArgumentValue (openInNewWindow);
                __args [3] = new JniArgumentValue (start);
                __args [4] = new JniArgumentValue (end);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Deleting the local references in finally frees their slots in the JNI local
                // reference table whether or not the Java call throws.
                JNIEnv.DeleteLocalRef (native_link);
                JNIEnv.DeleteLocalRef (native_anchor);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/method[@name='containLink' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("containLink", "(II)Z", "")]
        public unsafe bool ContainLink (int start, int end)
        {
            // Calls containLink with start and end unchanged and returns the Java boolean as it
            // is.
            const string __id = "containLink.(II)Z";

            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (start);
            __args [1] = new JniArgumentValue (end);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/method[@name='editLink' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("editLink", "(Ljava/lang/String;Ljava/lang/String;ZII)V", "")]
        public unsafe void EditLink (string link, string anchor, bool openInNewWindow, int start, int end)
        {
            // editLink has the same descriptor and argument order as addLink, so the same string
            // conversion and cleanup steps apply.
            const string __id = "editLink.(Ljava/lang/String;Ljava/lang/String;ZII)V";
            IntPtr native_link = JNIEnv.NewString (link);
            IntPtr native_anchor = JNIEnv.NewString (anchor);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_link);
                __args [1] = new JniArgumentValue (native_anchor);
                __args [2] = new JniArgumentValue (openInNewWindow);
                __args [3] = new JniArgumentValue (start);
                __args [4] = new JniArgumentValue (end);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_link);
                JNIEnv.DeleteLocalRef (native_anchor);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/method[@name='getLinkStyle' and count(parameter)=0]"
        [Register ("getLinkStyle", "()Lorg/eldevan/aztec/formatting/LinkFormatter$LinkStyle;", "")]
        public unsafe global::Org.Eldevan.Aztec.Formatting.LinkFormatter.LinkStyle GetLinkStyle ()
        {
            const string __id = "getLinkStyle.()Lorg/eldevan/aztec/formatting/LinkFormatter$LinkStyle;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // Wraps the LinkStyle object returned by Java getLinkStyle and takes over its local
            // reference. A Java null gives a null result.
            return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.LinkFormatter.LinkStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/method[@name='getUrlFromClipboard' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getUrlFromClipboard", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string GetUrlFromClipboard (global::Android.Content.Context context)
        {
            const string __id = "getUrlFromClipboard.(Landroid/content/Context;)Ljava/lang/String;";

            try {
                var __args = stackalloc JniArgumentValue [1];
                // The context is passed by its handle, and null becomes IntPtr.Zero. KeepAlive in
                // the finally block keeps the wrapper alive until the call has returned.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetString turns the returned Java string into a managed string and, under
                // TransferLocalRef, releases the local reference. A null Java result gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/method[@name='makeUrlSpan' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.eldevan.aztec.AztecAttributes']]"
        [Register ("makeUrlSpan", "(Ljava/lang/String;Lorg/eldevan/aztec/AztecAttributes;)Lorg/eldevan/aztec/spans/AztecURLSpan;", "")]
        public unsafe global::Org.Eldevan.Aztec.Spans.AztecURLSpan MakeUrlSpan (string url, global::Org.Eldevan.Aztec.AztecAttributes attrs)
        {
            const string __id = "makeUrlSpan.(Ljava/lang/String;Lorg/eldevan/aztec/AztecAttributes;)Lorg/eldevan/aztec/spans/AztecURLSpan;";
            // Only url needs converting; attrs is already a Java wrapper and is passed by its
            // handle.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // The result is wrapped as an AztecURLSpan. The finally block still runs after
                // this value is computed, deleting the url reference and keeping attrs alive up to
                // that point.
                return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.AztecURLSpan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (attrs);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/method[@name='removeLink' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("removeLink", "(II)V", "")]
        public unsafe void RemoveLink (int start, int end)
        {
            // The descriptor "(II)V" means two ints in and nothing back. With no strings or
            // objects passed, no cleanup step is needed.
            const string __id = "removeLink.(II)V";

            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (start);
            __args [1] = new JniArgumentValue (end);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LinkFormatter']/method[@name='setLinkSpan' and count(parameter)=5 and parameter[1][@type='android.text.Spannable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='org.eldevan.aztec.AztecAttributes']]"
        [Register ("setLinkSpan", "(Landroid/text/Spannable;Ljava/lang/String;IILorg/eldevan/aztec/AztecAttributes;)V", "")]
        public unsafe void SetLinkSpan (global::Android.Text.ISpannable spannable, string link, int start, int end, global::Org.Eldevan.Aztec.AztecAttributes attributes)
        {
            const string __id = "setLinkSpan.(Landroid/text/Spannable;Ljava/lang/String;IILorg/eldevan/aztec/AztecAttributes;)V";
            IntPtr native_link = JNIEnv.NewString (link);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // spannable is typed as the ISpannable interface, so it is cast to
                // Java.Lang.Object to reach its handle. An implementation that is not a
                // Java.Lang.Object makes this cast throw InvalidCastException. The cast sits
                // inside try, so the link reference is still deleted.
                __args [0] = new JniArgumentValue ((spannable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spannable).Handle);
                __args [1] = new JniArgumentValue (native_link);
                __args [2] = new JniArgumentValue (start);
                __args [3] = new JniArgumentValue (end);
                __args [4] = new JniArgumentValue ((attributes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // The cleanup covers all three non-primitive arguments: the converted link string
                // is deleted, and both wrappers are kept alive until the call is done.
                JNIEnv.DeleteLocalRef (native_link);
                GC.KeepAlive (spannable);
                GC.KeepAlive (attributes);
            }
        }
    }
}
