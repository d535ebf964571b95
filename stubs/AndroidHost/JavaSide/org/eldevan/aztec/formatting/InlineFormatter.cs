// Stand-in for the editor library's org.eldevan.aztec.formatting.InlineFormatter (Java side): applies, removes,
// toggles and joins the inline spans (bold, italic, ...) over a range of the editor's text or its selection.
using System;
using System.Collections.Generic;
using System.Linq;
using android.text;
using org.eldevan.aztec.spans;

namespace org.eldevan.aztec.formatting
{
	public class InlineFormatter : AztecFormatter
	{
		public sealed class CodeStyle
		{
			readonly int codeBackground, codeColor;
			readonly float codeBackgroundAlpha;

			public CodeStyle (int codeBackground, float codeBackgroundAlpha, int codeColor)
			{
				this.codeBackground = codeBackground;
				this.codeBackgroundAlpha = codeBackgroundAlpha;
				this.codeColor = codeColor;
			}

			public int getCodeBackground () => codeBackground;
			public float getCodeBackgroundAlpha () => codeBackgroundAlpha;
			public int getCodeColor () => codeColor;
			public int component1 () => codeBackground;
			public float component2 () => codeBackgroundAlpha;
			public int component3 () => codeColor;
			public CodeStyle copy (int codeBackground, float codeBackgroundAlpha, int codeColor) => new (codeBackground, codeBackgroundAlpha, codeColor);
		}

		/// <summary>The inline formats, each with the class of its span and how to make one (the parser makes them by tag).</summary>
		internal static readonly (ITextFormat Format, Type Type, Func<AztecAttributes?, IAztecInlineSpan> Make) [] kinds = {
			(AztecTextFormat.FORMAT_BOLD, typeof (BoldSpan), a => new BoldSpan (a)),
			(AztecTextFormat.FORMAT_STRONG, typeof (StrongSpan), a => new StrongSpan (a)),
			(AztecTextFormat.FORMAT_ITALIC, typeof (ItalicSpan), a => new ItalicSpan (a)),
			(AztecTextFormat.FORMAT_EMPHASIS, typeof (EmphasisSpan), a => new EmphasisSpan (a)),
			(AztecTextFormat.FORMAT_CITE, typeof (CiteSpan), a => new CiteSpan (a)),
			(AztecTextFormat.FORMAT_UNDERLINE, typeof (UnderlineSpan), a => new UnderlineSpan (a)),
			(AztecTextFormat.FORMAT_STRIKETHROUGH, typeof (StrikethroughSpan), a => new StrikethroughSpan (a)),
			(AztecTextFormat.FORMAT_CODE, typeof (CodeSpan), a => new CodeSpan (a)),
			(AztecTextFormat.FORMAT_MONOSPACE, typeof (MonospaceSpan), a => new MonospaceSpan (a)),
			(AztecTextFormat.FORMAT_BIG, typeof (BigSpan), a => new BigSpan (a)),
			(AztecTextFormat.FORMAT_SMALL, typeof (SmallSpan), a => new SmallSpan (a)),
			(AztecTextFormat.FORMAT_SUBSCRIPT, typeof (SubscriptSpan), a => new SubscriptSpan (a)),
			(AztecTextFormat.FORMAT_SUPERSCRIPT, typeof (SuperscriptSpan), a => new SuperscriptSpan (a)),
			(AztecTextFormat.FORMAT_FONT, typeof (FontSpan), a => new FontSpan (a)),
		};

		readonly CodeStyle codeStyle;

		public InlineFormatter (AztecText editor, CodeStyle codeStyle) : base (editor)
		{
			this.codeStyle = codeStyle;
		}

		public CodeStyle getCodeStyle () => codeStyle;

		public static bool IsInline (ITextFormat? format) => kinds.Any (k => k.Format == format);

		/// <summary>The inline spans of the text over [start, end] of that format (all inline spans for a null one).</summary>
		List<IAztecInlineSpan> Spans (ITextFormat? format, int start, int end)
		{
			var text = getEditableText ();
			return text.getSpans (start, end, typeof (IAztecInlineSpan)).Cast<IAztecInlineSpan> ()
				.Where (s => format == null || spanToTextFormat (s) == format).ToList ();
		}

		/// <summary>At the cursor the format becomes one of the selected styles (or stops being one); over a selection it is toggled.</summary>
		public void toggle (ITextFormat textFormat)
		{
			int start = getSelectionStart (), end = getSelectionEnd ();
			if (start == end) {
				var selected = getEditor ().getSelectedStyles ();
				if (!selected.remove (textFormat))
					selected.add (textFormat);
				getEditor ().FormattingChanged ();
			} else if (containsInlineStyle (textFormat, start, end))
				removeInlineStyle (textFormat, start, end);
			else
				applyInlineStyle (textFormat, start, end, null);
		}

		/// <summary>Removes those of the formats the selection has; where it has none, applies the first.</summary>
		public void toggleAny (java.util.Set textFormats)
		{
			var formats = textFormats.toArray ().Cast<ITextFormat> ().ToList ();
			var applied = formats.Where (f => containsInlineStyle (f, getSelectionStart (), getSelectionEnd ())).ToList ();
			if (applied.Count == 0 && formats.Count > 0)
				toggle (formats [0]);
			foreach (var format in applied)
				toggle (format);
		}

		public void applyInlineStyle (ITextFormat textFormat, int start, int end, AztecAttributes? attrs)
		{
			if (start >= end)
				return;
			var span = makeInlineSpan (textFormat, attrs) ?? throw new java.lang.IllegalArgumentException ("not an inline format: " + textFormat);
			getEditableText ().setSpan (span, start, end, Spanned.SPAN_EXCLUSIVE_EXCLUSIVE);
			joinStyleSpans (start, end);
			getEditor ().FormattingChanged ();
			getEditor ().ContentChanged ();
		}

		/// <summary>At a cursor: a span of the format ends at or goes over it; over a range: every character has the format.</summary>
		public bool containsInlineStyle (ITextFormat textFormat, int start, int end)
		{
			var text = getEditableText ();
			var spans = Spans (textFormat, start, end);
			if (start == end)
				return spans.Any (s => text.getSpanStart (s) < start && start <= text.getSpanEnd (s));
			for (int i = start; i < end; i++)
				if (!spans.Any (s => text.getSpanStart (s) <= i && i < text.getSpanEnd (s)))
					return false;
			return true;
		}

		public void removeInlineStyle (ITextFormat textFormat, int start, int end)
		{
			foreach (var span in Spans (textFormat, start, end))
				Cut (span, start, end);
			getEditor ().ContentChanged ();
		}

		public void removeInlineStyle (IAztecInlineSpan spanToRemove, int start, int end)
		{
			foreach (var span in Spans (null, start, end).Where (s => isSameInlineSpanType (s, spanToRemove)))
				Cut (span, start, end);
			getEditor ().ContentChanged ();
		}

		/// <summary>Takes [start, end) out of the span: what it covers outside that range stays, as one or two spans.</summary>
		void Cut (IAztecInlineSpan span, int start, int end)
		{
			var text = getEditableText ();
			int spanStart = text.getSpanStart (span), spanEnd = text.getSpanEnd (span);
			if (spanEnd <= start || spanStart >= end)
				return;
			// A span is cut into others of its class: one of a class the formatter cannot make (a host's own) stays whole.
			if ((spanStart < start || spanEnd > end) && makeInlineSpan (Android.Runtime.JavaVM.ClassOf (span), null) == null)
				return;
			text.removeSpan (span);
			if (spanStart < start)
				text.setSpan (Copy (span), spanStart, start, Spanned.SPAN_EXCLUSIVE_EXCLUSIVE);
			if (spanEnd > end)
				text.setSpan (Copy (span), end, spanEnd, Spanned.SPAN_EXCLUSIVE_EXCLUSIVE);
			getEditor ().FormattingChanged ();
		}

		IAztecInlineSpan Copy (IAztecInlineSpan span)
		{
			var copy = makeInlineSpan (Android.Runtime.JavaVM.ClassOf (span), new AztecAttributes (span.getAttributes ()));
			return copy ?? throw new java.lang.IllegalArgumentException ("no inline span of class " + Android.Runtime.JavaVM.ClassOf (span).FullName);
		}

		/// <summary>Removes the CSS (the style attribute) of the inline spans over the range.</summary>
		public void removeInlineCssStyle (int start, int end)
		{
			foreach (var span in Spans (null, start, end))
				span.getAttributes ().removeAttribute ("style");
		}

		/// <summary>Spans of one type and the same attributes that touch or overlap around the range become one.</summary>
		public void joinStyleSpans (int start, int end)
		{
			var text = getEditableText ();
			var spans = Spans (null, Math.Max (0, start - 1), Math.Min (text.length (), end + 1));
			for (int i = 0; i < spans.Count; i++) {
				for (int j = i + 1; j < spans.Count; j++) {
					IAztecInlineSpan a = spans [i], b = spans [j];
					int aStart = text.getSpanStart (a), aEnd = text.getSpanEnd (a), bStart = text.getSpanStart (b), bEnd = text.getSpanEnd (b);
					if (!isSameInlineSpanType (a, b) || a.getAttributes ().ToString () != b.getAttributes ().ToString () || aEnd < bStart || bEnd < aStart)
						continue;
					text.removeSpan (b);
					text.setSpan (a, Math.Min (aStart, bStart), Math.Max (aEnd, bEnd), Spanned.SPAN_EXCLUSIVE_EXCLUSIVE);
					spans.RemoveAt (j);
					j = i;
				}
			}
		}

		public IAztecInlineSpan? makeInlineSpan (Type spanType, AztecAttributes? attrs)
		{
			foreach (var kind in kinds)
				if (kind.Type == spanType)
					return kind.Make (attrs);
			return null;
		}

		public IAztecInlineSpan? makeInlineSpan (ITextFormat textFormat) => makeInlineSpan (textFormat, null);

		IAztecInlineSpan? makeInlineSpan (ITextFormat textFormat, AztecAttributes? attrs)
		{
			foreach (var kind in kinds)
				if (kind.Format == textFormat)
					return kind.Make (attrs);
			return null;
		}

		public ITextFormat? spanToTextFormat (IAztecInlineSpan span)
		{
			var type = Android.Runtime.JavaVM.ClassOf (span);
			foreach (var kind in kinds)
				if (kind.Type == type)
					return kind.Format;
			return null;
		}

		public bool isSameInlineSpanType (IAztecInlineSpan firstSpan, IAztecInlineSpan secondSpan) => Android.Runtime.JavaVM.ClassOf (firstSpan) == Android.Runtime.JavaVM.ClassOf (secondSpan);

		/// <summary>Text typed at the cursor takes the inline formats selected there.</summary>
		public void handleInlineStyling (watchers.TextChangedEvent textChangedEvent)
		{
			int start = textChangedEvent.getStart (), end = start + textChangedEvent.getCount ();
			if (end <= start || end > getEditableText ().length ())
				return;
			foreach (var format in getEditor ().getSelectedStyles ().toArray ())
				if (IsInline ((ITextFormat?) format) && !containsInlineStyle ((ITextFormat) format!, start, end))
					applyInlineStyle ((ITextFormat) format!, start, end, null);
		}

		/// <summary>With the cursor at the very start of the text, no inline format is carried on to what is typed there.</summary>
		public void tryRemoveLeadingInlineStyle ()
		{
			if (getSelectionStart () != 0 || getSelectionEnd () != 0)
				return;
			var selected = getEditor ().getSelectedStyles ();
			foreach (var format in selected.toArray ())
				if (IsInline ((ITextFormat?) format))
					selected.remove (format);
		}
	}
}
