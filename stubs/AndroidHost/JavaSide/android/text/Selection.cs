// Stand-in for the device's android.text.Selection (Java side): the cursor and selection of a text are two
// POINT spans on it, so they follow its edits.
namespace android.text
{
	public static class Selection
	{
		public static readonly object SELECTION_START = new NoCopySpan.Concrete ();
		public static readonly object SELECTION_END = new NoCopySpan.Concrete ();

		public static int getSelectionStart (java.lang.CharSequence text) => text is Spanned spanned ? spanned.getSpanStart (SELECTION_START) : -1;

		public static int getSelectionEnd (java.lang.CharSequence text) => text is Spanned spanned ? spanned.getSpanStart (SELECTION_END) : -1;

		public static void setSelection (Spannable text, int start, int stop)
		{
			text.setSpan (SELECTION_START, start, start, Spanned.SPAN_POINT_POINT | Spanned.SPAN_INTERMEDIATE);
			text.setSpan (SELECTION_END, stop, stop, Spanned.SPAN_POINT_POINT);
		}

		public static void setSelection (Spannable text, int index) => setSelection (text, index, index);

		public static void selectAll (Spannable text) => setSelection (text, 0, text.length ());

		public static void removeSelection (Spannable text)
		{
			text.removeSpan (SELECTION_START);
			text.removeSpan (SELECTION_END);
		}
	}
}
