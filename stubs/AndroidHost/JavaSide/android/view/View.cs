// Stand-in for the device's android.view.View and ViewGroup (Java side): a view keeps its context and its frame.
using System.Collections.Generic;

namespace android.view
{
	public partial class View
	{
		readonly android.content.Context context;

		public View (android.content.Context context)
		{
			this.context = context;
		}

		public android.content.Context getContext () => context;
	}

	public abstract partial class ViewGroup : View
	{
		protected readonly List<View> children = new ();

		protected ViewGroup (android.content.Context context) : base (context) { }
	}
}
