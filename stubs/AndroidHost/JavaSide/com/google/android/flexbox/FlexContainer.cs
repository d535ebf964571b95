// Stand-in for com.google.android.flexbox.FlexContainer (Java side): what a container that lays its children out
// in flex lines offers to its flexbox helpers.
using android.view;

namespace com.google.android.flexbox
{
	public interface FlexContainer
	{
		const int NOT_SET = -1;

		int getFlexItemCount ();
		View? getFlexItemAt (int index);
		View? getReorderedFlexItemAt (int index);
		void addView (View? view);
		void addView (View? view, int index);
		void removeAllViews ();
		void removeViewAt (int index);
		int getFlexDirection ();
		void setFlexDirection (int flexDirection);
		int getFlexWrap ();
		void setFlexWrap (int flexWrap);
		int getJustifyContent ();
		void setJustifyContent (int justifyContent);
		int getAlignContent ();
		void setAlignContent (int alignContent);
		int getAlignItems ();
		void setAlignItems (int alignItems);
		java.util.List getFlexLines ();
		bool isMainAxisDirectionHorizontal ();
		int getDecorationLengthMainAxis (View? view, int index, int indexInFlexLine);
		int getDecorationLengthCrossAxis (View? view);
		int getPaddingTop ();
		int getPaddingLeft ();
		int getPaddingRight ();
		int getPaddingBottom ();
		int getPaddingStart ();
		int getPaddingEnd ();
		int getChildWidthMeasureSpec (int widthSpec, int padding, int childDimension);
		int getChildHeightMeasureSpec (int heightSpec, int padding, int childDimension);
		int getLargestMainSize ();
		int getSumOfCrossSize ();
		void onNewFlexItemAdded (View? view, int index, int indexInFlexLine, FlexLine? flexLine);
		void onNewFlexLineAdded (FlexLine? flexLine);
		void setFlexLines (java.util.List flexLines);
		int getMaxLine ();
		void setMaxLine (int maxLine);
		java.util.List getFlexLinesInternal ();
		void updateViewCache (int position, View? view);
	}
}
