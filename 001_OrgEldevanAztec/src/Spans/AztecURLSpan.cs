/*
 * Wraps the Java AztecURLSpan, a URLSpan that also implements IAztecInlineSpan. Each property and
 * method forwards to a Java getter, setter or method, found through _members by name and
 * signature. The calls are virtual, so a Java subclass's override is the one that runs. Strings
 * come back converted from Java with their local references released. The attributes come back as
 * an AztecAttributes peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Spans {
	/// <summary>
	/// A link span: a URL span that is also an inline Aztec span carrying the link's attributes.
	/// LinkFormatter.MakeUrlSpan makes one. The IAztecInlineSpan members call the Java methods
	/// virtually, as the interface's invoker does.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.spans']/class[@name='AztecURLSpan']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/spans/AztecURLSpan", DoNotGenerateAcw=true)]
	public class AztecURLSpan : global::Android.Text.Style.URLSpan, global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/spans/AztecURLSpan", typeof (AztecURLSpan));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AztecURLSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Get and set map to getAttributes and setAttributes on the Java span.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.AztecAttributes Attributes {
			[Register ("getAttributes", "()Lorg/eldevan/aztec/AztecAttributes;", "")]
			get {
				const string __id = "getAttributes.()Lorg/eldevan/aztec/AztecAttributes;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference. A Java null still comes
				// back as null, despite the !.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setAttributes", "(Lorg/eldevan/aztec/AztecAttributes;)V", "")]
			set {
				const string __id = "setAttributes.(Lorg/eldevan/aztec/AztecAttributes;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a Java null to setAttributes.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value alive until Java has used its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe string EndTag {
			[Register ("getEndTag", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEndTag.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string and frees its local reference. A Java null comes back
				// as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string StartTag {
			[Register ("getStartTag", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStartTag.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Exposes the Java getter getTAG under the name TAG.
		/// </summary>
		public unsafe string TAG {
			[Register ("getTAG", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTAG.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("applyInlineStyleAttributes", "(Landroid/text/Editable;II)V", "")]
		public unsafe void ApplyInlineStyleAttributes (global::Android.Text.IEditable output, int start, int end)
		{
			const string __id = "applyInlineStyleAttributes.(Landroid/text/Editable;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				// start and end are passed unchanged as Java ints. No range check is done on the
				// managed side.
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (end);
				// A virtual call, so an override of applyInlineStyleAttributes in a Java subclass
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps output alive until the Java method has returned.
				global::System.GC.KeepAlive (output);
			}
		}
	}
}
