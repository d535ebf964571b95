// Stand-in for com.google.android.flexbox.FlexLine (Java side): one line of flex items, as its container computed it.
namespace com.google.android.flexbox
{
	public class FlexLine
	{
		internal int mainSize, crossSize, itemCount, itemCountNotGone, firstIndex;
		internal float totalFlexGrow, totalFlexShrink;

		internal FlexLine () { }

		public int getMainSize () => mainSize;
		public int getCrossSize () => crossSize;
		public int getItemCount () => itemCount;
		public int getItemCountNotGone () => itemCountNotGone;
		public int getFirstIndex () => firstIndex;
		public float getTotalFlexGrow () => totalFlexGrow;
		public float getTotalFlexShrink () => totalFlexShrink;
	}
}
