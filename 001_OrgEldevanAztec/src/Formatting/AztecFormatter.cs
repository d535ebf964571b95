/*
 * Wraps a Java formatter object tied to an editor, so managed code can create one or read its
 * state. The public constructor creates the Java instance through JNI and binds it to this peer.
 * The protected handle constructor adopts a Java object that already exists. Each property calls
 * its Java getter nonvirtually through the shared peer-member table and returns or wraps the
 * result. The invoker subclass gives Java instances of the abstract class a concrete managed type.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Java.Interop;
using Org.Eldevan.Aztec.Formatting;
using Org.Eldevan.Aztec.Util;

namespace Org.Eldevan.Aztec.Formatting {
	[Register ("org/eldevan/aztec/formatting/AztecFormatter", DoNotGenerateAcw = true)]
  	public abstract class AztecFormatter : global::Java.Lang.Object {

		/// <summary>
		/// This one table per class caches the Java class and the method lookups, and the
		/// constructor and every property go through it. The class name here must therefore match
		/// the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/formatting/AztecFormatter", typeof (AztecFormatter));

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

		/// <summary>
		/// Used when a Java object already exists, so no new instance is created. The transfer
		/// value decides whether this peer takes over the handle.
		/// </summary>
		protected AztecFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lorg/eldevan/aztec/AztecText;)V", "")]
		public unsafe AztecFormatter (global::Org.Eldevan.Aztec.AztecText editor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer was already bound to a Java object before this body
			// ran, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null editor is sent to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
				// Passing GetType() rather than the declared class lets the runtime subclass be
				// used when the instance is created. The handle is set before FinishCreateInstance
				// so that the peer and the Java object are linked when it runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/eldevan/aztec/AztecText;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/eldevan/aztec/AztecText;)V", this, __args);
			} finally {
				// Keeps the editor peer reachable until the JNI call finishes, because only its
				// raw handle was placed in the argument buffer.
				global::System.GC.KeepAlive (editor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='AztecFormatter']/method[@name='getEditableText' and count(parameter)=0]"
		public unsafe global::Android.Text.IEditable EditableText {
			[Register ("getEditableText", "()Landroid/text/Editable;", "")] get {
				const string __id = "getEditableText.()Landroid/text/Editable;";
			
				// The returned local reference is passed to GetObject, which takes it over through
				// TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='AztecFormatter']/method[@name='getEditor' and count(parameter)=0]"
		public unsafe global::Org.Eldevan.Aztec.AztecText Editor {
			[Register ("getEditor", "()Lorg/eldevan/aztec/AztecText;", "")] get {
				const string __id = "getEditor.()Lorg/eldevan/aztec/AztecText;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='AztecFormatter']/method[@name='getSelectionEnd' and count(parameter)=0]"
		public unsafe int SelectionEnd {
			[Register ("getSelectionEnd", "()I", "")] get {
				const string __id = "getSelectionEnd.()I";
			
				// The int comes back directly, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='AztecFormatter']/method[@name='getSelectionStart' and count(parameter)=0]"
		public unsafe int SelectionStart {
			[Register ("getSelectionStart", "()I", "")] get {
				const string __id = "getSelectionStart.()I";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
	}

	/// <summary>
	/// Concrete type for wrapping Java instances of the abstract class. Its member table is keyed
	/// to this type.
	/// </summary>
	[Register ("org/eldevan/aztec/formatting/AztecFormatter", DoNotGenerateAcw = true)]
	internal class AztecFormatterInvoker : AztecFormatter {

		public AztecFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/formatting/AztecFormatter", typeof (AztecFormatterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
