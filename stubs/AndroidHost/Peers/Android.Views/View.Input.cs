// Stand-in for the binding runtime's Android.Views.View ids, visibility, focus, state and input (View.IOnTouchListener
// with its invoker, clicks, keys before the input method), and the ViewGroup children calls.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public partial class View
	{
		public virtual unsafe int Id {
			get => _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(I)V", this, __args);
			}
		}

		public virtual unsafe ViewStates Visibility {
			get => (ViewStates) _members.InstanceMethods.InvokeVirtualInt32Method ("getVisibility.()I", this, null);
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVisibility.(I)V", this, __args);
			}
		}

		public virtual unsafe bool IsFocused => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFocused.()Z", this, null);

		public unsafe bool RequestFocus () => _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("requestFocus.()Z", this, null);

		/// <summary>
		/// Only a getter here. Mono.Android's Selected also has a setter that calls setSelected.
		/// </summary>
		public virtual unsafe bool Selected => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSelected.()Z", this, null);

		/// <summary>
		/// Only a getter here. Mono.Android's Enabled also has a setter that calls setEnabled.
		/// </summary>
		public virtual unsafe bool Enabled => _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEnabled.()Z", this, null);

		public virtual unsafe bool PerformClick () => _members.InstanceMethods.InvokeVirtualBooleanMethod ("performClick.()Z", this, null);

		public virtual unsafe bool DispatchKeyEventPreIme (KeyEvent? e)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : e.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("dispatchKeyEventPreIme.(Landroid/view/KeyEvent;)Z", this, __args);
		}

		public unsafe View? FindViewById (int id)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("findViewById.(I)Landroid/view/View;", this, __args);
			return Java.Lang.Object.GetObject<View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public T? FindViewById<T> (int id) where T : View => (T?) FindViewById (id);

		public unsafe void SetOnTouchListener (IOnTouchListener? l)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (l == null ? IntPtr.Zero : l.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnTouchListener.(Landroid/view/View$OnTouchListener;)V", this, __args);
			GC.KeepAlive (l);
		}

		public virtual unsafe bool DispatchTouchEvent (MotionEvent? e)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : e.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("dispatchTouchEvent.(Landroid/view/MotionEvent;)Z", this, __args);
		}

		public virtual unsafe bool DispatchKeyEvent (KeyEvent? e)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : e.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("dispatchKeyEvent.(Landroid/view/KeyEvent;)Z", this, __args);
		}

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public partial interface IOnTouchListener : IJavaObject, IDisposable, IJavaPeerable
		{
			[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler:Android.Views.View/IOnTouchListenerInvoker, AndroidHost")]
			bool OnTouch (View? v, MotionEvent? e);
		}

		[Register ("android/view/View$OnTouchListener", DoNotGenerateAcw=true)]
		internal partial class IOnTouchListenerInvoker : Java.Lang.Object, IOnTouchListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View$OnTouchListener", typeof (IOnTouchListenerInvoker));

			public override JniPeerMembers JniPeerMembers => _members;

			public IOnTouchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			static Delegate? cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
					cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
				return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
			}

			static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, IntPtr native_e)
			{
				var __this = Java.Lang.Object.GetObject<IOnTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var v = Java.Lang.Object.GetObject<View> (native_v, JniHandleOwnership.DoNotTransfer);
				var e = Java.Lang.Object.GetObject<MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
				return __this.OnTouch (v, e);
			}
#pragma warning restore 0169

			public unsafe bool OnTouch (View? v, MotionEvent? e)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (v == null ? IntPtr.Zero : v.Handle);
				__args [1] = new JniArgumentValue (e == null ? IntPtr.Zero : e.Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("onTouch.(Landroid/view/View;Landroid/view/MotionEvent;)Z", this, __args);
			}
		}
	}

	public partial class ViewGroup
	{
		public virtual unsafe void AddView (View? child)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : child.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addView.(Landroid/view/View;)V", this, __args);
		}

		public virtual unsafe void AddView (View? child, int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : child.Handle);
			__args [1] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addView.(Landroid/view/View;I)V", this, __args);
		}

		public virtual unsafe void RemoveView (View? view)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : view.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeView.(Landroid/view/View;)V", this, __args);
		}

		public virtual unsafe int ChildCount => _members.InstanceMethods.InvokeVirtualInt32Method ("getChildCount.()I", this, null);

		public virtual unsafe View? GetChildAt (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getChildAt.(I)Landroid/view/View;", this, __args);
			return Java.Lang.Object.GetObject<View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
