// Stand-in for the editor library's HTML parser (Java side): HTML to text with spans (parsed by HtmlAgilityPack)
// and the spans of a text back to HTML. Elements it does not know are kept whole as UnknownHtmlSpans.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using android.text;
using HtmlAgilityPack;
using org.eldevan.aztec.spans;

namespace org.eldevan.aztec
{
	public static class AztecParser
	{
		/// <summary>The placeholder character that an element without text (unknown HTML, media) stands on.</summary>
		public const char OBJECT_CHARACTER = '\uFFFC';
		public const string CURSOR_TAG = "cursor";

		/// <summary>A meta span: marks where the cursor was in the HTML; never written as a format.</summary>
		public sealed class CursorSpan : NoCopySpan
		{
		}

		/// <summary>Inline elements: the formats' spans by their tag, and the link.</summary>
		public static readonly Dictionary<string, Func<AztecAttributes?, IAztecInlineSpan>> InlineTags = formatting.InlineFormatter.kinds
			.Select (kind => (Tag: kind.Make (null).getTAG (), Make: kind.Make))
			.Append ((Tag: "a", Make: a => new AztecURLSpan (a?.getValue ("href") ?? "", a)))
			.ToDictionary (kind => kind.Tag, kind => kind.Make);

		/// <summary>Block elements: the nesting level they are at and their attributes give their span.</summary>
		public static readonly Dictionary<string, Func<int, AztecAttributes?, IAztecBlockSpan>> BlockTags = new () {
			{ "p", (level, a) => new ParagraphSpan (level, a) },
			{ "h1", (level, a) => new AztecHeadingSpan (level, AztecTextFormat.FORMAT_HEADING_1, a) },
			{ "h2", (level, a) => new AztecHeadingSpan (level, AztecTextFormat.FORMAT_HEADING_2, a) },
			{ "h3", (level, a) => new AztecHeadingSpan (level, AztecTextFormat.FORMAT_HEADING_3, a) },
			{ "h4", (level, a) => new AztecHeadingSpan (level, AztecTextFormat.FORMAT_HEADING_4, a) },
			{ "h5", (level, a) => new AztecHeadingSpan (level, AztecTextFormat.FORMAT_HEADING_5, a) },
			{ "h6", (level, a) => new AztecHeadingSpan (level, AztecTextFormat.FORMAT_HEADING_6, a) },
			{ "ul", (level, a) => new AztecUnorderedListSpan (level, a) }, { "ol", (level, a) => new AztecOrderedListSpan (level, a) },
			{ "li", (level, a) => new AztecListItemSpan (level, a) }, { "blockquote", (level, a) => new AztecQuoteSpan (level, a) },
			{ "pre", (level, a) => new AztecPreformatSpan (level, a) },
		};

		/// <summary>Elements with no text of their own, standing on one placeholder character.</summary>
		public static readonly Dictionary<string, Func<AztecText?, AztecAttributes, object>> ObjectTags = new () {
			{ "img", (e, a) => new AztecImageSpan (null, a, null, e?.getOnMediaDeletedListener ()) { Editor = e } },
			{ "video", (e, a) => new AztecVideoSpan (null, a, null, e?.getOnMediaDeletedListener ()) { Editor = e } },
			{ "audio", (e, a) => new AztecAudioSpan (null, a, null, e?.getOnMediaDeletedListener ()) { Editor = e } },
			{ "hr", (e, a) => new AztecHorizontalRuleSpan (a) },
		};

		static readonly HashSet<string> voidTags = new () { "br", "hr", "img", "input", "meta", "link", "source", "wbr" };

		// ---- HTML to text ----

		sealed class Builder
		{
			public readonly SpannableStringBuilder Text = new ();
			public readonly android.content.Context? Context;
			public readonly AztecText? Editor;
			public bool PendingBreak;
			/// <summary>Where the block opened last began, while nothing has been added to it: a block first in it starts there too.</summary>
			public int BlockOpenedAt = -1;

			public Builder (android.content.Context? context, AztecText? editor)
			{
				Context = context;
				Editor = editor;
			}

			public void Append (string text)
			{
				if (text.Length == 0)
					return;
				BreakIfPending ();
				Text.append (new java.lang.String (text));
			}

			public void BreakIfPending ()
			{
				if (PendingBreak && Text.length () > 0)
					Text.append ('\n');
				PendingBreak = false;
			}
		}

		public static SpannableStringBuilder fromHtml (string? html, android.content.Context? context, AztecText? editor)
		{
			var document = new HtmlDocument ();
			document.OptionOutputOriginalCase = true;
			document.LoadHtml (html ?? "");
			var builder = new Builder (context, editor);
			AddChildren (builder, document.DocumentNode, 0);
			return builder.Text;
		}

		static AztecAttributes Attributes (HtmlNode node)
		{
			var attributes = new AztecAttributes ();
			foreach (var attribute in node.Attributes)
				attributes.setValue (attribute.OriginalName ?? attribute.Name, HtmlEntity.DeEntitize (attribute.Value ?? ""));
			return attributes;
		}

		static bool IsBlock (HtmlNode? node) => node != null && node.NodeType == HtmlNodeType.Element && BlockTags.ContainsKey (node.Name);

		static void AddChildren (Builder builder, HtmlNode parent, int level)
		{
			foreach (var node in parent.ChildNodes)
				Add (builder, node, level);
		}

		static void Add (Builder builder, HtmlNode node, int level)
		{
			var text = builder.Text;
			switch (node.NodeType) {
			case HtmlNodeType.Text:
				string value = ((HtmlTextNode) node).Text;
				if (!node.Ancestors ("pre").Any ()) {
					// Whitespace that only lays out the HTML (a line break between tags, blanks beside a block) is not text.
					if (value.Trim ().Length == 0 && (value.Contains ('\n') || IsBlock (node.PreviousSibling) || IsBlock (node.NextSibling)))
						return;
					if (IsBlock (node.PreviousSibling))
						value = Regex.Replace (value, @"^\s*\n\s*", "");
					if (IsBlock (node.NextSibling))
						value = Regex.Replace (value, @"\s*\n\s*$", "");
					// Where the editor ignores whitespace, a run of it is one space, as HTML reads it.
					if (builder.Editor?.shouldIgnoreWhitespace () == true)
						value = Regex.Replace (value, "[ \t\n\f\r]+", " ");
				}
				builder.Append (HtmlEntity.DeEntitize (value));
				return;
			case HtmlNodeType.Comment:
				AddObject (builder, new UnknownHtmlSpan (level, new java.lang.StringBuilder (node.OuterHtml), builder.Context!, 0, builder.Editor));
				return;
			case HtmlNodeType.Element:
				break;
			default:
				return;
			}
			string name = node.Name;
			if (name == "br") {
				builder.BreakIfPending ();
				text.append ('\n');
			} else if (name == CURSOR_TAG) {
				builder.BreakIfPending ();
				text.setSpan (new CursorSpan (), text.length (), text.length (), Spanned.SPAN_MARK_MARK);
			} else if (InlineTags.TryGetValue (name, out var inline)) {
				// The span is set before those of the elements inside it, so that it is written outside them.
				int start = text.length ();
				var span = inline (Attributes (node));
				text.setSpan (span, start, start, Spanned.SPAN_MARK_MARK);
				AddChildren (builder, node, level);
				if (text.length () > start)
					text.setSpan (span, start, text.length (), Spanned.SPAN_EXCLUSIVE_EXCLUSIVE);
				else
					text.removeSpan (span);
			} else if (BlockTags.TryGetValue (name, out var block)) {
				builder.PendingBreak = builder.BlockOpenedAt != text.length ();
				builder.BreakIfPending ();
				int start = builder.BlockOpenedAt = text.length ();
				var span = block (level + 1, Attributes (node));
				AddChildren (builder, node, level + 1);
				text.setSpan (span, start, text.length (), Spanned.SPAN_PARAGRAPH);
				builder.PendingBreak = true;
				builder.BlockOpenedAt = -1;
			} else if (ObjectTags.TryGetValue (name, out var make)) {
				var span = make (builder.Editor, Attributes (node));
				AddObject (builder, span);
				// The editor asks the app for the information of each video it loads.
				if (span is AztecVideoSpan video)
					builder.Editor?.getOnVideoInfoRequestedListener ()?.onVideoInfoRequested (video.getAttributes ());
			} else
				AddObject (builder, new UnknownHtmlSpan (level, new java.lang.StringBuilder (node.OuterHtml), builder.Context!, 0, builder.Editor));
		}

		static void AddObject (Builder builder, object span)
		{
			builder.Append (OBJECT_CHARACTER.ToString ());
			builder.Text.setSpan (span, builder.Text.length () - 1, builder.Text.length (), Spanned.SPAN_EXCLUSIVE_EXCLUSIVE);
		}

		// ---- text to HTML ----

		static readonly Type [] writtenTypes = { typeof (IAztecBlockSpan), typeof (IAztecInlineSpan), typeof (IAztecSpan), typeof (UnknownHtmlSpan), typeof (WritesHtml) };

		/// <summary>
		/// The spans written as HTML (blocks, formats, unknown HTML, objects) that cover text, each once, as the most
		/// specific of those types (a span written in C# is seen through the interface it is asked for).
		/// </summary>
		public static List<object> WrittenSpans (Spanned text)
		{
			var spans = new List<object> ();
			var seen = new HashSet<object> (ReferenceEqualityComparer.Instance);
			foreach (var type in writtenTypes)
				foreach (var span in text.getSpans (0, text.length (), type))
					if (seen.Add (Android.Runtime.JavaVM.Unwrapped (span)) && text.getSpanStart (span) < text.getSpanEnd (span))
						spans.Add (span);
			return spans;
		}

		/// <summary>An object span (media, rule) that writes its own HTML over its placeholder character.</summary>
		public interface WritesHtml
		{
			string toHtml ();
		}

		public static string Escape (string text, bool attribute)
		{
			var escaped = text.Replace ("&", "&amp;").Replace ("<", "&lt;").Replace (">", "&gt;");
			return attribute ? escaped.Replace ("\"", "&quot;") : escaped;
		}

		/// <summary>Writes the text's spans as tags, nested as HTML needs (a span that crosses another is split).</summary>
		public static string toHtml (Spanned text, bool withCursor, bool formatted)
		{
			string content = text.ToString () ?? "";
			int cursor = withCursor ? Selection.getSelectionStart (text) : -1;
			var spans = WrittenSpans (text);
			var html = new StringBuilder ();
			var open = new List<object> ();
			// Spans closed at a bound that they go on past: opened again where the text goes on, inside the blocks there.
			var pending = new List<object> ();
			for (int i = 0; i <= content.Length; i++) {
				// Close the spans that end here, innermost first; those that go on are opened again.
				var ending = open.Where (s => text.getSpanEnd (s) <= i).ToList ();
				if (ending.Count > 0) {
					int deepest = ending.Min (s => open.IndexOf (s));
					pending.InsertRange (0, open.Skip (deepest).Where (s => !ending.Contains (s)));
					for (int k = open.Count - 1; k >= deepest; k--)
						Close (html, open [k], formatted);
					open.RemoveRange (deepest, open.Count - deepest);
				}
				pending.RemoveAll (s => text.getSpanEnd (s) <= i);
				if (i == content.Length)
					break;
				var starting = spans.Where (s => text.getSpanStart (s) == i && !(s is UnknownHtmlSpan || s is WritesHtml))
					.OrderByDescending (s => text.getSpanEnd (s)).ThenBy (s => s is AztecURLSpan ? 1 : s is IAztecInlineSpan ? 2 : 0)
					.ThenBy (s => s is IAztecNestable n ? n.getNestingLevel () : 0).ToList ();
				char c = content [i];
				// A line break between two blocks is the blocks' own: nothing opens on it.
				bool between = c == '\n' && spans.Any (s => s is IAztecBlockSpan && (text.getSpanEnd (s) == i || text.getSpanStart (s) == i + 1));
				if (between)
					pending.AddRange (starting);
				else {
					// An inline tag never goes around a block: those open close before it and open again inside it.
					int inline = starting.Any (s => s is IAztecBlockSpan) ? open.FindIndex (s => s is not IAztecBlockSpan) : -1;
					if (inline >= 0) {
						pending.InsertRange (0, open.Skip (inline));
						for (int k = open.Count - 1; k >= inline; k--)
							Close (html, open [k], formatted);
						open.RemoveRange (inline, open.Count - inline);
					}
					foreach (var span in pending.Concat (starting).OrderBy (s => s is IAztecBlockSpan ? 0 : 1).ToList ())
						Open (html, span, open, formatted);
					pending.Clear ();
				}
				if (i == cursor)
					html.Append ('<').Append (CURSOR_TAG).Append ("></").Append (CURSOR_TAG).Append ('>');
				if (c == OBJECT_CHARACTER) {
					foreach (var span in spans.Where (s => text.getSpanStart (s) == i && (s is UnknownHtmlSpan || s is WritesHtml)))
						html.Append (span is UnknownHtmlSpan unknown ? unknown.getRawHtml ().ToString () : ((WritesHtml) span).toHtml ());
				} else if (c == '\n') {
					// A line break in preformatted text is itself; any other that is no block's is a <br>.
					if (!between)
						html.Append (open.Any (s => ((IAztecSpan) s).getTAG () == "pre") ? "\n" : "<br>");
				} else
					html.Append (Escape (c.ToString (), false));
			}
			if (cursor == content.Length)
				html.Append ('<').Append (CURSOR_TAG).Append ("></").Append (CURSOR_TAG).Append ('>');
			return formatted ? html.ToString ().Trim ('\n') : html.ToString ();
		}

		static void Open (StringBuilder html, object span, List<object> open, bool formatted)
		{
			if (formatted && span is IAztecBlockSpan && html.Length > 0 && html [html.Length - 1] != '\n')
				html.Append ('\n');
			html.Append ('<').Append (((IAztecSpan) span).getStartTag ()).Append ('>');
			open.Add (span);
		}

		static void Close (StringBuilder html, object span, bool formatted)
		{
			html.Append ("</").Append (((IAztecSpan) span).getEndTag ()).Append ('>');
			if (formatted && span is IAztecBlockSpan)
				html.Append ('\n');
		}
	}
}
