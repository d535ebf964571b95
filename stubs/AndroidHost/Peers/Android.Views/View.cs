// Stand-in for Mono.Android's Android.Views.View and ViewGroup peers (with View.MeasureSpec, ViewGroup.LayoutParams
// and the MeasureSpecMode enum).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public partial class View : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

		public override JniPeerMembers JniPeerMembers => _members;

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe View (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Unlike the Mono.Android constructor, this one does not return early when a handle is
			// already set, so it always starts a new Java instance.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		public virtual unsafe void SetPadding (int left, int top, int right, int bottom)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPadding.(IIII)V", this, __args);
		}

		// Setters only, as the project only sets these two (the device also reads them back).
		public virtual unsafe ViewGroup.LayoutParams? LayoutParameters {
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLayoutParams.(Landroid/view/ViewGroup$LayoutParams;)V", this, __args);
			}
		}

		/// <summary>The host's layout pass: gives the view its frame.</summary>
		public virtual unsafe void Layout (int l, int t, int r, int b)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (l);
			__args [1] = new JniArgumentValue (t);
			__args [2] = new JniArgumentValue (r);
			__args [3] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("layout.(IIII)V", this, __args);
		}

		[Register ("android/view/View$MeasureSpec", DoNotGenerateAcw=true)]
		public partial class MeasureSpec : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View$MeasureSpec", typeof (MeasureSpec));

			public override JniPeerMembers JniPeerMembers => _members;

			protected MeasureSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static unsafe int MakeMeasureSpec (int size, MeasureSpecMode mode)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue ((int) mode);
				return _members.StaticMethods.InvokeInt32Method ("makeMeasureSpec.(II)I", __args);
			}

			public static unsafe MeasureSpecMode GetMode (int measureSpec)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (measureSpec);
				return (MeasureSpecMode) _members.StaticMethods.InvokeInt32Method ("getMode.(I)I", __args);
			}

			public static unsafe int GetSize (int measureSpec)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (measureSpec);
				return _members.StaticMethods.InvokeInt32Method ("getSize.(I)I", __args);
			}
		}
	}

	public enum MeasureSpecMode {
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public abstract partial class ViewGroup : View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup", typeof (ViewGroup));

		public override JniPeerMembers JniPeerMembers => _members;

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw=true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup$LayoutParams", typeof (LayoutParams));

			public override JniPeerMembers JniPeerMembers => _members;

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public unsafe LayoutParams (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Like the View constructor in this stub, this one has no early return when a
				// handle is already set, which Mono.Android's constructor has.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			}
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	internal partial class ViewGroupInvoker : ViewGroup
	{
		public ViewGroupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
