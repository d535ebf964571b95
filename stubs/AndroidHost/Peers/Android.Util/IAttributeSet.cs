// Stand-in for the binding runtime's Android.Util.IAttributeSet peer (android.util.AttributeSet) and its invoker: the
// attributes a layout gives a view.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject, IDisposable, IJavaPeerable
	{
		int AttributeCount {
			[Register ("getAttributeCount", "()I", "")] get;
		}

		[Register ("getAttributeName", "(I)Ljava/lang/String;", "")]
		string? GetAttributeName (int index);

		[Register ("getAttributeValue", "(I)Ljava/lang/String;", "")]
		string? GetAttributeValue (int index);
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	internal partial class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/AttributeSet", typeof (IAttributeSetInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe int AttributeCount => _members.InstanceMethods.InvokeAbstractInt32Method ("getAttributeCount.()I", this, null);

		public string? GetAttributeName (int index) => At ("getAttributeName.(I)Ljava/lang/String;", index);

		public string? GetAttributeValue (int index) => At ("getAttributeValue.(I)Ljava/lang/String;", index);

		unsafe string? At (string encodedMember, int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (encodedMember, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
