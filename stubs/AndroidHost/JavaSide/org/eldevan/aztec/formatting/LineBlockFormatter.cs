// Stand-in for the editor library's org.eldevan.aztec.formatting.LineBlockFormatter (Java side): what stands on one
// placeholder character at the selection: a horizontal rule (on a line of its own), an image, a video.
using android.text;
using org.eldevan.aztec.spans;

namespace org.eldevan.aztec.formatting
{
	public class LineBlockFormatter : AztecFormatter
	{
		public LineBlockFormatter (AztecText editor) : base (editor) { }

		public bool containsHeading (ITextFormat textFormat, int selStart, int selEnd) => getEditor ().getBlockFormatter ().containsHeading (textFormat, selStart, selEnd);

		/// <summary>A rule in place of the selection, on a line of its own, in no paragraph or heading.</summary>
		public void applyHorizontalRule ()
		{
			int at = Insert (new AztecHorizontalRuleSpan (null), true);
			getEditor ().getBlockFormatter ().ClearLeaves (at, at + 1);
			getEditor ().ContentChanged ();
		}

		public void insertImage (android.graphics.drawable.Drawable? drawable, org.xml.sax.Attributes? attributes, AztecText.OnImageTappedListener? onImageTappedListener, AztecText.OnMediaDeletedListener? onMediaDeletedListener)
		{
			Insert (new AztecImageSpan (drawable, Copy (attributes), onImageTappedListener, onMediaDeletedListener), false);
			getEditor ().setMediaAdded (true);
			getEditor ().ContentChanged ();
		}

		public void insertVideo (android.graphics.drawable.Drawable? drawable, org.xml.sax.Attributes? attributes, AztecText.OnVideoTappedListener? onVideoTappedListener, AztecText.OnMediaDeletedListener? onMediaDeletedListener)
		{
			Insert (new AztecVideoSpan (drawable, Copy (attributes), onVideoTappedListener, onMediaDeletedListener), false);
			getEditor ().setMediaAdded (true);
			getEditor ().ContentChanged ();
		}

		static AztecAttributes Copy (org.xml.sax.Attributes? attributes) => attributes == null ? new AztecAttributes () : new AztecAttributes (attributes);

		/// <summary>
		/// Replaces the selection with a placeholder character holding the span (at the end of a line it joins the blocks that
		/// end there); the cursor goes after it. Answers where it is.
		/// </summary>
		int Insert (object span, bool ownLine)
		{
			var text = getEditableText ();
			int start = System.Math.Min (getSelectionStart (), getSelectionEnd ()), end = System.Math.Max (getSelectionStart (), getSelectionEnd ());
			string content = text.ToString () ?? "", inserted = AztecParser.OBJECT_CHARACTER.ToString ();
			int at = start;
			if (ownLine && start > 0 && content [start - 1] != '\n') {
				inserted = "\n" + inserted;
				at++;
			}
			if (ownLine && end < content.Length && content [end] != '\n')
				inserted += "\n";
			text.replace (start, end, new java.lang.String (inserted));
			text.setSpan (span, at, at + 1, Spanned.SPAN_EXCLUSIVE_EXCLUSIVE);
			if (!ownLine)
				getEditor ().getBlockFormatter ().JoinInserted (at, at + 1);
			getEditor ().setSelection (at + 1);
			return at;
		}

		/// <summary>A rule stands in [start, end] (at a cursor: next to it).</summary>
		internal bool ContainsRule (int start, int end) => getEditableText ().getSpans (start, end, typeof (AztecHorizontalRuleSpan)).Length > 0;
	}
}
