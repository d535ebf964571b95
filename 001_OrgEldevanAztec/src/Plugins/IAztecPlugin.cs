/*
 * Binds the Java IAztecPlugin interface, which declares no members, and supplies the invoker that
 * wraps a Java object implementing it. The invoker rejects a handle of the wrong class in Validate
 * before the base constructor takes it. It then holds a global reference to the object's concrete
 * class, which ThresholdClass reports and Dispose deletes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Plugins {
	/// <summary>
	/// A plugin of the editor or its toolbar, added with Aztec.AddPlugin; IToolbarButton extends
	/// it. It has no members, so its invoker only wraps and checks the Java object.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.plugins']/interface[@name='IAztecPlugin']"
	[Register ("org/eldevan/aztec/plugins/IAztecPlugin", "", "Org.Eldevan.Aztec.Plugins.IAztecPluginInvoker")]
	public partial interface IAztecPlugin : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}

	/// <summary>
	/// The interface's Register attribute names this class. The runtime builds one for a Java
	/// IAztecPlugin that has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/plugins/IAztecPlugin", DoNotGenerateAcw=true)]
	internal class IAztecPluginInvoker : global::Java.Lang.Object, IAztecPlugin {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/plugins/IAztecPlugin", typeof (IAztecPluginInvoker));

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
		/// Returns the managed peer for the handle. The transfer flag decides who owns the
		/// reference.
		/// </summary>
		public static new IAztecPlugin? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAztecPlugin> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the object's real Java class and the expected
			// IAztecPlugin type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.plugins.IAztecPlugin"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only if it is still set, then zeroes it, so a repeated
			// Dispose is harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAztecPluginInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the short-lived local class reference into a global one that lasts until
			// Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
