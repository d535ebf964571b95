// Stand-in for the binding runtime's Android.Views.KeyEvent and MotionEvent peers (android.view.KeyEvent, MotionEvent) with
// their action, key code and meta-state enums: a key press or a touch.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	/// <summary>
	/// Each of these enums holds only part of the binding's values; KeyEventActions lacks Multiple
	/// and MotionEventActions lacks Outside and the pointer actions, so casting an unlisted Java
	/// value gives an unnamed enum value.
	/// </summary>
	public enum KeyEventActions {
		Down = 0,
		Up = 1,
	}

	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	[Flags]
	public enum MetaKeyStates {
		None = 0,
		ShiftOn = 0x1,
		AltOn = 0x2,
		CtrlOn = 0x1000,
	}

	public enum Keycode {
		Unknown = 0,
		Back = 4,
		Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16,
		A = 29, B = 30, C = 31, D = 32, E = 33, F = 34, G = 35, H = 36, I = 37, J = 38, K = 39, L = 40, M = 41,
		N = 42, O = 43, P = 44, Q = 45, R = 46, S = 47, T = 48, U = 49, V = 50, W = 51, X = 52, Y = 53, Z = 54,
		Tab = 61,
		Space = 62,
		Enter = 66,
		Del = 67,
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw=true)]
	public partial class KeyEvent : Java.Lang.Object
	{
		/// <summary>
		/// KeyEvent and MotionEvent derive straight from Java.Lang.Object in this stub, unlike the
		/// binding, where both derive from Android.Views.InputEvent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/KeyEvent", typeof (KeyEvent));

		public override JniPeerMembers JniPeerMembers => _members;

		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe KeyEvent (KeyEventActions action, Keycode code) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) action);
			__args [1] = new JniArgumentValue ((int) code);
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		public unsafe KeyEvent (long downTime, long eventTime, KeyEventActions action, Keycode code, int repeat, MetaKeyStates metaState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (downTime);
			__args [1] = new JniArgumentValue (eventTime);
			__args [2] = new JniArgumentValue ((int) action);
			__args [3] = new JniArgumentValue ((int) code);
			__args [4] = new JniArgumentValue (repeat);
			__args [5] = new JniArgumentValue ((int) metaState);
			var __r = _members.InstanceMethods.StartCreateInstance ("(JJIIII)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(JJIIII)V", this, __args);
		}

		public unsafe KeyEventActions Action => (KeyEventActions) _members.InstanceMethods.InvokeNonvirtualInt32Method ("getAction.()I", this, null);

		public unsafe Keycode KeyCode => (Keycode) _members.InstanceMethods.InvokeNonvirtualInt32Method ("getKeyCode.()I", this, null);

		public unsafe MetaKeyStates MetaState => (MetaKeyStates) _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMetaState.()I", this, null);

		public unsafe bool IsCtrlPressed => _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCtrlPressed.()Z", this, null);

		public unsafe bool IsShiftPressed => _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isShiftPressed.()Z", this, null);

		public unsafe bool IsAltPressed => _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAltPressed.()Z", this, null);
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw=true)]
	public sealed partial class MotionEvent : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/MotionEvent", typeof (MotionEvent));

		public override JniPeerMembers JniPeerMembers => _members;

		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static unsafe MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (downTime);
			__args [1] = new JniArgumentValue (eventTime);
			__args [2] = new JniArgumentValue ((int) action);
			__args [3] = new JniArgumentValue (x);
			__args [4] = new JniArgumentValue (y);
			__args [5] = new JniArgumentValue ((int) metaState);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("obtain.(JJIFFI)Landroid/view/MotionEvent;", __args);
			return Java.Lang.Object.GetObject<MotionEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		public unsafe MotionEventActions Action => (MotionEventActions) _members.InstanceMethods.InvokeNonvirtualInt32Method ("getAction.()I", this, null);

		public unsafe float GetX () => _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getX.()F", this, null);

		public unsafe float GetY () => _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getY.()F", this, null);
	}
}
