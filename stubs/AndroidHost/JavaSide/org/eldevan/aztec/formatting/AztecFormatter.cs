// Stand-in for the editor library's org.eldevan.aztec.formatting.AztecFormatter (Java side): the base of the
// formatters, reaching the editor's text and selection. Abstract in Java; a plain class here so that a managed
// subclass's Java-side object can be made from it.
namespace org.eldevan.aztec.formatting
{
	public class AztecFormatter
	{
		readonly AztecText editor;

		protected AztecFormatter (AztecText editor)
		{
			this.editor = editor;
		}

		public AztecText getEditor () => editor;

		public android.text.Editable getEditableText () => editor.getEditableText ();

		public int getSelectionStart () => editor.getSelectionStart ();

		public int getSelectionEnd () => editor.getSelectionEnd ();
	}
}
