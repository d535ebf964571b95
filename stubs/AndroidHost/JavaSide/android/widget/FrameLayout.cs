// Stand-in for the device's android.widget.FrameLayout and PopupMenu (Java side): a view group, and a menu of
// items whose click reaches its listener.
namespace android.widget
{
	public class FrameLayout : android.view.ViewGroup
	{
		public FrameLayout (android.content.Context context) : base (context) { }

		public FrameLayout (android.content.Context context, android.util.AttributeSet? attrs) : base (context) { }

		public FrameLayout (android.content.Context context, android.util.AttributeSet? attrs, int defStyleAttr) : base (context) { }
	}

	public class PopupMenu
	{
		readonly android.view.View anchor;
		OnMenuItemClickListener? listener;

		public PopupMenu (android.content.Context context, android.view.View anchor)
		{
			this.anchor = anchor;
		}

		public android.view.View getAnchor () => anchor;

		public void setOnMenuItemClickListener (OnMenuItemClickListener? listener) => this.listener = listener;

		/// <summary>The device's call when the user picks an item: the listener's answer, false without one.</summary>
		public bool performItemClick (android.view.MenuItem item) => listener != null && listener.onMenuItemClick (item);

		public interface OnMenuItemClickListener
		{
			bool onMenuItemClick (android.view.MenuItem item);
		}
	}
}
