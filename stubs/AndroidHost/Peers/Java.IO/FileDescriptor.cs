// Stand-in for Mono.Android's Java.IO.FileDescriptor and FileInputStream peers: how an app gets a descriptor of a file.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/FileDescriptor", DoNotGenerateAcw=true)]
	public sealed class FileDescriptor : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/FileDescriptor", typeof (FileDescriptor));

		public override JniPeerMembers JniPeerMembers => _members;

		internal FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>
	/// FileInputStream derives directly from Java.Lang.Object here. In Mono.Android it derives from
	/// Java.IO.InputStream, so this one cannot be passed where an InputStream is expected.
	/// </summary>
	[Register ("java/io/FileInputStream", DoNotGenerateAcw=true)]
	public class FileInputStream : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/FileInputStream", typeof (FileInputStream));

		public override JniPeerMembers JniPeerMembers => _members;

		protected FileInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe FileInputStream (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public unsafe FileDescriptor FD {
			get { return GetObject<FileDescriptor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFD.()Ljava/io/FileDescriptor;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		public virtual unsafe void Close () => _members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
	}
}
