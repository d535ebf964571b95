// Stand-in for the binding runtime's Java.Lang.Enum peer (java.lang.Enum): the base of bound Java enums.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract partial class Enum : Java.Lang.Object, Java.IO.ISerializable
	{
		/// <summary>
		/// Unlike Mono.Android's Enum, this one does not also implement Java.Lang.IComparable.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe string Name () => JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;

		public unsafe int Ordinal () => _members.InstanceMethods.InvokeNonvirtualInt32Method ("ordinal.()I", this, null);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	internal partial class EnumInvoker : Enum
	{
		public EnumInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
