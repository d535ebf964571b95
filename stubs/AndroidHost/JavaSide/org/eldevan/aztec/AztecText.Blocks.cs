// Stand-in for the editor library's org.eldevan.aztec.AztecText (Java side), its block, link and media part: the
// block, line-block and link formatters, links and the link dialog, media with their overlays and the media-deleted
// listener, and the attributes of the elements that a predicate picks.
using System.Collections.Generic;
using System.Linq;
using android.text;
using org.eldevan.aztec.formatting;
using org.eldevan.aztec.spans;

namespace org.eldevan.aztec
{
	public partial class AztecText
	{
		BlockFormatter blockFormatter = null!;
		LineBlockFormatter lineBlockFormatter = null!;
		LinkFormatter linkFormatter = null!;
		bool mediaAdded, mediaDeletedListenerDisabled;

		/// <summary>The constructor's part: the formatters with the editor's styles (the defaults for the others), and the watcher of deleted media.</summary>
		void MakeBlockFormatters (android.content.res.TypedArray styles)
		{
			blockFormatter = new BlockFormatter (this, new BlockFormatter.ListStyle (0, 0, 0, 0, 0), new BlockFormatter.QuoteStyle (0, 0, 0.25f, 0, 0, 0, 0),
				new BlockFormatter.HeaderStyle (0), new BlockFormatter.PreformatStyle (0, getPreformatBackgroundAlpha (styles), 0, 0), alignmentRendering);
			styles.recycle ();
			lineBlockFormatter = new LineBlockFormatter (this);
			linkFormatter = new LinkFormatter (this, new LinkFormatter.LinkStyle (0, true));
			addTextChangedListener (new MediaDeletedWatcher (this));
		}

		public BlockFormatter getBlockFormatter () => blockFormatter;
		public void setBlockFormatter (BlockFormatter formatter) => blockFormatter = formatter;
		public LineBlockFormatter getLineBlockFormatter () => lineBlockFormatter;
		public void setLineBlockFormatter (LineBlockFormatter formatter) => lineBlockFormatter = formatter;
		public LinkFormatter getLinkFormatter () => linkFormatter;
		public void setLinkFormatter (LinkFormatter formatter) => linkFormatter = formatter;

		public void removeBlockStylesFromRange (int start, int end, bool ignoreLineBounds)
		{
			blockFormatter.RemoveAll (start, end, ignoreLineBounds);
			ContentChanged ();
		}

		// ---- links ----

		/// <summary>Links the selection to the URL (a link already there is edited); a blank URL removes the link instead.</summary>
		public void link (string? url, string? anchor, bool openInNewWindow)
		{
			int start = getSelectionStart (), end = getSelectionEnd ();
			if (string.IsNullOrWhiteSpace (url)) {
				if (linkFormatter.containLink (start, end))
					linkFormatter.removeLink (start, end);
			} else if (linkFormatter.containLink (start, end))
				linkFormatter.editLink (url, anchor, openInNewWindow, start, end);
			else
				linkFormatter.addLink (url, anchor, openInNewWindow, start, end);
		}

		public void removeLink () => linkFormatter.removeLink (getSelectionStart (), getSelectionEnd ());

		/// <summary>
		/// There is no screen here: the dialog is confirmed (OK) with the values it was preset with. A missing preset comes from
		/// the link at the selection, else from the selection (its text as anchor, and as URL where it is one) or the clipboard.
		/// </summary>
		public void showLinkDialog (string? presetUrl, string? presetAnchor, string? presetOpenInNewWindow)
		{
			var text = getEditableText ();
			int start = System.Math.Min (getSelectionStart (), getSelectionEnd ()), end = System.Math.Max (getSelectionStart (), getSelectionEnd ());
			var old = text.getSpans (start, end, typeof (AztecURLSpan)).Cast<AztecURLSpan> ().FirstOrDefault ();
			if (old != null) {
				start = text.getSpanStart (old);
				end = text.getSpanEnd (old);
			}
			string selected = text.ToString ()!.Substring (start, end - start);
			string url = presetUrl ?? old?.getAttributes ().getValue ("href") ?? (linkFormatter.isUrlSelected () ? selected : linkFormatter.getUrlFromClipboard (getContext ()));
			string anchor = presetAnchor ?? selected;
			bool openInNewWindow = presetOpenInNewWindow != null ? presetOpenInNewWindow == "checked" || presetOpenInNewWindow == "true"
				: old?.getAttributes ().getValue ("target") == "_blank";
			setSelection (start, end);
			link (url, anchor, openInNewWindow);
		}

		/// <summary>The editor's toggle of the link format: the selection's link is removed, else the link dialog opens.</summary>
		void ToggleLink ()
		{
			if (linkFormatter.containLink (getSelectionStart (), getSelectionEnd ()))
				removeLink ();
			else
				showLinkDialog (null, null, null);
		}

		// ---- media ----

		public void insertImage (android.graphics.drawable.Drawable? drawable, org.xml.sax.Attributes? attributes)
			=> lineBlockFormatter.insertImage (drawable, attributes, getOnImageTappedListener (), getOnMediaDeletedListener ());

		public void insertVideo (android.graphics.drawable.Drawable? drawable, org.xml.sax.Attributes? attributes)
			=> lineBlockFormatter.insertVideo (drawable, attributes, getOnVideoTappedListener (), getOnMediaDeletedListener ());

		public bool isMediaAdded () => mediaAdded;

		public void setMediaAdded (bool added) => mediaAdded = added;

		public void enableMediaDeletedListener () => mediaDeletedListenerDisabled = false;

		public void disableMediaDeletedListener () => mediaDeletedListenerDisabled = true;

		public bool isMediaDeletedListenerDisabled () => mediaDeletedListenerDisabled;

		/// <summary>The media spans whose attributes the predicate matches, in the order of the text.</summary>
		List<AztecMediaSpan> Media (AttributePredicate attributePredicate)
		{
			var text = getEditableText ();
			return text.getSpans (0, text.length (), typeof (AztecMediaSpan)).Cast<AztecMediaSpan> ()
				.OrderBy (s => text.getSpanStart (s)).Where (s => attributePredicate.matches (s.getAttributes ())).ToList ();
		}

		/// <summary>Deletes the matching media from the text (the media-deleted listener hears of each, while it is on).</summary>
		public void removeMedia (AttributePredicate attributePredicate)
		{
			var text = getEditableText ();
			var media = Media (attributePredicate);
			for (int i = media.Count - 1; i >= 0; i--)
				if (text.getSpanStart (media [i]) >= 0)
					text.delete (text.getSpanStart (media [i]), text.getSpanEnd (media [i]));
			if (media.Count > 0)
				ContentChanged ();
		}

		/// <summary>Sets the matching media again where they are: on a device the view lays them out and draws them anew.</summary>
		public void resetAttributedMediaSpan (AttributePredicate attributePredicate)
		{
			var text = getEditableText ();
			foreach (var span in Media (attributePredicate))
				text.setSpan (span, text.getSpanStart (span), text.getSpanEnd (span), text.getSpanFlags (span));
		}

		/// <summary>The overlay of that index on the matching media (none where the drawable is null).</summary>
		public void setOverlay (AttributePredicate attributePredicate, int index, android.graphics.drawable.Drawable? overlay, int gravity)
		{
			foreach (var span in Media (attributePredicate)) {
				if (overlay == null)
					span.Overlays.Remove (index);
				else
					span.Overlays [index] = new AztecMediaSpan.Overlay { Drawable = overlay, Gravity = gravity };
			}
		}

		public void setOverlayLevel (AttributePredicate attributePredicate, int index, int level)
		{
			foreach (var span in Media (attributePredicate))
				if (span.Overlays.TryGetValue (index, out var overlay))
					overlay.Level = level;
		}

		public void clearOverlays (AttributePredicate attributePredicate)
		{
			foreach (var span in Media (attributePredicate))
				span.Overlays.Clear ();
		}

		/// <summary>Tells the media-deleted listener of each media span that a change of the text took out of it, while the listener is on.</summary>
		sealed class MediaDeletedWatcher : TextWatcher
		{
			readonly AztecText editor;
			readonly List<AztecMediaSpan> media = new ();
			Spanned? text;

			public MediaDeletedWatcher (AztecText editor)
			{
				this.editor = editor;
			}

			public void beforeTextChanged (java.lang.CharSequence s, int start, int count, int after)
			{
				media.Clear ();
				text = s as Spanned;
				if (text == null || count == 0)
					return;
				foreach (var span in text.getSpans (start, start + count, typeof (AztecMediaSpan)).Cast<AztecMediaSpan> ())
					if (start <= text.getSpanStart (span) && text.getSpanEnd (span) <= start + count)
						media.Add (span);
			}

			public void onTextChanged (java.lang.CharSequence s, int start, int before, int count) { }

			/// <summary>A new text (set whole) deletes nothing: only a change of the same text does.</summary>
			public void afterTextChanged (Editable s)
			{
				if (s == text && !editor.isMediaDeletedListenerDisabled ())
					foreach (var span in media)
						if (s.getSpanStart (span) < 0)
							(span.getOnMediaDeletedListener () ?? editor.getOnMediaDeletedListener ())?.onMediaDeleted (span.getAttributes ());
				media.Clear ();
				text = null;
			}
		}

		// ---- attributes by predicate ----

		/// <summary>The spans of the elements (blocks, inline formats, links, media, rules) in the order of the text, outer ones first.</summary>
		List<IAztecAttributedSpan> Elements ()
		{
			var text = getEditableText ();
			return text.getSpans (0, text.length (), typeof (IAztecAttributedSpan)).Cast<IAztecAttributedSpan> ()
				.OrderBy (s => text.getSpanStart (s)).ThenByDescending (s => text.getSpanEnd (s)).ToList ();
		}

		/// <summary>The attributes of the first element that the predicate matches; null where it matches none.</summary>
		public AztecAttributes? getElementAttributes (AttributePredicate attributePredicate)
			=> Elements ().Select (s => s.getAttributes ()).FirstOrDefault (attributePredicate.matches);

		public java.util.List getAllElementAttributes (AttributePredicate attributePredicate)
		{
			var found = new java.util.ArrayList ();
			foreach (var span in Elements ())
				if (attributePredicate.matches (span.getAttributes ()))
					found.add (span.getAttributes ());
			return found;
		}

		/// <summary>Each element that the predicate matches gets (a copy of) the attributes.</summary>
		public void updateElementAttributes (AttributePredicate attributePredicate, AztecAttributes attrs)
		{
			bool changed = false;
			foreach (var span in Elements ())
				if (attributePredicate.matches (span.getAttributes ())) {
					span.setAttributes (new AztecAttributes (attrs));
					changed = true;
				}
			if (changed)
				ContentChanged ();
		}
	}
}
