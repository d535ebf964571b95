// Stand-in for the editor library's org.eldevan.aztec.History (Java side): the editor's content (HTML and selection)
// at each step; undo and redo step back and forth through them and restore the editor's content.
using System.Collections.Generic;

namespace org.eldevan.aztec
{
	public class History
	{
		/// <summary>The content at one step: its HTML and its selection.</summary>
		sealed class Step
		{
			public readonly string Html;
			public readonly int SelectionStart, SelectionEnd;

			public Step (string html, int selectionStart, int selectionEnd)
			{
				Html = html;
				SelectionStart = selectionStart;
				SelectionEnd = selectionEnd;
			}
		}

		readonly List<Step> undoSteps = new ();
		readonly List<Step> redoSteps = new ();
		Step current = new ("", 0, 0);
		IHistoryListener? historyListener;

		public IHistoryListener? getHistoryListener () => historyListener;

		public void setHistoryListener (IHistoryListener? listener) => historyListener = listener;

		public bool undoValid () => undoSteps.Count > 0;

		public bool redoValid () => redoSteps.Count > 0;

		static Step Take (AztecText editor) => new (editor.toPlainHtml (false), editor.getSelectionStart (), editor.getSelectionEnd ());

		/// <summary>The editor's content becomes the starting point: nothing to undo or redo.</summary>
		public void reset (AztecText editor)
		{
			undoSteps.Clear ();
			redoSteps.Clear ();
			current = Take (editor);
		}

		/// <summary>
		/// Called after a change of the editor's content: a new step unless the HTML is the same as the current one's.
		/// A consumed change is taken as the current step without a step to undo. Answers whether the HTML changed.
		/// </summary>
		public bool handleHistory (AztecText editor, bool consumed)
		{
			var now = Take (editor);
			if (now.Html == current.Html)
				return false;
			if (consumed) {
				current = now;
				return true;
			}
			bool couldUndo = undoValid ();
			undoSteps.Add (current);
			redoSteps.Clear ();
			current = now;
			if (!couldUndo)
				historyListener?.onUndoEnabled ();
			return true;
		}

		/// <summary>Restores the step before the current one; nothing when there is none.</summary>
		public void undo (AztecText editor)
		{
			if (!undoValid ())
				return;
			bool couldRedo = redoValid ();
			var step = undoSteps [undoSteps.Count - 1];
			undoSteps.RemoveAt (undoSteps.Count - 1);
			redoSteps.Add (current);
			Restore (editor, step);
			historyListener?.onUndo ();
			if (!couldRedo)
				historyListener?.onRedoEnabled ();
		}

		/// <summary>Restores the step that the last undo left; nothing when there is none.</summary>
		public void redo (AztecText editor)
		{
			if (!redoValid ())
				return;
			bool couldUndo = undoValid ();
			var step = redoSteps [redoSteps.Count - 1];
			redoSteps.RemoveAt (redoSteps.Count - 1);
			undoSteps.Add (current);
			Restore (editor, step);
			historyListener?.onRedo ();
			if (!couldUndo)
				historyListener?.onUndoEnabled ();
		}

		/// <summary>Loads the step's HTML and selection into the editor, its change consumed (not a new step).</summary>
		void Restore (AztecText editor, Step step)
		{
			bool consumed = editor.getConsumeHistoryEvent ();
			editor.setConsumeHistoryEvent (true);
			try {
				editor.fromHtml (step.Html, false);
				int length = editor.length ();
				editor.setSelection (System.Math.Min (step.SelectionStart, length), System.Math.Min (step.SelectionEnd, length));
			} finally {
				editor.setConsumeHistoryEvent (consumed);
			}
			current = step;
		}
	}
}
