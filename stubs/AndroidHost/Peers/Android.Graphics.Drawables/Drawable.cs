// Stand-in for the binding runtime's Android.Graphics.Drawables peers: Drawable (android.graphics.drawable.Drawable) with
// its invoker, and ShapeDrawable, a drawable a job can make.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/Drawable", typeof (Drawable));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual unsafe int IntrinsicWidth => _members.InstanceMethods.InvokeVirtualInt32Method ("getIntrinsicWidth.()I", this, null);

		public virtual unsafe int IntrinsicHeight => _members.InstanceMethods.InvokeVirtualInt32Method ("getIntrinsicHeight.()I", this, null);
	}

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	internal partial class DrawableInvoker : Drawable
	{
		public DrawableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/graphics/drawable/ShapeDrawable", DoNotGenerateAcw=true)]
	public partial class ShapeDrawable : Drawable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/ShapeDrawable", typeof (ShapeDrawable));

		public override JniPeerMembers JniPeerMembers => _members;

		protected ShapeDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Unlike the generated Mono.Android constructor, this does not return early when Handle is
		/// already set.
		/// </summary>
		public unsafe ShapeDrawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe void SetIntrinsicWidth (int width)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (width);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIntrinsicWidth.(I)V", this, __args);
		}

		public unsafe void SetIntrinsicHeight (int height)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIntrinsicHeight.(I)V", this, __args);
		}
	}
}
