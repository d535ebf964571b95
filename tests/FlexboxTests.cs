// Jobs F1-F4 of Google.FlexboxLayout: a Java FlexboxLayout, made through JNI as a layout inflater makes it, used
// through IFlexContainer; and the rules its flex lines rest on (wrap or not, row or column, max line).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Views;
using Google.Flexbox;
using Xunit;

public class FlexboxTests
{
	/// <summary>
	/// Named values for direction and wrap; the other settings are passed as bare numbers and only
	/// read back.
	/// </summary>
	const int Row = 0, RowReverse = 1, Column = 2, Wrap = 1;
	readonly Activity activity = new Activity ();

	/// <summary>
	/// Calls the Java constructor that takes a Context, as an inflater would, and wraps the new
	/// object, taking over its local reference. The class reference is needed only for the lookup,
	/// so it is deleted afterwards.
	/// </summary>
	unsafe IFlexContainer NewFlexboxLayout ()
	{
		IntPtr cls = JNIEnv.FindClass ("com/google/android/flexbox/FlexboxLayout");
		IntPtr ctor = JNIEnv.GetMethodID (cls, "<init>", "(Landroid/content/Context;)V");
		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (activity);
		var flex = Java.Lang.Object.GetObject<IFlexContainer> (JNIEnv.NewObject (cls, ctor, args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (cls);
		return flex;
	}

	/// <summary>
	/// Rewraps the same Java object as a View, without taking ownership, to reach SetPadding and
	/// Layout.
	/// </summary>
	static View AsView (IFlexContainer flex) => Java.Lang.Object.GetObject<View> (flex.Handle, JniHandleOwnership.DoNotTransfer)!;

	View Child (int width, int height) => new View (activity) { LayoutParameters = new ViewGroup.LayoutParams (width, height) };

	/// <summary>Adds children of these sizes, gives the container 10 of padding on each side and lays it out to this frame.</summary>
	IFlexContainer LayOut (IFlexContainer flex, int width, int height, params (int Width, int Height) [] sizes)
	{
		foreach (var size in sizes)
			flex.AddView (Child (size.Width, size.Height));
		// Padding is set before Layout, so the lines are computed inside the 10 on each side.
		AsView (flex).SetPadding (10, 10, 10, 10);
		AsView (flex).Layout (0, 0, width, height);
		return flex;
	}

	/// <summary>
	/// Packs a line's main size, cross size, item count, count of items that are not gone, and
	/// first index into one array for a single assert.
	/// </summary>
	static int [] Figures (FlexLine line) => new [] { line.MainSize, line.CrossSize, line.ItemCount, line.ItemCountNotGone, line.FirstIndex };

	[Fact]
	public void F1_Settings_ReadBack ()
	{
		var flex = NewFlexboxLayout ();
		flex.FlexDirection = Column;
		flex.FlexWrap = Wrap;
		flex.JustifyContent = 3;
		flex.AlignItems = 2;
		flex.AlignContent = 4;
		flex.MaxLine = 5;
		AsView (flex).SetPadding (1, 2, 3, 4);
		Assert.Equal (new [] { Column, Wrap, 3, 2, 4, 5 }, new [] { flex.FlexDirection, flex.FlexWrap, flex.JustifyContent, flex.AlignItems, flex.AlignContent, flex.MaxLine });
		Assert.False (flex.IsMainAxisDirectionHorizontal);
		flex.FlexDirection = RowReverse;
		// RowReverse counts as horizontal, and Column does not.
		Assert.True (flex.IsMainAxisDirectionHorizontal);
		// Start and end padding read back as the left and right values, 1 and 3.
		Assert.Equal (new [] { 1, 2, 3, 4, 1, 3 }, new [] { flex.PaddingLeft, flex.PaddingTop, flex.PaddingRight, flex.PaddingBottom, flex.PaddingStart, flex.PaddingEnd });
	}

	[Fact]
	public void F2_Children_KeptInOrder ()
	{
		var flex = NewFlexboxLayout ();
		View a = Child (10, 10), b = Child (20, 20), c = Child (30, 30);
		flex.AddView (a);
		flex.AddView (b);
		// Inserting c at index 0 gives the order c, a, b.
		flex.AddView (c, 0);
		flex.UpdateViewCache (2, b);
		Assert.Equal (3, flex.FlexItemCount);
		Assert.Same (c, flex.GetFlexItemAt (0));
		Assert.Same (a, flex.GetReorderedFlexItemAt (1));
		Assert.Same (b, flex.GetFlexItemAt (2));
		// Adding null throws on the Java side.
		Assert.ThrowsAny<Java.Lang.Throwable> (() => flex.AddView (null!));
		// Removing index 0 takes out c, so a comes first.
		flex.RemoveViewAt (0);
		Assert.Same (a, flex.GetFlexItemAt (0));
		flex.RemoveAllViews ();
		Assert.Equal (0, flex.FlexItemCount);
	}

	[Fact]
	public void F3_Lines_WrapAtTheWidthLessPadding ()
	{
		var flex = NewFlexboxLayout ();
		flex.FlexWrap = Wrap;
		var gone = Child (50, 80);
		gone.Visibility = ViewStates.Gone;
		flex.AddView (gone);
		// 300 less 2 x 10 of padding leaves 280: the gone child and 100 + 120 on the first line, 90 on the second.
		LayOut (flex, 300, 200, (100, 50), (120, 40), (90, 60));
		var lines = flex.FlexLines!;
		Assert.Equal (2, lines.Count);
		// The gone child counts in ItemCount (3) but not in ItemCountNotGone (2). The cross size
		// is 50, the tallest visible child, so the gone child's 80 is left out. The second line
		// starts at index 3.
		Assert.Equal (new [] { 220, 50, 3, 2, 0 }, Figures (lines [0]));
		Assert.Equal (new [] { 90, 60, 1, 1, 3 }, Figures (lines [1]));
		Assert.Equal ((0f, 2f), (lines [0].TotalFlexGrow, lines [0].TotalFlexShrink));
		Assert.Equal (2, flex.FlexLinesInternal.Count);
		// LargestMainSize is the longer line, 220, and SumOfCrossSize adds 50 and 60 to give 110.
		Assert.Equal ((220, 110), (flex.LargestMainSize, flex.SumOfCrossSize));
		// Keeping only the second line recomputes both figures from it: 90 and 60.
		flex.FlexLines = new List<FlexLine> { lines [1] };
		Assert.Same (lines [1], Assert.Single (flex.FlexLines!));
		Assert.Equal ((90, 60), (flex.LargestMainSize, flex.SumOfCrossSize));
	}

	[Fact]
	public void F3_Rule_NoWrap_OneLine ()
	{
		// Without wrap, all three children share one line even though 100 + 120 + 90 = 310 exceeds
		// the 280 inside the padding.
		var flex = LayOut (NewFlexboxLayout (), 300, 200, (100, 50), (120, 40), (90, 60));
		Assert.Equal (new [] { 310, 60, 3, 3, 0 }, Figures (Assert.Single (flex.FlexLines!)));
	}

	[Fact]
	public void F3_Rule_Column_LinesRunAlongTheHeight ()
	{
		var flex = NewFlexboxLayout ();
		flex.FlexDirection = Column;
		flex.FlexWrap = Wrap;
		// 200 less 2 x 10 of padding leaves 180: heights 50 + 90 on the first line, 60 on the second.
		LayOut (flex, 300, 200, (100, 50), (120, 90), (90, 60));
		var lines = flex.FlexLines!;
		// The first line is 140 high and as wide as its widest child, 120; the second is 60 high
		// and 90 wide and starts at index 2.
		Assert.Equal (new [] { 140, 120, 2, 2, 0 }, Figures (lines [0]));
		Assert.Equal (new [] { 60, 90, 1, 1, 2 }, Figures (lines [1]));
	}

	[Fact]
	public void F3_Rule_MaxLine_CapsTheLines ()
	{
		var flex = NewFlexboxLayout ();
		flex.FlexWrap = Wrap;
		flex.MaxLine = 2;
		// The 130 inside the padding fits one child per line, which would give three lines.
		// MaxLine 2 keeps 100 alone on the first line and puts 120 and 90 together on the second.
		LayOut (flex, 150, 200, (100, 50), (120, 40), (90, 60));
		Assert.Equal (new [] { 1, 2 }, new [] { flex.FlexLines! [0].ItemCount, flex.FlexLines! [1].ItemCount });
	}

	[Fact]
	public void F4_Measuring_ChildSpecsAndNoDecorations ()
	{
		var flex = LayOut (NewFlexboxLayout (), 300, 200, (100, 50));
		// The width spec is the parent's 300 less the 20 of padding passed in, 280, still Exactly
		// for MatchParent. The height spec for WrapContent under AtMost 200 becomes AtMost 180.
		int spec = flex.GetChildWidthMeasureSpec (View.MeasureSpec.MakeMeasureSpec (300, MeasureSpecMode.Exactly), 20, ViewGroup.LayoutParams.MatchParent);
		Assert.Equal ((MeasureSpecMode.Exactly, 280), (View.MeasureSpec.GetMode (spec), View.MeasureSpec.GetSize (spec)));
		spec = flex.GetChildHeightMeasureSpec (View.MeasureSpec.MakeMeasureSpec (200, MeasureSpecMode.AtMost), 20, ViewGroup.LayoutParams.WrapContent);
		Assert.Equal ((MeasureSpecMode.AtMost, 180), (View.MeasureSpec.GetMode (spec), View.MeasureSpec.GetSize (spec)));
		// More padding than room leaves nothing, not a negative size.
		Assert.Equal (0, View.MeasureSpec.GetSize (flex.GetChildWidthMeasureSpec (View.MeasureSpec.MakeMeasureSpec (10, MeasureSpecMode.Exactly), 20, ViewGroup.LayoutParams.MatchParent)));
		var child = flex.GetFlexItemAt (0)!;
		var line = flex.FlexLines! [0];
		// No decoration is added on either axis for this child.
		Assert.Equal ((0, 0), (flex.GetDecorationLengthMainAxis (child, 0, 0), flex.GetDecorationLengthCrossAxis (child)));
		// Calling the two callbacks directly leaves the line's figures as the layout set them.
		flex.OnNewFlexLineAdded (line);
		flex.OnNewFlexItemAdded (child, 0, 0, line);
		Assert.Equal (new [] { 100, 50, 1, 1, 0 }, Figures (line));
	}
}
