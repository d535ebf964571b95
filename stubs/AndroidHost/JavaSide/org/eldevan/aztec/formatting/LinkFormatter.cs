// Stand-in for the editor library's org.eldevan.aztec.formatting.LinkFormatter (Java side): adds, edits and removes
// the links (AztecURLSpans) over a range of the editor's text, and reads a URL from the selection or the clipboard.
using System;
using System.Linq;
using android.text;
using org.eldevan.aztec.spans;

namespace org.eldevan.aztec.formatting
{
	public class LinkFormatter : AztecFormatter
	{
		public sealed class LinkStyle
		{
			readonly int linkColor;
			readonly bool linkUnderline;

			public LinkStyle (int linkColor, bool linkUnderline)
			{
				this.linkColor = linkColor;
				this.linkUnderline = linkUnderline;
			}

			public int getLinkColor () => linkColor;
			public bool getLinkUnderline () => linkUnderline;
			public int component1 () => linkColor;
			public bool component2 () => linkUnderline;
			public LinkStyle copy (int linkColor, bool linkUnderline) => new (linkColor, linkUnderline);
		}

		readonly LinkStyle linkStyle;

		public LinkFormatter (AztecText editor, LinkStyle linkStyle) : base (editor)
		{
			this.linkStyle = linkStyle;
		}

		public LinkStyle getLinkStyle () => linkStyle;

		static bool IsUrl (string text) => Uri.TryCreate (text.Trim (), UriKind.Absolute, out var uri) && (uri.Scheme == "http" || uri.Scheme == "https");

		/// <summary>The selected text is a web address.</summary>
		public bool isUrlSelected ()
		{
			int start = Math.Min (getSelectionStart (), getSelectionEnd ()), end = Math.Max (getSelectionStart (), getSelectionEnd ());
			return start < end && IsUrl (getEditableText ().ToString ()!.Substring (start, end - start));
		}

		/// <summary>The web address on the clipboard; "" where it holds none.</summary>
		public string getUrlFromClipboard (android.content.Context? context)
		{
			string text = ClipboardText (context) ?? "";
			return IsUrl (text) ? text.Trim () : "";
		}

		/// <summary>The plain text on the clipboard of the context, if any.</summary>
		static string? ClipboardText (android.content.Context? context)
		{
			var clip = (context?.getSystemService (android.content.Context.CLIPBOARD_SERVICE) as android.content.ClipboardManager)?.getPrimaryClip ();
			return clip != null && clip.getItemCount () > 0 ? clip.getItemAt (0).coerceToText (context!).ToString () : null;
		}

		/// <summary>The links over [start, end] (at a cursor: those it is in or next to).</summary>
		AztecURLSpan [] Links (int start, int end) => getEditableText ().getSpans (Math.Min (start, end), Math.Max (start, end), typeof (AztecURLSpan)).Cast<AztecURLSpan> ().ToArray ();

		public bool containLink (int start, int end) => Links (start, end).Length > 0;

		/// <summary>
		/// A link to the URL over the anchor (the URL where the anchor is blank), which replaces the text of [start, end]
		/// where it differs from it; a new window adds target="_blank".
		/// </summary>
		public void addLink (string link, string? anchor, bool openInNewWindow, int start, int end)
		{
			var attrs = new AztecAttributes ();
			attrs.setValue ("href", link.Trim ());
			if (openInNewWindow)
				attrs.setValue ("target", "_blank");
			AddLink (link, anchor, attrs, start, end);
			getEditor ().ContentChanged ();
		}

		void AddLink (string link, string? anchor, AztecAttributes attrs, int start, int end)
		{
			var text = getEditableText ();
			int from = Math.Min (start, end), to = Math.Max (start, end);
			string url = link.Trim (), shown = string.IsNullOrWhiteSpace (anchor) ? url : anchor;
			if (text.ToString ()!.Substring (from, to - from) != shown) {
				text.replace (from, to, new java.lang.String (shown));
				to = from + shown.Length;
			}
			SetLink (text, url, from, to, attrs);
		}

		/// <summary>The link at [start, end] gets the URL, anchor and window (its other attributes stay).</summary>
		public void editLink (string link, string? anchor, bool openInNewWindow, int start, int end)
		{
			var text = getEditableText ();
			var old = Links (start, end).FirstOrDefault ();
			var attrs = new AztecAttributes ();
			if (old != null) {
				start = text.getSpanStart (old);
				end = text.getSpanEnd (old);
				attrs = new AztecAttributes (old.getAttributes ());
				text.removeSpan (old);
			}
			attrs.removeAttribute ("target");
			if (openInNewWindow)
				attrs.setValue ("target", "_blank");
			AddLink (link, anchor, attrs, start, end);
			getEditor ().ContentChanged ();
		}

		/// <summary>Removes the links over [start, end] (at a cursor: the one it is in).</summary>
		public void removeLink (int start, int end)
		{
			var text = getEditableText ();
			foreach (var link in Links (start, end))
				text.removeSpan (link);
			getEditor ().ContentChanged ();
		}

		public AztecURLSpan makeUrlSpan (string url, AztecAttributes? attrs) => new (url, attrs);

		/// <summary>Sets a link to the URL over [start, end] of the text; the attributes get its href.</summary>
		public void setLinkSpan (Spannable spannable, string link, int start, int end, AztecAttributes? attributes)
		{
			SetLink (spannable, link, start, end, attributes ?? new AztecAttributes ());
			if (spannable == getEditableText ())
				getEditor ().ContentChanged ();
		}

		void SetLink (Spannable spannable, string link, int start, int end, AztecAttributes attrs)
		{
			attrs.setValue ("href", link);
			spannable.setSpan (makeUrlSpan (link, attrs), start, end, Spanned.SPAN_EXCLUSIVE_EXCLUSIVE);
		}
	}
}
