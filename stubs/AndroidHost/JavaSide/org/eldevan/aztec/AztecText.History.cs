// Stand-in for the editor library's org.eldevan.aztec.AztecText (Java side), its history part: undo and redo, the
// change tracking (initial-content hash, content change watcher) and the clipboard.
using android.content;
using android.text;

namespace org.eldevan.aztec
{
	public partial class AztecText
	{
		History history = new ();
		bool consumeHistoryEvent;
		readonly AztecContentChangeWatcher contentChangeWatcher = new ();
		byte []? initialEditorContentParsedSHA256;

		// ---- undo and redo ----

		public History getHistory () => history;

		public void setHistory (History history) => this.history = history ?? throw new java.lang.NullPointerException ("history");

		/// <summary>While true, a change of the content is consumed by the history: taken as it is, not a step to undo.</summary>
		public bool getConsumeHistoryEvent () => consumeHistoryEvent;

		public void setConsumeHistoryEvent (bool consume) => consumeHistoryEvent = consume;

		public void undo () => history.undo (this);

		public void redo () => history.redo (this);

		/// <summary>After a change of the content: a step of the history, and the watcher's observers are told.</summary>
		partial void OnContentChanged ()
		{
			if (history.handleHistory (this, consumeHistoryEvent))
				contentChangeWatcher.notifyObservers ();
		}

		/// <summary>HTML loaded at the start is the history's starting point and the content that changes are counted from.</summary>
		partial void OnHtmlLoaded (bool isInit)
		{
			if (!isInit) {
				ContentChanged ();
				return;
			}
			history.reset (this);
			initialEditorContentParsedSHA256 = Sha256 (toPlainHtml (false));
		}

		// ---- change tracking ----

		public AztecContentChangeWatcher getContentChangeWatcher () => contentChangeWatcher;

		public byte []? getInitialEditorContentParsedSHA256 () => initialEditorContentParsedSHA256;

		public void setInitialEditorContentParsedSHA256 (byte []? value) => initialEditorContentParsedSHA256 = value;

		static byte [] Sha256 (string html) => System.Security.Cryptography.SHA256.HashData (System.Text.Encoding.UTF8.GetBytes (html));

		/// <summary>Whether the content's HTML differs from the initial content's (by their SHA-256); UNKNOWN without an initial one.</summary>
		public virtual EditorHasChanges hasChanges ()
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "hasChanges", "()Lorg/eldevan/aztec/AztecText$EditorHasChanges;", out var result, typeof (EditorHasChanges)))
				return (EditorHasChanges) result!;
			if (initialEditorContentParsedSHA256 == null)
				return EditorHasChanges.UNKNOWN;
			return System.Linq.Enumerable.SequenceEqual (Sha256 (toPlainHtml (false)), initialEditorContentParsedSHA256) ? EditorHasChanges.NO_CHANGES : EditorHasChanges.CHANGES;
		}

		// ---- clipboard ----

		ClipboardManager Clipboard () => (ClipboardManager) getContext ().getSystemService (Context.CLIPBOARD_SERVICE)!;

		/// <summary>Puts the text between start and end (either order) on the clipboard, with its HTML; nothing for an empty range.</summary>
		public void copy (Editable editable, int start, int end)
		{
			int min = System.Math.Min (start, end), max = System.Math.Max (start, end);
			if (min == max)
				return;
			var selected = (Spannable) editable.subSequence (min, max);
			Clipboard ().setPrimaryClip (ClipData.newHtmlText (new java.lang.String ("aztec"), new java.lang.String (selected.ToString ()!), toPlainHtml (selected, false)));
		}

		/// <summary>
		/// Replaces the range from min to max with the clipboard's text: plain, or parsed from its HTML with its inline
		/// formats; the cursor goes after it. Nothing for an empty clipboard.
		/// </summary>
		public void paste (Editable editable, int min, int max, bool asPlainText)
		{
			var clip = Clipboard ().getPrimaryClip ();
			if (clip == null || clip.getItemCount () == 0)
				return;
			var item = clip.getItemAt (0);
			string? html = item.getHtmlText ();
			java.lang.CharSequence pasted = item.coerceToText (getContext ());
			if (!asPlainText && html != null) {
				// The text comes with its inline formats; it takes the blocks (paragraphs) of the place it goes to.
				var parsed = AztecParser.fromHtml (html, getContext (), this);
				foreach (var block in parsed.getSpans (0, parsed.length (), typeof (spans.IAztecBlockSpan)))
					parsed.removeSpan (block);
				pasted = parsed;
			}
			// Pasted text keeps its own formats: it does not take those selected at the cursor, as typed text does.
			bool handling = inlineTextHandlerEnabled;
			inlineTextHandlerEnabled = false;
			try {
				editable.replace (min, max, pasted);
			} finally {
				inlineTextHandlerEnabled = handling;
			}
			if (editable == getEditableText ())
				setSelection (min + pasted.length ());
			ContentChanged ();
		}
	}
}
