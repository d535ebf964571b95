// Stand-in for the editor library's org.eldevan.aztec.source.SourceViewEditText (Java side): the editor of the HTML
// source, an EditText whose text is the HTML; it may share the visual editor's history.
namespace org.eldevan.aztec.source
{
	public class SourceViewEditText : android.widget.EditText
	{
		History? history;

		public SourceViewEditText (android.content.Context context) : base (context) { }

		public History? getHistory () => history;

		public void setHistory (History? history) => this.history = history;
	}
}
