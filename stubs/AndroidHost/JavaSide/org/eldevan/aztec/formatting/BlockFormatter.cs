// Stand-in for the editor library's org.eldevan.aztec.formatting.BlockFormatter (Java side): applies, removes,
// toggles and switches the block spans (headings, lists, quote, preformat, paragraphs and their alignment) over the
// lines of a range or of the editor's selection. Block spans cover whole lines, without the '\n' between them.
using System;
using System.Collections.Generic;
using System.Linq;
using android.text;
using org.eldevan.aztec.spans;

namespace org.eldevan.aztec.formatting
{
	public class BlockFormatter : AztecFormatter
	{
		public sealed class ListStyle
		{
			readonly int indicatorColor, indicatorMargin, indicatorPadding, indicatorWidth, verticalPadding;

			public ListStyle (int indicatorColor, int indicatorMargin, int indicatorPadding, int indicatorWidth, int verticalPadding)
			{
				this.indicatorColor = indicatorColor;
				this.indicatorMargin = indicatorMargin;
				this.indicatorPadding = indicatorPadding;
				this.indicatorWidth = indicatorWidth;
				this.verticalPadding = verticalPadding;
			}

			public int getIndicatorColor () => indicatorColor;
			public int getIndicatorMargin () => indicatorMargin;
			public int getIndicatorPadding () => indicatorPadding;
			public int getIndicatorWidth () => indicatorWidth;
			public int getVerticalPadding () => verticalPadding;
			public int component1 () => indicatorColor;
			public int component2 () => indicatorMargin;
			public int component3 () => indicatorPadding;
			public int component4 () => indicatorWidth;
			public int component5 () => verticalPadding;
			public ListStyle copy (int indicatorColor, int indicatorMargin, int indicatorPadding, int indicatorWidth, int verticalPadding)
				=> new (indicatorColor, indicatorMargin, indicatorPadding, indicatorWidth, verticalPadding);
		}

		public sealed class QuoteStyle
		{
			readonly int quoteBackground, quoteColor, quoteMargin, quotePadding, quoteWidth, verticalPadding;
			readonly float quoteBackgroundAlpha;

			public QuoteStyle (int quoteBackground, int quoteColor, float quoteBackgroundAlpha, int quoteMargin, int quotePadding, int quoteWidth, int verticalPadding)
			{
				this.quoteBackground = quoteBackground;
				this.quoteColor = quoteColor;
				this.quoteBackgroundAlpha = quoteBackgroundAlpha;
				this.quoteMargin = quoteMargin;
				this.quotePadding = quotePadding;
				this.quoteWidth = quoteWidth;
				this.verticalPadding = verticalPadding;
			}

			public int getQuoteBackground () => quoteBackground;
			public int getQuoteColor () => quoteColor;
			public float getQuoteBackgroundAlpha () => quoteBackgroundAlpha;
			public int getQuoteMargin () => quoteMargin;
			public int getQuotePadding () => quotePadding;
			public int getQuoteWidth () => quoteWidth;
			public int getVerticalPadding () => verticalPadding;
			public int component1 () => quoteBackground;
			public int component2 () => quoteColor;
			public float component3 () => quoteBackgroundAlpha;
			public int component4 () => quoteMargin;
			public int component5 () => quotePadding;
			public int component6 () => quoteWidth;
			public int component7 () => verticalPadding;
			public QuoteStyle copy (int quoteBackground, int quoteColor, float quoteBackgroundAlpha, int quoteMargin, int quotePadding, int quoteWidth, int verticalPadding)
				=> new (quoteBackground, quoteColor, quoteBackgroundAlpha, quoteMargin, quotePadding, quoteWidth, verticalPadding);
		}

		public sealed class HeaderStyle
		{
			readonly int verticalPadding;

			public HeaderStyle (int verticalPadding)
			{
				this.verticalPadding = verticalPadding;
			}

			public int getVerticalPadding () => verticalPadding;
			public int component1 () => verticalPadding;
			public HeaderStyle copy (int verticalPadding) => new (verticalPadding);
		}

		public sealed class PreformatStyle
		{
			readonly int preformatBackground, preformatColor, verticalPadding;
			readonly float preformatBackgroundAlpha;

			public PreformatStyle (int preformatBackground, float preformatBackgroundAlpha, int preformatColor, int verticalPadding)
			{
				this.preformatBackground = preformatBackground;
				this.preformatBackgroundAlpha = preformatBackgroundAlpha;
				this.preformatColor = preformatColor;
				this.verticalPadding = verticalPadding;
			}

			public int getPreformatBackground () => preformatBackground;
			public float getPreformatBackgroundAlpha () => preformatBackgroundAlpha;
			public int getPreformatColor () => preformatColor;
			public int getVerticalPadding () => verticalPadding;
			public int component1 () => preformatBackground;
			public float component2 () => preformatBackgroundAlpha;
			public int component3 () => preformatColor;
			public int component4 () => verticalPadding;
			public PreformatStyle copy (int preformatBackground, float preformatBackgroundAlpha, int preformatColor, int verticalPadding)
				=> new (preformatBackground, preformatBackgroundAlpha, preformatColor, verticalPadding);
		}

		const int FLAGS = Spanned.SPAN_PARAGRAPH;

		/// <summary>The block formats and the tags of their spans.</summary>
		static readonly (ITextFormat Format, string Tag) [] tags = {
			(AztecTextFormat.FORMAT_HEADING_1, "h1"), (AztecTextFormat.FORMAT_HEADING_2, "h2"), (AztecTextFormat.FORMAT_HEADING_3, "h3"),
			(AztecTextFormat.FORMAT_HEADING_4, "h4"), (AztecTextFormat.FORMAT_HEADING_5, "h5"), (AztecTextFormat.FORMAT_HEADING_6, "h6"),
			(AztecTextFormat.FORMAT_UNORDERED_LIST, "ul"), (AztecTextFormat.FORMAT_ORDERED_LIST, "ol"), (AztecTextFormat.FORMAT_QUOTE, "blockquote"),
			(AztecTextFormat.FORMAT_PREFORMAT, "pre"), (AztecTextFormat.FORMAT_PARAGRAPH, "p"),
		};

		/// <summary>The alignment formats and the value of the CSS text-align in the style attribute of a line's block.</summary>
		static readonly (ITextFormat Format, string Value) [] alignments = {
			(AztecTextFormat.FORMAT_ALIGN_LEFT, "left"), (AztecTextFormat.FORMAT_ALIGN_CENTER, "center"), (AztecTextFormat.FORMAT_ALIGN_RIGHT, "right"),
		};

		readonly ListStyle listStyle;
		readonly QuoteStyle quoteStyle;
		readonly HeaderStyle headerStyle;
		readonly PreformatStyle preformatStyle;
		readonly AlignmentRendering alignmentRendering;

		public BlockFormatter (AztecText editor, ListStyle listStyle, QuoteStyle quoteStyle, HeaderStyle headerStyle, PreformatStyle preformatStyle, AlignmentRendering alignmentRendering)
			: base (editor)
		{
			this.listStyle = listStyle;
			this.quoteStyle = quoteStyle;
			this.headerStyle = headerStyle;
			this.preformatStyle = preformatStyle;
			this.alignmentRendering = alignmentRendering;
		}

		// ---- kinds of blocks ----

		static string? TagOf (ITextFormat? format) => tags.FirstOrDefault (t => t.Format == format).Tag;

		static string? AlignmentOf (ITextFormat? format) => alignments.FirstOrDefault (a => a.Format == format).Value;

		public static bool IsBlock (ITextFormat? format) => TagOf (format) != null || AlignmentOf (format) != null;

		static bool IsHeading (string tag) => tag.Length == 2 && tag [0] == 'h' && tag [1] >= '1' && tag [1] <= '6';

		/// <summary>A block that holds the text of its lines (paragraph, heading, preformat); the others (lists, items, quotes) hold blocks.</summary>
		static bool IsLeaf (string tag) => tag == "p" || tag == "pre" || IsHeading (tag);

		static bool IsList (string tag) => tag == "ul" || tag == "ol";

		/// <summary>A new block span of that tag (as the parser makes it); null for a tag the editor has no span for.</summary>
		internal static IAztecBlockSpan? Make (string tag, int nestingLevel, AztecAttributes? attrs)
			=> AztecParser.BlockTags.TryGetValue (tag, out var make) ? make (nestingLevel, attrs) : null;

		static IAztecBlockSpan? Copy (IAztecBlockSpan span) => Make (span.getTAG (), span.getNestingLevel (), new AztecAttributes (span.getAttributes ()));

		// ---- lines and the blocks over them ----

		/// <summary>The lines that [start, end] touches, each from its start to its end (without its '\n').</summary>
		static List<(int Start, int End)> Lines (string text, int start, int end)
		{
			int from = Math.Clamp (Math.Min (start, end), 0, text.Length), to = Math.Clamp (Math.Max (start, end), 0, text.Length);
			var lines = new List<(int, int)> ();
			int lineStart = from == 0 ? 0 : text.LastIndexOf ('\n', from - 1) + 1;
			do {
				int lineEnd = text.IndexOf ('\n', lineStart);
				if (lineEnd < 0)
					lineEnd = text.Length;
				lines.Add ((lineStart, lineEnd));
				lineStart = lineEnd + 1;
			} while (lineStart < to);
			return lines;
		}

		List<(int Start, int End)> Lines (int start, int end) => Lines (getEditableText ().ToString () ?? "", start, end);

		List<(int Start, int End)> SelectedLines () => Lines (getSelectionStart (), getSelectionEnd ());

		/// <summary>The line of that number (from 0), or null where the text has fewer lines.</summary>
		static (int Start, int End)? LineAt (string text, int index)
		{
			var lines = Lines (text, 0, text.Length);
			return index >= 0 && index < lines.Count ? lines [index] : null;
		}

		static List<IAztecBlockSpan> Blocks (Spanned text, int start, int end)
			=> text.getSpans (start, end, typeof (IAztecBlockSpan)).Cast<IAztecBlockSpan> ().ToList ();

		List<IAztecBlockSpan> Blocks (int start, int end) => Blocks (getEditableText (), start, end);

		/// <summary>The blocks over the whole of [start, end], outermost first.</summary>
		static List<IAztecBlockSpan> Covering (Spanned text, int start, int end)
			=> Blocks (text, start, end).Where (s => text.getSpanStart (s) <= start && end <= text.getSpanEnd (s)).OrderBy (s => s.getNestingLevel ()).ToList ();

		List<IAztecBlockSpan> Covering ((int Start, int End) line) => Covering (getEditableText (), line.Start, line.End);

		IAztecBlockSpan? Leaf ((int Start, int End) line) => Covering (line).LastOrDefault (s => IsLeaf (s.getTAG ()));

		IAztecBlockSpan? InnermostList ((int Start, int End) line) => Covering (line).LastOrDefault (s => IsList (s.getTAG ()));

		/// <summary>The nesting level of the deepest block (not a leaf) around [start, end]; 0 where there is none.</summary>
		int Depth (int start, int end)
			=> Covering (getEditableText (), start, end).Where (s => !IsLeaf (s.getTAG ())).Select (s => s.getNestingLevel ()).DefaultIfEmpty (0).Max ();

		/// <summary>Every non-empty line of the range passes the test (and there is one).</summary>
		bool AllLines (int start, int end, Func<(int Start, int End), bool> test)
		{
			var lines = Lines (start, end).Where (l => l.End > l.Start).ToList ();
			return lines.Count > 0 && lines.All (test);
		}

		// ---- changing the blocks ----

		/// <summary>Takes [start, end] out of the span: what it covers before and after stays (the '\n' at a line bound is no block's).</summary>
		void Cut (IAztecBlockSpan span, int start, int end, bool exact)
		{
			var text = getEditableText ();
			int spanStart = text.getSpanStart (span), spanEnd = text.getSpanEnd (span);
			if (spanStart < 0)
				return;
			text.removeSpan (span);
			if (spanStart < start)
				text.setSpan (span, spanStart, Math.Max (spanStart, exact ? start : start - 1), FLAGS);
			if (spanEnd > end) {
				var rest = text.getSpanStart (span) < 0 ? span : Copy (span);
				if (rest != null)
					text.setSpan (rest, Math.Min (exact ? end : end + 1, spanEnd), spanEnd, FLAGS);
			}
		}

		/// <summary>Blocks that cross a bound of the lines [start, end] are split there, so each block is inside, around or beside them.</summary>
		void SplitAround (int start, int end)
		{
			var text = getEditableText ();
			foreach (var span in Blocks (start, end)) {
				int spanStart = text.getSpanStart (span), spanEnd = text.getSpanEnd (span);
				if ((spanStart <= start && end <= spanEnd) || (start <= spanStart && spanEnd <= end))
					continue;
				var copy = Copy (span);
				if (copy == null)
					continue;
				int at = spanStart < start ? start : end + 1;
				text.setSpan (span, spanStart, at - 1, FLAGS);
				text.setSpan (copy, at, spanEnd, FLAGS);
			}
		}

		/// <summary>
		/// Gives each block the nesting level of its place: one more than the number of blocks it is inside (within their
		/// range, or over the same range at a lower level; at the same level, lists and quotes hold items, items hold leaves).
		/// </summary>
		void Renest ()
		{
			var text = getEditableText ();
			var spans = Blocks (0, text.length ());
			var levels = new int [spans.Count];
			for (int i = 0; i < spans.Count; i++) {
				levels [i] = 1;
				for (int j = 0; j < spans.Count; j++)
					if (j != i && Inside (text, spans [i], spans [j]))
						levels [i]++;
			}
			for (int i = 0; i < spans.Count; i++)
				if (spans [i].getNestingLevel () != levels [i])
					spans [i].setNestingLevel (levels [i]);
		}

		static bool Inside (Spanned text, IAztecBlockSpan inner, IAztecBlockSpan outer)
		{
			int innerStart = text.getSpanStart (inner), innerEnd = text.getSpanEnd (inner), outerStart = text.getSpanStart (outer), outerEnd = text.getSpanEnd (outer);
			if (innerStart < outerStart || innerEnd > outerEnd)
				return false;
			if (innerStart != outerStart || innerEnd != outerEnd)
				return true;
			// Over the same range, a heading, paragraph or preformat is the innermost: it holds the text.
			if (IsLeaf (inner.getTAG ()) != IsLeaf (outer.getTAG ()))
				return IsLeaf (inner.getTAG ());
			if (inner.getNestingLevel () != outer.getNestingLevel ())
				return outer.getNestingLevel () < inner.getNestingLevel ();
			return Rank (outer.getTAG ()) < Rank (inner.getTAG ());
		}

		static int Rank (string tag) => IsLeaf (tag) ? 2 : tag == "li" ? 1 : 0;

		/// <summary>Each non-empty line becomes a leaf block of that tag in place of the leaf it had, keeping that one's attributes.</summary>
		void ApplyLeaf (string tag, List<(int Start, int End)> lines)
		{
			var text = getEditableText ();
			// Preformatted text is one block over lines that follow each other in the same blocks, as the parser reads a <pre>.
			if (tag == "pre" && lines.Count > 1 && lines [^1].End - lines [0].Start == lines.Sum (l => l.End - l.Start + 1) - 1
				&& lines.All (l => Depth (l.Start, l.End) == Depth (lines [0].Start, lines [^1].End)))
				lines = new List<(int Start, int End)> { (lines [0].Start, lines [^1].End) };
			foreach (var line in lines) {
				if (line.Start == line.End)
					continue;
				AztecAttributes? attrs = null;
				foreach (var leaf in Blocks (line.Start, line.End).Where (s => IsLeaf (s.getTAG ())).ToList ()) {
					attrs ??= new AztecAttributes (leaf.getAttributes ());
					Cut (leaf, line.Start, line.End, false);
				}
				text.setSpan (Make (tag, Depth (line.Start, line.End) + 1, attrs)!, line.Start, line.End, FLAGS);
			}
			Renest ();
		}

		void RemoveLeaves (Func<string, bool> which, List<(int Start, int End)> lines, bool exact)
		{
			foreach (var line in lines)
				foreach (var leaf in Blocks (line.Start, line.End).Where (s => which (s.getTAG ())).ToList ())
					Cut (leaf, line.Start, line.End, exact);
			Renest ();
		}

		/// <summary>A list (with an item a non-empty line) or quote around the lines; their paragraphs become its text.</summary>
		void ApplyWrapper (string tag, List<(int Start, int End)> lines)
		{
			var text = getEditableText ();
			int start = lines [0].Start, end = lines [lines.Count - 1].End;
			// A list holds only items: a quote over lines of several of its items is one in each item.
			if (tag == "blockquote" && Covering (text, start, end).LastOrDefault (s => !IsLeaf (s.getTAG ())) is { } list && IsList (list.getTAG ())) {
				foreach (var item in lines.GroupBy (l => Covering (l).FirstOrDefault (s => s.getNestingLevel () == list.getNestingLevel () + 1)).Where (g => g.Key != null))
					ApplyWrapper (tag, item.ToList ());
				return;
			}
			SplitAround (start, end);
			foreach (var paragraph in Blocks (start, end).Where (s => s.getTAG () == "p").ToList ())
				Cut (paragraph, start, end, false);
			int level = Depth (start, end) + 1;
			text.setSpan (Make (tag, level, null)!, start, end, FLAGS);
			if (IsList (tag))
				foreach (var line in lines.Where (l => l.End > l.Start))
					text.setSpan (new AztecListItemSpan (level + 1, null), line.Start, line.End, FLAGS);
			Renest ();
		}

		/// <summary>Takes the lines out of the innermost list (and its items) or quote of that tag around each.</summary>
		void RemoveWrapper (string tag, List<(int Start, int End)> lines, bool exact)
		{
			foreach (var line in lines) {
				var covering = Covering (line);
				var wrapper = covering.LastOrDefault (s => s.getTAG () == tag);
				if (wrapper == null)
					continue;
				if (IsList (tag))
					foreach (var item in covering.Where (s => s.getTAG () == "li" && s.getNestingLevel () == wrapper.getNestingLevel () + 1))
						Cut (item, line.Start, line.End, exact);
				Cut (wrapper, line.Start, line.End, exact);
			}
			Renest ();
		}

		/// <summary>The span in place of another over the same range, with its level and attributes.</summary>
		void Replace (IAztecBlockSpan span, string tag)
		{
			var text = getEditableText ();
			int start = text.getSpanStart (span), end = text.getSpanEnd (span);
			text.removeSpan (span);
			text.setSpan (Make (tag, span.getNestingLevel (), span.getAttributes ())!, start, end, FLAGS);
		}

		// ---- alignment: the CSS text-align of the style attribute ----

		static List<string> Declarations (AztecAttributes attrs)
			=> (attrs.getValue ("style") ?? "").Split (';').Select (d => d.Trim ()).Where (d => d.Length > 0).ToList ();

		static bool IsAlignment (string declaration) => declaration.Split (':') [0].Trim () == "text-align";

		static string? AlignmentValue (AztecAttributes attrs)
			=> Declarations (attrs).Where (IsAlignment).Select (d => d.Substring (d.IndexOf (':') + 1).Trim ()).FirstOrDefault ();

		static void SetAlignment (AztecAttributes attrs, string? value)
		{
			var declarations = Declarations (attrs).Where (d => !IsAlignment (d)).ToList ();
			if (value != null)
				declarations.Add ("text-align:" + value);
			if (declarations.Count == 0)
				attrs.removeAttribute ("style");
			else
				attrs.setValue ("style", string.Join (";", declarations));
		}

		/// <summary>The leaf of each non-empty line takes the alignment; a line without one becomes a paragraph.</summary>
		void ApplyAlignment (string value, List<(int Start, int End)> lines)
		{
			var text = getEditableText ();
			foreach (var line in lines.Where (l => l.End > l.Start)) {
				var leaf = Leaf (line);
				if (leaf == null) {
					leaf = new ParagraphSpan (Depth (line.Start, line.End) + 1, null);
					text.setSpan (leaf, line.Start, line.End, FLAGS);
				}
				SetAlignment (leaf.getAttributes (), value);
			}
			Renest ();
		}

		public void applyTextAlignment (ITextFormat textFormat, int start, int end)
		{
			var value = AlignmentOf (textFormat);
			if (value == null)
				return;
			ApplyAlignment (value, Lines (start, end));
			getEditor ().ContentChanged ();
		}

		public bool containsAlignment (ITextFormat textFormat, int selStart, int selEnd)
		{
			var value = AlignmentOf (textFormat);
			return value != null && AllLines (selStart, selEnd, l => Leaf (l) is { } leaf && AlignmentValue (leaf.getAttributes ()) == value);
		}

		public void removeTextAlignment (ITextFormat textFormat)
		{
			var value = AlignmentOf (textFormat);
			foreach (var line in SelectedLines ())
				if (Leaf (line) is { } leaf && AlignmentValue (leaf.getAttributes ()) == value)
					SetAlignment (leaf.getAttributes (), null);
			getEditor ().ContentChanged ();
		}

		public void toggleTextAlignment (ITextFormat textFormat)
		{
			if (containsAlignment (textFormat, getSelectionStart (), getSelectionEnd ()))
				removeTextAlignment (textFormat);
			else
				applyTextAlignment (textFormat, getSelectionStart (), getSelectionEnd ());
		}

		/// <summary>Where an alignment puts the text: left and right are the text's start and end for left-to-right text, the other way round for right-to-left text.</summary>
		public android.text.Layout.Alignment getAlignment (ITextFormat? textFormat, java.lang.CharSequence? text)
		{
			bool rightToLeft = (text?.ToString () ?? "").FirstOrDefault (char.IsLetter) is var c && c >= '\u0590' && c <= '\u08FF';
			var value = AlignmentOf (textFormat);
			if (value == "center")
				return android.text.Layout.Alignment.ALIGN_CENTER;
			if (value == "right")
				return rightToLeft ? android.text.Layout.Alignment.ALIGN_NORMAL : android.text.Layout.Alignment.ALIGN_OPPOSITE;
			if (value == "left" && rightToLeft)
				return android.text.Layout.Alignment.ALIGN_OPPOSITE;
			return android.text.Layout.Alignment.ALIGN_NORMAL;
		}

		// ---- headings ----

		/// <summary>Removes the heading where every non-empty line of the selection has it; else every such line becomes that heading. An empty line gets none.</summary>
		public void toggleHeading (ITextFormat textFormat)
		{
			var tag = TagOf (textFormat);
			if (tag == null || !IsHeading (tag))
				return;
			if (containsHeading (textFormat, getSelectionStart (), getSelectionEnd ()))
				RemoveLeaves (t => t == tag, SelectedLines (), false);
			else
				ApplyLeaf (tag, SelectedLines ());
			getEditor ().ContentChanged ();
		}

		/// <summary>Every non-empty line of the range is a heading of that format.</summary>
		public bool containsHeading (ITextFormat textFormat, int selStart, int selEnd)
			=> TagOf (textFormat) is { } tag && IsHeading (tag) && AllLines (selStart, selEnd, l => Leaf (l)?.getTAG () == tag);

		/// <summary>Every non-empty line of the range is a heading of that format, in no list or quote.</summary>
		public bool containsHeadingOnly (ITextFormat textFormat, int selStart, int selEnd)
			=> containsHeading (textFormat, selStart, selEnd) && AllLines (selStart, selEnd, l => Covering (l).All (s => IsLeaf (s.getTAG ())));

		/// <summary>Some line of the range is a heading of another level.</summary>
		public bool containsOtherHeadings (ITextFormat textFormat, int selStart, int selEnd)
			=> Lines (selStart, selEnd).Any (l => Leaf (l)?.getTAG () is { } tag && IsHeading (tag) && tag != TagOf (textFormat));

		/// <summary>The headings of the range's lines become headings of that format.</summary>
		public void switchHeaderType (ITextFormat headerTypeToSwitchTo, int start, int end)
		{
			var tag = TagOf (headerTypeToSwitchTo);
			if (tag == null || !IsHeading (tag))
				return;
			ApplyLeaf (tag, Lines (start, end).Where (l => Leaf (l)?.getTAG () is { } t && IsHeading (t)).ToList ());
			getEditor ().ContentChanged ();
		}

		public void switchHeadingToPreformat (int start, int end)
		{
			ApplyLeaf ("pre", Lines (start, end).Where (l => Leaf (l)?.getTAG () is { } t && IsHeading (t)).ToList ());
			getEditor ().ContentChanged ();
		}

		public void switchPreformatToHeading (ITextFormat headingTextFormat, int start, int end)
		{
			var tag = TagOf (headingTextFormat);
			if (tag == null || !IsHeading (tag))
				return;
			ApplyLeaf (tag, Lines (start, end).Where (l => Leaf (l)?.getTAG () == "pre").ToList ());
			getEditor ().ContentChanged ();
		}

		// ---- lists, quote, preformat ----

		public void toggleUnorderedList () => ToggleList ("ul");

		public void toggleOrderedList () => ToggleList ("ol");

		/// <summary>
		/// Lines all in a list of that type leave it; lines all in lists of the other type switch; else they leave the lists
		/// they are in and become one list.
		/// </summary>
		void ToggleList (string tag)
		{
			var lines = SelectedLines ();
			if (lines.All (l => InnermostList (l)?.getTAG () == tag))
				RemoveWrapper (tag, lines, false);
			else if (lines.All (l => InnermostList (l) != null))
				SwitchLists (tag, lines);
			else {
				RemoveWrapper ("ul", lines, false);
				RemoveWrapper ("ol", lines, false);
				ApplyWrapper (tag, lines);
			}
			getEditor ().ContentChanged ();
		}

		void SwitchLists (string tag, List<(int Start, int End)> lines)
		{
			foreach (var line in lines)
				if (InnermostList (line) is { } list && list.getTAG () != tag)
					Replace (list, tag);
		}

		/// <summary>The lists of the range's lines become lists of that type (each list as a whole).</summary>
		public void switchListType (ITextFormat listTypeToSwitchTo, int start, int end)
		{
			var tag = TagOf (listTypeToSwitchTo);
			if (tag == null || !IsList (tag))
				return;
			SwitchLists (tag, Lines (start, end));
			getEditor ().ContentChanged ();
		}

		/// <summary>Every line of the range is in a list of that type (at that nesting level; at any for 0).</summary>
		public bool containsList (ITextFormat textFormat, int nestingLevel, int selStart, int selEnd)
			=> TagOf (textFormat) is { } tag && IsList (tag)
				&& Lines (selStart, selEnd).All (l => Covering (l).Any (s => s.getTAG () == tag && (nestingLevel == 0 || s.getNestingLevel () == nestingLevel)));

		public void toggleQuote ()
		{
			var lines = SelectedLines ();
			if (containsQuote (getSelectionStart (), getSelectionEnd ()))
				RemoveWrapper ("blockquote", lines, false);
			else
				ApplyWrapper ("blockquote", lines);
			getEditor ().ContentChanged ();
		}

		public bool containsQuote (int selStart, int selEnd) => Lines (selStart, selEnd).All (l => Covering (l).Any (s => s.getTAG () == "blockquote"));

		public bool containsPreformat (int selStart, int selEnd) => AllLines (selStart, selEnd, l => Leaf (l)?.getTAG () == "pre");

		/// <summary>The line of that number (from 0) is preformatted.</summary>
		public bool containsPreformat (int index)
			=> LineAt (getEditableText ().ToString () ?? "", index) is { } line && Leaf (line)?.getTAG () == "pre";

		/// <summary>The line of that number (from 0) of the text is in a block of that format (at that nesting level; at any for 0).</summary>
		public bool containsBlockElement (ITextFormat textFormat, int index, Editable text, int nestingLevel)
		{
			if (LineAt (text.ToString () ?? "", index) is not { } line)
				return false;
			var tag = TagOf (textFormat);
			var alignment = AlignmentOf (textFormat);
			return Covering (text, line.Start, line.End).Any (s => (nestingLevel == 0 || s.getNestingLevel () == nestingLevel)
				&& (tag != null ? s.getTAG () == tag : alignment != null && AlignmentValue (s.getAttributes ()) == alignment));
		}

		// ---- any block format ----

		/// <summary>The lines of the range take the block format (a leaf for a heading, paragraph or preformat; lists and quotes go around them).</summary>
		public void applyBlockStyle (ITextFormat blockElementType, int start, int end)
		{
			var lines = Lines (start, end);
			var tag = TagOf (blockElementType);
			if (tag != null && IsLeaf (tag))
				ApplyLeaf (tag, lines);
			else if (tag != null)
				ApplyWrapper (tag, lines);
			else if (AlignmentOf (blockElementType) is { } value)
				ApplyAlignment (value, lines);
			getEditor ().ContentChanged ();
		}

		public void removeBlockStyle (ITextFormat textFormat)
			=> removeBlockStyle (textFormat, getSelectionStart (), getSelectionEnd (), new java.util.ArrayList (), false);

		/// <summary>
		/// Takes the lines of the range (the range itself where line bounds are ignored) out of the blocks of that format and
		/// of the given span classes.
		/// </summary>
		public void removeBlockStyle (ITextFormat? textFormat, int originalStart, int originalEnd, java.util.List spanTypes, bool ignoreLineBounds)
		{
			var lines = ignoreLineBounds ? new List<(int Start, int End)> { (Math.Min (originalStart, originalEnd), Math.Max (originalStart, originalEnd)) } : Lines (originalStart, originalEnd);
			var tag = TagOf (textFormat);
			if (tag != null && IsLeaf (tag))
				RemoveLeaves (t => t == tag, lines, ignoreLineBounds);
			else if (tag != null)
				RemoveWrapper (tag, lines, ignoreLineBounds);
			else if (AlignmentOf (textFormat) is { } value)
				foreach (var line in lines)
					if (Leaf (line) is { } leaf && AlignmentValue (leaf.getAttributes ()) == value)
						SetAlignment (leaf.getAttributes (), null);
			foreach (Type type in spanTypes.toArray ().OfType<Type> ())
				foreach (var line in lines)
					foreach (var span in Blocks (line.Start, line.End).Where (s => Android.Runtime.JavaVM.IsInstanceOf (s, type)))
						Cut (span, line.Start, line.End, ignoreLineBounds);
			Renest ();
			getEditor ().ContentChanged ();
		}

		/// <summary>Takes every block off the lines of the range (off the range itself where line bounds are ignored).</summary>
		internal void RemoveAll (int start, int end, bool ignoreLineBounds)
		{
			var lines = ignoreLineBounds ? new List<(int Start, int End)> { (Math.Min (start, end), Math.Max (start, end)) } : Lines (start, end);
			foreach (var line in lines)
				foreach (var span in Blocks (line.Start, line.End))
					Cut (span, line.Start, line.End, ignoreLineBounds);
			Renest ();
		}

		/// <summary>Removes the whole blocks of that class (a list with its items) that the selection touches.</summary>
		public void removeEntireBlock (Type type)
		{
			var text = getEditableText ();
			int start = Math.Min (getSelectionStart (), getSelectionEnd ()), end = Math.Max (getSelectionStart (), getSelectionEnd ());
			foreach (var span in Blocks (start, end).Where (s => Android.Runtime.JavaVM.IsInstanceOf (s, type))) {
				int spanStart = text.getSpanStart (span), spanEnd = text.getSpanEnd (span);
				if (spanStart < 0)
					continue;
				if (IsList (span.getTAG ()))
					foreach (var item in Blocks (spanStart, spanEnd).Where (s => s.getTAG () == "li" && s.getNestingLevel () == span.getNestingLevel () + 1))
						text.removeSpan (item);
				text.removeSpan (span);
			}
			Renest ();
			getEditor ().ContentChanged ();
		}

		/// <summary>With the cursor at the start of the text, the first line's blocks are removed; answers whether there were any.</summary>
		public bool tryRemoveBlockStyleFromFirstLine ()
		{
			if (getSelectionStart () != 0 || getSelectionEnd () != 0)
				return false;
			var line = Lines (0, 0) [0];
			if (Blocks (line.Start, line.End).Count == 0)
				return false;
			RemoveAll (line.Start, line.End, false);
			getEditor ().ContentChanged ();
			return true;
		}

		/// <summary>Sets the block span over the lines of the selection.</summary>
		public void setBlockStyle (IAztecBlockSpan blockElement)
		{
			var lines = SelectedLines ();
			getEditableText ().setSpan (blockElement, lines [0].Start, lines [lines.Count - 1].End, FLAGS);
			Renest ();
			getEditor ().ContentChanged ();
		}

		/// <summary>The spans of a block of that format at that level: a list and its first item, or the one block.</summary>
		public java.util.List makeBlock (ITextFormat textFormat, int nestingLevel, AztecAttributes? attrs)
		{
			var spans = new java.util.ArrayList ();
			var tag = TagOf (textFormat);
			if (tag != null) {
				spans.add (Make (tag, nestingLevel, attrs));
				if (IsList (tag))
					spans.add (new AztecListItemSpan (nestingLevel + 1, null));
			} else if (AlignmentOf (textFormat) is { } value) {
				var paragraph = new ParagraphSpan (nestingLevel, attrs == null ? null : new AztecAttributes (attrs));
				SetAlignment (paragraph.getAttributes (), value);
				spans.add (paragraph);
			}
			return spans;
		}

		public IAztecBlockSpan makeBlockSpan (ITextFormat textFormat, int nestingLevel, AztecAttributes? attrs)
		{
			var spans = makeBlock (textFormat, nestingLevel, attrs);
			if (spans.size () == 0)
				throw new java.lang.IllegalArgumentException ("not a block format: " + textFormat);
			return (IAztecBlockSpan) spans.get (0)!;
		}

		/// <summary>Where the top-level blocks that [start, end] touches begin and end, in order.</summary>
		public java.util.List getTopBlockDelimiters (int start, int end)
		{
			var text = getEditableText ();
			var delimiters = new java.util.ArrayList ();
			foreach (var at in Blocks (start, end).Where (s => s.getNestingLevel () == 1).SelectMany (s => new [] { text.getSpanStart (s), text.getSpanEnd (s) }).Distinct ().OrderBy (p => p))
				delimiters.add (new java.lang.Integer (at));
			return delimiters;
		}

		// ---- the editor's dispatch ----

		/// <summary>The editor's toggle of a block format over its selection.</summary>
		internal void Toggle (ITextFormat format)
		{
			var tag = TagOf (format);
			if (tag == "ul")
				toggleUnorderedList ();
			else if (tag == "ol")
				toggleOrderedList ();
			else if (tag == "blockquote")
				toggleQuote ();
			else if (tag != null && IsHeading (tag))
				toggleHeading (format);
			else if (tag != null && Contains (format, getSelectionStart (), getSelectionEnd ()))
				removeBlockStyle (format);
			else if (tag != null)
				applyBlockStyle (format, getSelectionStart (), getSelectionEnd ());
			else
				toggleTextAlignment (format);
		}

		internal bool Contains (ITextFormat format, int selStart, int selEnd)
		{
			var tag = TagOf (format);
			if (tag == null)
				return containsAlignment (format, selStart, selEnd);
			if (IsHeading (tag))
				return containsHeading (format, selStart, selEnd);
			if (IsList (tag))
				return containsList (format, 0, selStart, selEnd);
			if (tag == "blockquote")
				return containsQuote (selStart, selEnd);
			return AllLines (selStart, selEnd, l => Leaf (l)?.getTAG () == tag);
		}

		/// <summary>Text put in at the end of blocks, [start, end), joins them up to a line break it brings: a block's end does not grow by itself.</summary>
		internal void JoinInserted (int start, int end)
		{
			var text = getEditableText ();
			int lineBreak = (text.ToString () ?? "").IndexOf ('\n', start, end - start);
			foreach (var span in Blocks (start, start).Where (s => text.getSpanEnd (s) == start))
				text.setSpan (span, text.getSpanStart (span), lineBreak < 0 ? end : lineBreak, FLAGS);
		}

		/// <summary>The leaf blocks of the lines of [start, end] are cut off them (a rule stands on a line of no block).</summary>
		internal void ClearLeaves (int start, int end) => RemoveLeaves (IsLeaf, Lines (start, end), false);
	}
}
