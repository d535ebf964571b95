// Stand-in for the device's android.text.SpannableStringBuilder (Java side): text plus spans. Each span boundary
// follows edits by its flag: a MARK stays before text inserted at it, a POINT goes after. Text watchers set on it
// hear every change of the text, span watchers every span added, moved or removed.
using System.Collections.Generic;
using System.Linq;
using java.lang;

namespace android.text
{
	public class SpannableStringBuilder : Editable
	{
		sealed class Span
		{
			public object What = null!;
			public int Start, End, Flags;
		}

		readonly System.Text.StringBuilder text = new ();
		readonly List<Span> spans = new ();

		public SpannableStringBuilder () { }

		public SpannableStringBuilder (CharSequence text) : this (text, 0, text.length ()) { }

		public SpannableStringBuilder (CharSequence text, int start, int end)
		{
			if (start < 0 || end > text.length () || start > end)
				throw new IndexOutOfBoundsException ("start " + start + ", end " + end + ", length " + text.length ());
			this.text.Append (text.ToString (), start, end - start);
			CopySpans (text, start, end, 0);
		}

		/// <summary>The spans of source over [start, end] (all but NoCopySpans), set here from offset on.</summary>
		void CopySpans (CharSequence source, int start, int end, int offset)
		{
			if (source is not Spanned spanned)
				return;
			foreach (var what in spanned.getSpans (start, end, typeof (object))) {
				if (what is NoCopySpan)
					continue;
				int st = System.Math.Max (spanned.getSpanStart (what), start) - start + offset;
				int en = System.Math.Min (spanned.getSpanEnd (what), end) - start + offset;
				setSpan (what, st, en, spanned.getSpanFlags (what));
			}
		}

		// ---- CharSequence ----

		public int length () => text.Length;

		public char charAt (int where)
		{
			if (where < 0 || where >= text.Length)
				throw new IndexOutOfBoundsException ("charAt: " + where + " out of 0 ... " + text.Length);
			return text [where];
		}

		public CharSequence subSequence (int start, int end) => new SpannableStringBuilder (this, start, end);

		public override string ToString () => text.ToString ();

		// ---- Editable ----

		public Editable replace (int st, int en, CharSequence source, int start, int end)
		{
			if (st < 0 || st > en || en > text.Length)
				throw new IndexOutOfBoundsException ("replace (" + st + " ... " + en + ") ends beyond length " + text.Length);
			if (start < 0 || start > end || end > source.length ())
				throw new IndexOutOfBoundsException ("replace source (" + start + " ... " + end + ") out of 0 ... " + source.length ());
			int before = en - st, after = end - start;
			var watchers = getSpans (st, st + before, typeof (TextWatcher)).Cast<TextWatcher> ().ToList ();
			foreach (var watcher in watchers)
				watcher.beforeTextChanged (this, st, before, after);

			// The device's builder first passes the inserted text through any InputFilters set on
			// it; this stub has none to run.
			var replaced = source.ToString ().Substring (start, after);
			text.Remove (st, before);
			text.Insert (st, replaced);
			var moved = new List<(Span Span, int Start, int End)> ();
			var removed = new List<(Span Span, int Start, int End)> ();
			foreach (var span in spans.ToList ()) {
				int oldStart = span.Start, oldEnd = span.End;
				span.Start = Moved (span.Start, (span.Flags & 0x30) == 0x20, st, en, after);
				span.End = Moved (span.End, (span.Flags & 0x03) == 0x02, st, en, after);
				if (span.Start > span.End || (oldStart < oldEnd && span.Start == span.End && (span.Flags & Spanned.SPAN_POINT_MARK_MASK) == Spanned.SPAN_EXCLUSIVE_EXCLUSIVE)) {
					spans.Remove (span);
					removed.Add ((span, oldStart, oldEnd));
				} else if (span.Start != oldStart || span.End != oldEnd)
					moved.Add ((span, oldStart, oldEnd));
			}
			foreach (var (span, oldStart, oldEnd) in removed)
				foreach (var watcher in SpanWatchers (oldStart, oldEnd))
					watcher.onSpanRemoved (this, span.What, oldStart, oldEnd);
			foreach (var (span, oldStart, oldEnd) in moved)
				foreach (var watcher in SpanWatchers (System.Math.Min (oldStart, span.Start), System.Math.Max (oldEnd, span.End)))
					watcher.onSpanChanged (this, span.What, oldStart, oldEnd, span.Start, span.End);
			CopySpans (source, start, end, st);

			foreach (var watcher in watchers)
				watcher.onTextChanged (this, st, before, after);
			foreach (var watcher in watchers)
				watcher.afterTextChanged (this);
			return this;
		}

		/// <summary>Where a span boundary goes when [st, en] becomes `after` characters.</summary>
		static int Moved (int where, bool point, int st, int en, int after)
		{
			if (where < st)
				return where;
			if (where > en)
				return where + after - (en - st);
			if (where == en)
				return where == st && !point ? st : st + after;
			if (where == st)
				return st;
			return point ? st + after : st;
		}

		public Editable replace (int st, int en, CharSequence text) => replace (st, en, text, 0, text.length ());

		public Editable insert (int where, CharSequence text, int start, int end) => replace (where, where, text, start, end);

		public Editable insert (int where, CharSequence text) => replace (where, where, text, 0, text.length ());

		public Editable delete (int st, int en) => replace (st, en, new String (""), 0, 0);

		public Editable append (CharSequence text) => replace (length (), length (), text, 0, text.length ());

		public Editable append (CharSequence text, int start, int end) => replace (length (), length (), text, start, end);

		public Editable append (char text) => append (new String (text.ToString ()));

		public void clear () => replace (0, length (), new String (""), 0, 0);

		public void clearSpans ()
		{
			foreach (var span in spans.ToList ()) {
				foreach (var watcher in SpanWatchers (span.Start, span.End))
					watcher.onSpanRemoved (this, span.What, span.Start, span.End);
				spans.Remove (span);
			}
		}

		List<SpanWatcher> SpanWatchers (int start, int end) => getSpans (start, end, typeof (SpanWatcher)).Cast<SpanWatcher> ().ToList ();

		// ---- Spannable ----

		public void setSpan (object what, int start, int end, int flags)
		{
			if (what == null)
				throw new NullPointerException ("setSpan: what is null");
			if (start > end)
				throw new IndexOutOfBoundsException ("setSpan (" + start + " ... " + end + ") has end before start");
			// SPAN_PARAGRAPH boundaries are not checked here. The device's setSpan throws a
			// RuntimeException when such a boundary is not at 0, not at the text's end and not
			// just after a '\n'.
			if (start < 0 || end > text.Length)
				throw new IndexOutOfBoundsException ("setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
			what = Android.Runtime.JavaVM.Unwrapped (what);
			var span = Find (what);
			if (span == null) {
				spans.Add (new Span { What = what, Start = start, End = end, Flags = flags });
				foreach (var watcher in SpanWatchers (start, end))
					watcher.onSpanAdded (this, what, start, end);
				return;
			}
			int oldStart = span.Start, oldEnd = span.End;
			span.Start = start;
			span.End = end;
			span.Flags = flags;
			if (oldStart != start || oldEnd != end)
				foreach (var watcher in SpanWatchers (System.Math.Min (oldStart, start), System.Math.Max (oldEnd, end)))
					watcher.onSpanChanged (this, what, oldStart, oldEnd, start, end);
		}

		public void removeSpan (object what)
		{
			var span = Find (what);
			if (span == null)
				return;
			spans.Remove (span);
			foreach (var watcher in SpanWatchers (span.Start, span.End))
				watcher.onSpanRemoved (this, what, span.Start, span.End);
		}

		Span? Find (object what)
		{
			what = Android.Runtime.JavaVM.Unwrapped (what);
			foreach (var span in spans)
				if (ReferenceEquals (span.What, what))
					return span;
			return null;
		}

		// ---- Spanned ----

		/// <summary>The spans of that type over [start, end] (touching at an end counts only for empty spans or ranges), by priority, then in the order set.</summary>
		public object [] getSpans (int start, int end, System.Type? type)
		{
			if (type == null)
				return new object [0];
			var found = new List<Span> ();
			foreach (var span in spans) {
				if (span.Start > end || span.End < start)
					continue;
				if (span.Start != span.End && start != end && (span.Start == end || span.End == start))
					continue;
				if (Android.Runtime.JavaVM.IsInstanceOf (span.What, type))
					found.Add (span);
			}
			var ordered = found.OrderByDescending (s => s.Flags & Spanned.SPAN_PRIORITY).ToList ();
			var element = Android.Runtime.JavaVM.IsJavaSide (type) ? type : typeof (object);
			var result = System.Array.CreateInstance (element, ordered.Count);
			for (int i = 0; i < ordered.Count; i++)
				result.SetValue (type.IsInterface ? Android.Runtime.JavaVM.ToJavaType (ordered [i].What, type) : ordered [i].What, i);
			return (object []) result;
		}

		public int getSpanStart (object tag) => Find (tag)?.Start ?? -1;

		public int getSpanEnd (object tag) => Find (tag)?.End ?? -1;

		public int getSpanFlags (object tag) => Find (tag)?.Flags ?? 0;

		public int nextSpanTransition (int start, int limit, System.Type? type)
		{
			foreach (var span in spans) {
				if (type != null && !Android.Runtime.JavaVM.IsInstanceOf (span.What, type))
					continue;
				if (span.Start > start && span.Start < limit)
					limit = span.Start;
				if (span.End > start && span.End < limit)
					limit = span.End;
			}
			return limit;
		}
	}
}
