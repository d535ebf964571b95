// Stand-in for the binding runtime's Android.Text.Style peers: IParagraphStyle (android.text.style.ParagraphStyle) with its
// invoker, ImageSpan and URLSpan (android.text.style.ImageSpan, URLSpan).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Text.Style
{
	[Register ("android/text/style/ParagraphStyle", "", "Android.Text.Style.IParagraphStyleInvoker")]
	public partial interface IParagraphStyle : IJavaObject, IDisposable, IJavaPeerable
	{
	}

	[Register ("android/text/style/ParagraphStyle", DoNotGenerateAcw=true)]
	internal partial class IParagraphStyleInvoker : Java.Lang.Object, IParagraphStyle
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/style/ParagraphStyle", typeof (IParagraphStyleInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public IParagraphStyleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/text/style/ImageSpan", DoNotGenerateAcw=true)]
	public partial class ImageSpan : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/style/ImageSpan", typeof (ImageSpan));

		public override JniPeerMembers JniPeerMembers => _members;

		protected ImageSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual unsafe Android.Graphics.Drawables.Drawable? Drawable {
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDrawable.()Landroid/graphics/drawable/Drawable;", this, null);
				return Java.Lang.Object.GetObject<Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[Register ("android/text/style/URLSpan", DoNotGenerateAcw=true)]
	public partial class URLSpan : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/style/URLSpan", typeof (URLSpan));

		public override JniPeerMembers JniPeerMembers => _members;

		protected URLSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe URLSpan (string? url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		public virtual unsafe string? URL => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getURL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public virtual unsafe void OnClick (Android.Views.View widget)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (widget == null ? IntPtr.Zero : widget.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
		}
	}
}
