/*
 * Binds the Java ITextFormat interface, which declares no members, and supplies the invoker that
 * wraps a Java object implementing it. The invoker checks the handle in Validate before the base
 * constructor runs. It keeps a global reference to the object's concrete class for ThresholdClass
 * and frees that reference in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec {
	/// <summary>
	/// Marker for a text format: AztecTextFormat implements it, and plugins may add their own. It
	/// has no members, so its invoker only wraps and checks the Java object.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec']/interface[@name='ITextFormat']"
	[Register ("org/eldevan/aztec/ITextFormat", "", "Org.Eldevan.Aztec.ITextFormatInvoker")]
	public partial interface ITextFormat : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}

	/// <summary>
	/// Named as the invoker by the interface's Register attribute. It is used to wrap a Java
	/// ITextFormat that has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/ITextFormat", DoNotGenerateAcw=true)]
	internal class ITextFormatInvoker : global::Java.Lang.Object, ITextFormat {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/ITextFormat", typeof (ITextFormatInvoker));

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

		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle, or wraps the handle in a new object.
		/// </summary>
		public static new ITextFormat? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITextFormat> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of any class that does not implement ITextFormat throws
			// InvalidCastException naming its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.ITextFormat"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a repeated Dispose from deleting the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITextFormatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, which lasts until Dispose,
			// and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
