// Stand-in for the device's android.view.KeyEvent and MotionEvent (Java side): a key press or a touch, as the
// device delivers them to a view.
namespace android.view
{
	public class KeyEvent
	{
		public const int ACTION_DOWN = 0;
		public const int ACTION_UP = 1;
		public const int KEYCODE_BACK = 4;
		public const int KEYCODE_B = 30;
		public const int KEYCODE_I = 37;
		public const int KEYCODE_U = 49;
		public const int KEYCODE_ENTER = 66;
		public const int KEYCODE_DEL = 67;
		public const int META_SHIFT_ON = 0x1;
		public const int META_ALT_ON = 0x2;
		public const int META_CTRL_ON = 0x1000;

		readonly long downTime, eventTime;
		readonly int action, code, repeat, metaState;

		public KeyEvent (int action, int code) : this (0, 0, action, code, 0, 0) { }

		public KeyEvent (long downTime, long eventTime, int action, int code, int repeat, int metaState)
		{
			this.downTime = downTime;
			this.eventTime = eventTime;
			this.action = action;
			this.code = code;
			this.repeat = repeat;
			this.metaState = metaState;
		}

		public long getDownTime () => downTime;
		public long getEventTime () => eventTime;
		public int getAction () => action;
		public int getKeyCode () => code;
		public int getRepeatCount () => repeat;
		public int getMetaState () => metaState;
		public bool isShiftPressed () => (metaState & META_SHIFT_ON) != 0;
		public bool isAltPressed () => (metaState & META_ALT_ON) != 0;
		public bool isCtrlPressed () => (metaState & META_CTRL_ON) != 0;
	}

	public sealed class MotionEvent
	{
		public const int ACTION_DOWN = 0;
		public const int ACTION_UP = 1;
		public const int ACTION_MOVE = 2;
		public const int ACTION_CANCEL = 3;

		readonly long downTime, eventTime;
		readonly int action, metaState;
		readonly float x, y;

		MotionEvent (long downTime, long eventTime, int action, float x, float y, int metaState)
		{
			this.downTime = downTime;
			this.eventTime = eventTime;
			this.action = action;
			this.x = x;
			this.y = y;
			this.metaState = metaState;
		}

		/// <summary>
		/// Each call makes a new event and there is no recycle. The device's obtain reuses events
		/// from a pool.
		/// </summary>
		public static MotionEvent obtain (long downTime, long eventTime, int action, float x, float y, int metaState) => new (downTime, eventTime, action, x, y, metaState);

		public long getDownTime () => downTime;
		public long getEventTime () => eventTime;
		public int getAction () => action;
		public float getX () => x;
		public float getY () => y;
		public int getMetaState () => metaState;
	}

	public interface MenuItem
	{
		int getItemId ();
		bool isChecked ();
		MenuItem setChecked (bool @checked);
	}
}
