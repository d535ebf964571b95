// Stand-in for the binding runtime's Android.Views.IMenuItem peer (android.view.MenuItem) with its invoker; the handlers
// let the Java side ask a managed menu item.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public partial interface IMenuItem : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Only the item id and the checked state are bound in this stub, while the platform
		/// IMenuItem has many more members, such as its title, icon and visibility.
		/// </summary>
		int ItemId {
			[Register ("getItemId", "()I", "GetGetItemIdHandler:Android.Views.IMenuItemInvoker, AndroidHost")] get;
		}

		bool IsChecked {
			[Register ("isChecked", "()Z", "GetIsCheckedHandler:Android.Views.IMenuItemInvoker, AndroidHost")] get;
		}

		[Register ("setChecked", "(Z)Landroid/view/MenuItem;", "GetSetChecked_ZHandler:Android.Views.IMenuItemInvoker, AndroidHost")]
		IMenuItem? SetChecked (bool @checked);
	}

	[Register ("android/view/MenuItem", DoNotGenerateAcw=true)]
	internal partial class IMenuItemInvoker : Java.Lang.Object, IMenuItem
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/MenuItem", typeof (IMenuItemInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public IMenuItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate? cb_getItemId;
		static Delegate? cb_isChecked;
		static Delegate? cb_setChecked_Z;
#pragma warning disable 0169
		static Delegate GetGetItemIdHandler ()
		{
			if (cb_getItemId == null)
				cb_getItemId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemId);
			return cb_getItemId;
		}

		static int n_GetItemId (IntPtr jnienv, IntPtr native__this) => Java.Lang.Object.GetObject<IMenuItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ItemId;

		static Delegate GetIsCheckedHandler ()
		{
			if (cb_isChecked == null)
				cb_isChecked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsChecked);
			return cb_isChecked;
		}

		static bool n_IsChecked (IntPtr jnienv, IntPtr native__this) => Java.Lang.Object.GetObject<IMenuItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsChecked;

		static Delegate GetSetChecked_ZHandler ()
		{
			if (cb_setChecked_Z == null)
				cb_setChecked_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetChecked_Z);
			return cb_setChecked_Z;
		}

		static IntPtr n_SetChecked_Z (IntPtr jnienv, IntPtr native__this, bool @checked)
		{
			var __this = Java.Lang.Object.GetObject<IMenuItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetChecked (@checked));
		}
#pragma warning restore 0169

		public unsafe int ItemId => _members.InstanceMethods.InvokeAbstractInt32Method ("getItemId.()I", this, null);

		public unsafe bool IsChecked => _members.InstanceMethods.InvokeAbstractBooleanMethod ("isChecked.()Z", this, null);

		public unsafe IMenuItem? SetChecked (bool @checked)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@checked);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setChecked.(Z)Landroid/view/MenuItem;", this, __args);
			return Java.Lang.Object.GetObject<IMenuItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
