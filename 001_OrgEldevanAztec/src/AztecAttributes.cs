/*
 * Gives managed code a peer of the Java org.eldevan.aztec.AztecAttributes class. Constructing one
 * creates the Java object, and SetValue passes a key and a value to its setValue method. Every
 * call goes through the static _members table, which finds the Java class and its methods by JNI
 * name and signature. The handle constructor wraps a Java instance that already exists without
 * creating a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec {
	/// <summary>
	/// The attributes of an HTML element, as a SAX attributes list (Org.Xml.Sax.IAttributes): spans,
	/// listeners and the editor's attribute calls pass it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecAttributes']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/AztecAttributes", DoNotGenerateAcw=true)]
	public class AztecAttributes : global::Org.Xml.Sax.Helpers.AttributesImpl {
		/// <summary>
		/// Shared by all instances. Class and method lookups use this exact Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecAttributes", typeof (AztecAttributes));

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

		protected AztecAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Register ties this constructor to the Java no-argument constructor, whose signature is
		/// "()V".
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AztecAttributes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means a Java object is attached, for example by a
			// subclass constructor, so no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef gives this peer ownership of the new object's local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("setValue", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetValue (string key, string value)
		{
			const string __id = "setValue.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// The call is nonvirtual, so this class's Java setValue runs even if a Java
				// subclass overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both strings are local references made above. Deleting them in finally frees
				// them even when the call throws.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
