// Stand-in for Mono.Android's Java.Lang.Throwable and Java.Lang.Exception: peers of Java throwables, which are
// System.Exceptions as on the device.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = Peer.Bind (this, handle, transfer);
		}

		/// <summary>
		/// Only a message constructor is bound here. Mono.Android also has Throwable(),
		/// Throwable(Throwable) and Throwable(string, Throwable).
		/// </summary>
		public unsafe Throwable (string message)
		{
			var native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				handle = Peer.Bind (this, __r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		public override unsafe string Message {
			get {
				if (handle == IntPtr.Zero)
					return base.Message;
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef) ?? "";
			}
		}

		public void Dispose ()
		{
			Peer.Unbind (this, handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public partial class Exception : Throwable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Exception", typeof (Exception));

		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Exception (string message) : base (message) { }

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
