// Stand-in for the binding runtime's Android.Text.Layout peer (android.text.Layout): only its Layout.Alignment enum.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Text
{
	[Register ("android/text/Layout", DoNotGenerateAcw=true)]
	public abstract partial class Layout : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/Layout", typeof (Layout));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/text/Layout$Alignment", DoNotGenerateAcw=true)]
		public sealed partial class Alignment : Java.Lang.Enum
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/Layout$Alignment", typeof (Alignment));

			public override JniPeerMembers JniPeerMembers => _members;

			internal Alignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			static Alignment Field (string encodedMember) => Java.Lang.Object.GetObject<Alignment> (_members.StaticFields.GetObjectValue (encodedMember).Handle, JniHandleOwnership.TransferLocalRef)!;

			public static Alignment AlignCenter => Field ("ALIGN_CENTER.Landroid/text/Layout$Alignment;");

			public static Alignment AlignNormal => Field ("ALIGN_NORMAL.Landroid/text/Layout$Alignment;");

			public static Alignment AlignOpposite => Field ("ALIGN_OPPOSITE.Landroid/text/Layout$Alignment;");

			public static unsafe Alignment? ValueOf (string? name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Landroid/text/Layout$Alignment;", __args);
					return Java.Lang.Object.GetObject<Alignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			public static unsafe Alignment []? Values ()
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Landroid/text/Layout$Alignment;", null);
				return (Alignment []?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Alignment));
			}
		}
	}
}
