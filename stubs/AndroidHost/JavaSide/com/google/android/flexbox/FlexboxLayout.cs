// Stand-in for com.google.android.flexbox.FlexboxLayout (Java side): a view group that keeps its flex settings and
// children and, when the host lays it out, puts its children into flex lines along the main axis.
using android.view;

namespace com.google.android.flexbox
{
	public class FlexboxLayout : ViewGroup, FlexContainer
	{
		const int ROW = 0, ROW_REVERSE = 1;
		const int NOWRAP = 0;
		// The stand-in's layout params carry no flex grow or shrink: every item has the defaults.
		const float FLEX_GROW_DEFAULT = 0f, FLEX_SHRINK_DEFAULT = 1f;

		int flexDirection, flexWrap, justifyContent, alignItems, alignContent;
		int maxLine = FlexContainer.NOT_SET;
		java.util.List flexLines = new java.util.ArrayList ();

		public FlexboxLayout (global::android.content.Context context) : base (context) { }

		public int getFlexDirection () => flexDirection;
		public void setFlexDirection (int flexDirection) => this.flexDirection = flexDirection;
		public int getFlexWrap () => flexWrap;
		public void setFlexWrap (int flexWrap) => this.flexWrap = flexWrap;
		public int getJustifyContent () => justifyContent;
		public void setJustifyContent (int justifyContent) => this.justifyContent = justifyContent;
		public int getAlignItems () => alignItems;
		public void setAlignItems (int alignItems) => this.alignItems = alignItems;
		public int getAlignContent () => alignContent;
		public void setAlignContent (int alignContent) => this.alignContent = alignContent;
		public int getMaxLine () => maxLine;
		public void setMaxLine (int maxLine) => this.maxLine = maxLine;

		public bool isMainAxisDirectionHorizontal () => flexDirection == ROW || flexDirection == ROW_REVERSE;

		public int getFlexItemCount () => getChildCount ();
		public View? getFlexItemAt (int index) => getChildAt (index);
		// The stand-in's layout params carry no order: the reordered items are the children in their order.
		public View? getReorderedFlexItemAt (int index) => getChildAt (index);
		// The children are the views: there is no view cache to update.
		public void updateViewCache (int position, View? view) { }

		/// <summary>The flex lines that hold at least one item that is not gone, in a new list.</summary>
		public java.util.List getFlexLines ()
		{
			var lines = new java.util.ArrayList ();
			for (int i = 0; i < flexLines.size (); i++) {
				if (lineAt (i).itemCountNotGone > 0)
					lines.add (lineAt (i));
			}
			return lines;
		}

		public java.util.List getFlexLinesInternal () => flexLines;
		public void setFlexLines (java.util.List flexLines) => this.flexLines = flexLines;
		FlexLine lineAt (int index) => (FlexLine) flexLines.get (index)!;

		public int getLargestMainSize ()
		{
			int largest = 0;
			for (int i = 0; i < flexLines.size (); i++)
				largest = System.Math.Max (largest, lineAt (i).mainSize);
			return largest;
		}

		public int getSumOfCrossSize ()
		{
			int sum = 0;
			for (int i = 0; i < flexLines.size (); i++)
				sum += lineAt (i).crossSize;
			return sum;
		}

		// There are no dividers: items and lines take no room beyond their own sizes.
		public int getDecorationLengthMainAxis (View? view, int index, int indexInFlexLine) => 0;
		public int getDecorationLengthCrossAxis (View? view) => 0;
		public void onNewFlexItemAdded (View? view, int index, int indexInFlexLine, FlexLine? flexLine) { }
		public void onNewFlexLineAdded (FlexLine? flexLine) { }

		public int getChildWidthMeasureSpec (int widthSpec, int padding, int childDimension) => getChildMeasureSpec (widthSpec, padding, childDimension);
		public int getChildHeightMeasureSpec (int heightSpec, int padding, int childDimension) => getChildMeasureSpec (heightSpec, padding, childDimension);

		protected override void onLayout (bool changed, int left, int top, int right, int bottom) => computeFlexLines ();

		/// <summary>
		/// Puts the children into flex lines: each child measured against the container's frame less its padding, a new
		/// line when the child does not fit the main axis (only if flexWrap wraps, and no more lines than maxLine).
		/// </summary>
		void computeFlexLines ()
		{
			bool horizontal = isMainAxisDirectionHorizontal ();
			int mainPadding = horizontal ? getPaddingLeft () + getPaddingRight () : getPaddingTop () + getPaddingBottom ();
			int crossPadding = horizontal ? getPaddingTop () + getPaddingBottom () : getPaddingLeft () + getPaddingRight ();
			int widthSpec = MeasureSpec.makeMeasureSpec (getWidth (), MeasureSpec.EXACTLY);
			int heightSpec = MeasureSpec.makeMeasureSpec (getHeight (), MeasureSpec.EXACTLY);
			int available = System.Math.Max (0, (horizontal ? getWidth () : getHeight ()) - mainPadding);
			var lines = new java.util.ArrayList ();
			FlexLine? line = null;
			for (int i = 0; i < children.Count; i++) {
				var child = children [i];
				var lp = child.getLayoutParams ()!;
				int width = MeasureSpec.getSize (getChildWidthMeasureSpec (widthSpec, horizontal ? mainPadding : crossPadding, lp.width));
				int height = MeasureSpec.getSize (getChildHeightMeasureSpec (heightSpec, horizontal ? crossPadding : mainPadding, lp.height));
				int childMain = horizontal ? width : height;
				int childCross = horizontal ? height : width;
				bool gone = child.getVisibility () == GONE;
				bool wrap = line != null && flexWrap != NOWRAP && !gone && line.itemCountNotGone > 0
					&& line.mainSize + childMain > available && (maxLine == FlexContainer.NOT_SET || lines.size () < maxLine);
				if (line == null || wrap) {
					line = new FlexLine { firstIndex = i };
					lines.add (line);
					onNewFlexLineAdded (line);
				}
				line.itemCount++;
				if (!gone) {
					line.itemCountNotGone++;
					line.mainSize += childMain;
					line.crossSize = System.Math.Max (line.crossSize, childCross);
					line.totalFlexGrow += FLEX_GROW_DEFAULT;
					line.totalFlexShrink += FLEX_SHRINK_DEFAULT;
				}
				onNewFlexItemAdded (child, i, line.itemCount - 1, line);
			}
			flexLines = lines;
		}
	}
}
