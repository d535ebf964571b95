// Stand-in for the binding runtime's Android.Widget.FrameLayout and PopupMenu peers (android.widget.FrameLayout,
// PopupMenu) and PopupMenu.IOnMenuItemClickListener with its invoker.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public partial class FrameLayout : Android.Views.ViewGroup
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/FrameLayout", typeof (FrameLayout));

		public override JniPeerMembers JniPeerMembers => _members;

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe FrameLayout (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}
	}

	[Register ("android/widget/PopupMenu", DoNotGenerateAcw=true)]
	public partial class PopupMenu : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/PopupMenu", typeof (PopupMenu));

		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Only this handle constructor, unlike Mono.Android: PopupMenu (Context, View), Show, Menu
		/// and SetOnMenuItemClickListener are absent here.
		/// </summary>
		protected PopupMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/PopupMenu$OnMenuItemClickListener", "", "Android.Widget.PopupMenu/IOnMenuItemClickListenerInvoker")]
		public partial interface IOnMenuItemClickListener : IJavaObject, IDisposable, IJavaPeerable
		{
			[Register ("onMenuItemClick", "(Landroid/view/MenuItem;)Z", "GetOnMenuItemClick_Landroid_view_MenuItem_Handler:Android.Widget.PopupMenu/IOnMenuItemClickListenerInvoker, AndroidHost")]
			bool OnMenuItemClick (Android.Views.IMenuItem? item);
		}

		[Register ("android/widget/PopupMenu$OnMenuItemClickListener", DoNotGenerateAcw=true)]
		internal partial class IOnMenuItemClickListenerInvoker : Java.Lang.Object, IOnMenuItemClickListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/PopupMenu$OnMenuItemClickListener", typeof (IOnMenuItemClickListenerInvoker));

			public override JniPeerMembers JniPeerMembers => _members;

			public IOnMenuItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			static Delegate? cb_onMenuItemClick_Landroid_view_MenuItem_;
#pragma warning disable 0169
			static Delegate GetOnMenuItemClick_Landroid_view_MenuItem_Handler ()
			{
				if (cb_onMenuItemClick_Landroid_view_MenuItem_ == null)
					cb_onMenuItemClick_Landroid_view_MenuItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMenuItemClick_Landroid_view_MenuItem_);
				return cb_onMenuItemClick_Landroid_view_MenuItem_;
			}

			static bool n_OnMenuItemClick_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
			{
				var __this = Java.Lang.Object.GetObject<IOnMenuItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var item = Java.Lang.Object.GetObject<Android.Views.IMenuItem> (native_item, JniHandleOwnership.DoNotTransfer);
				return __this.OnMenuItemClick (item);
			}
#pragma warning restore 0169

			public unsafe bool OnMenuItemClick (Android.Views.IMenuItem? item)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (item == null ? IntPtr.Zero : item.Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("onMenuItemClick.(Landroid/view/MenuItem;)Z", this, __args);
			}
		}
	}
}
