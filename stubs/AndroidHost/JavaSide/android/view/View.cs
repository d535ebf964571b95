// Stand-in for the device's android.view.View and ViewGroup (Java side): a view keeps its context and its frame,
// its padding, layout params and visibility; a view group keeps its children in order and measures them.
using System.Collections.Generic;

namespace android.view
{
	public partial class View
	{
		readonly android.content.Context context;
		int paddingLeft, paddingTop, paddingRight, paddingBottom;
		int left, top, right, bottom;
		ViewGroup.LayoutParams? layoutParams;

		public View (android.content.Context context)
		{
			this.context = context;
		}

		public android.content.Context getContext () => context;

		public void setPadding (int left, int top, int right, int bottom)
		{
			paddingLeft = left;
			paddingTop = top;
			paddingRight = right;
			paddingBottom = bottom;
		}

		public int getPaddingLeft () => paddingLeft;
		public int getPaddingTop () => paddingTop;
		public int getPaddingRight () => paddingRight;
		public int getPaddingBottom () => paddingBottom;
		// Left to right only: start is left, end is right.
		public int getPaddingStart () => paddingLeft;
		public int getPaddingEnd () => paddingRight;

		public ViewGroup.LayoutParams? getLayoutParams () => layoutParams;
		public void setLayoutParams (ViewGroup.LayoutParams? @params)
		{
			if (@params == null)
				throw new java.lang.NullPointerException ("Layout parameters cannot be null");
			layoutParams = @params;
		}

		/// <summary>The host's layout pass gives the view its frame; the view then lays out what it holds.</summary>
		public void layout (int l, int t, int r, int b)
		{
			bool changed = l != left || t != top || r != right || b != bottom;
			left = l;
			top = t;
			right = r;
			bottom = b;
			onLayout (changed, l, t, r, b);
		}

		protected virtual void onLayout (bool changed, int left, int top, int right, int bottom) { }

		public int getWidth () => right - left;
		public int getHeight () => bottom - top;

		/// <summary>A measure spec: a mode in the top two bits, a size in the rest.</summary>
		public static class MeasureSpec
		{
			const int MODE_MASK = 3 << 30;
			public const int UNSPECIFIED = 0;
			public const int EXACTLY = 1 << 30;
			public const int AT_MOST = 2 << 30;

			public static int makeMeasureSpec (int size, int mode) => (size & ~MODE_MASK) | (mode & MODE_MASK);
			public static int getMode (int measureSpec) => measureSpec & MODE_MASK;
			public static int getSize (int measureSpec) => measureSpec & ~MODE_MASK;
		}
	}

	public abstract partial class ViewGroup : View
	{
		protected readonly List<View> children = new ();

		protected ViewGroup (android.content.Context context) : base (context) { }

		public void addView (View? child) => addView (child, -1);

		/// <summary>A negative index adds at the end; a child without layout params gets the default ones.</summary>
		public void addView (View? child, int index)
		{
			if (child == null)
				throw new java.lang.IllegalArgumentException ("Cannot add a null child view to a ViewGroup");
			if (child.parent != null)
				throw new java.lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			if (index > children.Count)
				throw new java.lang.IndexOutOfBoundsException ("index=" + index + " count=" + children.Count);
			if (child.getLayoutParams () == null)
				child.setLayoutParams (generateDefaultLayoutParams ());
			children.Insert (index < 0 ? children.Count : index, child);
			child.parent = this;
		}

		public void removeViewAt (int index)
		{
			children [index].parent = null;
			children.RemoveAt (index);
		}

		public void removeAllViews ()
		{
			foreach (var child in children)
				child.parent = null;
			children.Clear ();
		}

		public int getChildCount () => children.Count;
		public View? getChildAt (int index) => index < 0 || index >= children.Count ? null : children [index];

		protected virtual LayoutParams generateDefaultLayoutParams () => new LayoutParams (LayoutParams.WRAP_CONTENT, LayoutParams.WRAP_CONTENT);

		/// <summary>
		/// The spec a child is measured with along one axis, from the parent's spec, the parent's padding on that axis
		/// and the child's dimension (a size, MATCH_PARENT or WRAP_CONTENT).
		/// </summary>
		public static int getChildMeasureSpec (int spec, int padding, int childDimension)
		{
			int mode = MeasureSpec.getMode (spec);
			int size = System.Math.Max (0, MeasureSpec.getSize (spec) - padding);
			if (childDimension >= 0)
				return MeasureSpec.makeMeasureSpec (childDimension, MeasureSpec.EXACTLY);
			if (mode == MeasureSpec.EXACTLY && childDimension == LayoutParams.MATCH_PARENT)
				return MeasureSpec.makeMeasureSpec (size, MeasureSpec.EXACTLY);
			if (mode == MeasureSpec.UNSPECIFIED)
				return MeasureSpec.makeMeasureSpec (size, MeasureSpec.UNSPECIFIED);
			return MeasureSpec.makeMeasureSpec (size, MeasureSpec.AT_MOST);
		}

		public class LayoutParams
		{
			public const int MATCH_PARENT = -1;
			public const int WRAP_CONTENT = -2;

			public int width;
			public int height;

			public LayoutParams (int width, int height)
			{
				this.width = width;
				this.height = height;
			}
		}
	}
}
