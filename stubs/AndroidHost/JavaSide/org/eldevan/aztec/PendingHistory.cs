// Stand-in for the editor library's History and IHistoryListener (Java side), in their smallest form: only what the
// Aztec builder reaches (the editor's history and its listener). The undo/redo history replaces this file.
namespace org.eldevan.aztec
{
	public interface IHistoryListener
	{
		void onRedo ();
		void onRedoEnabled ();
		void onUndo ();
		void onUndoEnabled ();
	}

	public class History
	{
		IHistoryListener? historyListener;

		public IHistoryListener? getHistoryListener () => historyListener;

		public void setHistoryListener (IHistoryListener? listener) => historyListener = listener;
	}

	public partial class AztecText
	{
		History history = new ();

		public History getHistory () => history;

		public void setHistory (History history) => this.history = history;
	}
}
