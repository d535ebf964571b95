// Stand-in for the device's android.view.View ids, visibility, state and input (Java side): the device delivers a
// touch, a key or a click through dispatchTouchEvent / dispatchKeyEvent(PreIme) / performClick; a ViewGroup holds
// its children; one view of a view tree has the focus.
namespace android.view
{
	public partial class View
	{
		public const int NO_ID = -1;
		public const int VISIBLE = 0;
		public const int INVISIBLE = 4;
		public const int GONE = 8;

		int id = NO_ID;
		int visibility = VISIBLE;
		bool selected, enabled = true;
		OnTouchListener? touchListener;
		OnClickListener? clickListener;
		internal ViewGroup? parent;
		bool focused;

		public int getId () => id;

		public void setId (int id) => this.id = id;

		public int getVisibility () => visibility;

		public void setVisibility (int visibility)
		{
			if (visibility != VISIBLE && visibility != INVISIBLE && visibility != GONE)
				throw new java.lang.IllegalArgumentException ("visibility " + visibility);
			this.visibility = visibility;
		}

		public View? findViewById (int id) => id == NO_ID ? null : findViewTraversal (id);

		protected virtual View? findViewTraversal (int id) => this.id == id ? this : null;

		public ViewGroup? getParent () => parent;

		public bool isFocused () => focused;

		/// <summary>The view takes the focus from the view of its tree that had it.</summary>
		public bool requestFocus ()
		{
			View root = this;
			while (root.parent != null)
				root = root.parent;
			root.clearFocusTree ();
			focused = true;
			return true;
		}

		internal virtual void clearFocusTree () => focused = false;

		public bool isSelected () => selected;

		public void setSelected (bool selected) => this.selected = selected;

		public bool isEnabled () => enabled;

		public void setEnabled (bool enabled) => this.enabled = enabled;

		public void setOnTouchListener (OnTouchListener? l) => touchListener = l;

		public void setOnClickListener (OnClickListener? l) => clickListener = l;

		/// <summary>The device's click on the view: its click listener hears it; true when there is one.</summary>
		public bool performClick ()
		{
			if (clickListener == null)
				return false;
			clickListener.onClick (this);
			return true;
		}

		public virtual bool dispatchTouchEvent (MotionEvent e)
		{
			if (touchListener != null && touchListener.onTouch (this, e))
				return true;
			return onTouchEvent (e);
		}

		public virtual bool onTouchEvent (MotionEvent e) => false;

		public virtual bool dispatchKeyEvent (KeyEvent e)
		{
			if (e.getAction () == KeyEvent.ACTION_DOWN)
				return onKeyDown (e.getKeyCode (), e);
			if (e.getAction () == KeyEvent.ACTION_UP)
				return onKeyUp (e.getKeyCode (), e);
			return false;
		}

		/// <summary>A key before the input method sees it (e.g. the back key that closes the keyboard).</summary>
		public bool dispatchKeyEventPreIme (KeyEvent e) => onKeyPreIme (e.getKeyCode (), e);

		public virtual bool onKeyPreIme (int keyCode, KeyEvent e) => false;

		public virtual bool onKeyDown (int keyCode, KeyEvent e) => false;

		public virtual bool onKeyUp (int keyCode, KeyEvent e) => false;

		public interface OnTouchListener
		{
			bool onTouch (View v, MotionEvent e);
		}

		public interface OnClickListener
		{
			void onClick (View v);
		}
	}

	public abstract partial class ViewGroup
	{
		public void removeView (View view)
		{
			if (children.Remove (view))
				view.parent = null;
		}

		internal override void clearFocusTree ()
		{
			base.clearFocusTree ();
			foreach (var child in children)
				child.clearFocusTree ();
		}

		protected override View? findViewTraversal (int id)
		{
			if (getId () == id)
				return this;
			foreach (var child in children) {
				var found = child.findViewById (id);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
