// Stand-in for the binding runtime's Android.Content.Res.TypedArray peer (android.content.res.TypedArray): styled
// attribute values by index.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw=true)]
	public partial class TypedArray : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/res/TypedArray", typeof (TypedArray));

		public override JniPeerMembers JniPeerMembers => _members;

		protected TypedArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe bool HasValue (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasValue.(I)Z", this, __args);
		}

		public unsafe float GetFloat (int index, float defValue)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (defValue);
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("getFloat.(IF)F", this, __args);
		}

		public unsafe int GetInt (int index, int defValue)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (defValue);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getInt.(II)I", this, __args);
		}

		public unsafe bool GetBoolean (int index, bool defValue)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (defValue);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getBoolean.(IZ)Z", this, __args);
		}

		public unsafe string? GetString (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getString.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe void Recycle () => _members.InstanceMethods.InvokeVirtualVoidMethod ("recycle.()V", this, null);
	}
}
