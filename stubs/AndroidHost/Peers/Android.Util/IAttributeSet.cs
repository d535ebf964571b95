// Stand-in for the binding runtime's Android.Util.IAttributeSet peer (android.util.AttributeSet) and its invoker: the
// attributes a layout gives a view; the handlers let the Java side read a managed attribute set.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// This stub binds only the attribute count, name and value, while the platform interface
		/// also has typed getters such as GetAttributeBooleanValue and the id, class and style
		/// attributes.
		/// </summary>
		int AttributeCount {
			[Register ("getAttributeCount", "()I", "GetGetAttributeCountHandler:Android.Util.IAttributeSetInvoker, AndroidHost")] get;
		}

		[Register ("getAttributeName", "(I)Ljava/lang/String;", "GetGetAttributeName_IHandler:Android.Util.IAttributeSetInvoker, AndroidHost")]
		string? GetAttributeName (int index);

		[Register ("getAttributeValue", "(I)Ljava/lang/String;", "GetGetAttributeValue_IHandler:Android.Util.IAttributeSetInvoker, AndroidHost")]
		string? GetAttributeValue (int index);
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	internal partial class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/AttributeSet", typeof (IAttributeSetInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate? cb_getAttributeCount;
		static Delegate? cb_getAttributeName_I;
		static Delegate? cb_getAttributeValue_I;
#pragma warning disable 0169
		static Delegate GetGetAttributeCountHandler ()
		{
			if (cb_getAttributeCount == null)
				cb_getAttributeCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAttributeCount);
			return cb_getAttributeCount;
		}

		static int n_GetAttributeCount (IntPtr jnienv, IntPtr native__this) => Java.Lang.Object.GetObject<IAttributeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AttributeCount;

		static Delegate GetGetAttributeName_IHandler ()
		{
			if (cb_getAttributeName_I == null)
				cb_getAttributeName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAttributeName_I);
			return cb_getAttributeName_I;
		}

		static IntPtr n_GetAttributeName_I (IntPtr jnienv, IntPtr native__this, int index) => JNIEnv.NewString (Java.Lang.Object.GetObject<IAttributeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetAttributeName (index));

		static Delegate GetGetAttributeValue_IHandler ()
		{
			if (cb_getAttributeValue_I == null)
				cb_getAttributeValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAttributeValue_I);
			return cb_getAttributeValue_I;
		}

		static IntPtr n_GetAttributeValue_I (IntPtr jnienv, IntPtr native__this, int index) => JNIEnv.NewString (Java.Lang.Object.GetObject<IAttributeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetAttributeValue (index));
#pragma warning restore 0169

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
