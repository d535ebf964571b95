// Stand-in for the binding runtime's Java.IO.ISerializable peer (java.io.Serializable), a marker interface, and its invoker.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject, IDisposable, IJavaPeerable
	{
	}

	[Register ("java/io/Serializable", DoNotGenerateAcw=true)]
	internal partial class ISerializableInvoker : Java.Lang.Object, ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/Serializable", typeof (ISerializableInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public ISerializableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
