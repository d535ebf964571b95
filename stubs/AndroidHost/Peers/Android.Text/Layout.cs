// Stand-in for the binding runtime's Android.Text.Layout peer (android.text.Layout) with its invoker: where a line and
// a character are drawn, and the Layout.Alignment enum.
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

		unsafe int Int32Of (string member, int value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (member, this, __args);
		}

		/// <summary>
		/// Every method here calls its Java method non-virtually and none can be overridden, unlike
		/// the binding, where GetLineTop is abstract and implemented by LayoutInvoker, and
		/// GetLineForOffset and GetPrimaryHorizontal are virtual.
		/// </summary>
		public int GetLineForOffset (int offset) => Int32Of ("getLineForOffset.(I)I", offset);

		public int GetLineTop (int line) => Int32Of ("getLineTop.(I)I", line);

		public int GetLineBottom (int line) => Int32Of ("getLineBottom.(I)I", line);

		public unsafe float GetPrimaryHorizontal (int offset)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getPrimaryHorizontal.(I)F", this, __args);
		}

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

	[Register ("android/text/Layout", DoNotGenerateAcw=true)]
	internal partial class LayoutInvoker : Layout
	{
		public LayoutInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
