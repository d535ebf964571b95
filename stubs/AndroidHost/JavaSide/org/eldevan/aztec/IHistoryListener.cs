// Stand-in for the editor library's org.eldevan.aztec.IHistoryListener (Java side): told when the editor's history
// undoes or redoes a step and when undo or redo becomes possible.
namespace org.eldevan.aztec
{
	public interface IHistoryListener
	{
		void onRedo ();
		void onRedoEnabled ();
		void onUndo ();
		void onUndoEnabled ();
	}
}
