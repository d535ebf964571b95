// Stand-in for the editor library's toolbar interfaces (Java side): IAztecToolbar, what the editor and the Aztec
// builder drive, and IAztecToolbarClickListener, which hears the toolbar's button clicks.
namespace org.eldevan.aztec.toolbar
{
	public interface IAztecToolbar
	{
		void addButton (plugins.IToolbarButton buttonPlugin);
		void setEditor (AztecText editor, source.SourceViewEditText sourceEditor);
		void setToolbarListener (IAztecToolbarClickListener listener);
		void toggleEditorMode ();
		void toggleMediaToolbar ();
	}

	public interface IAztecToolbarClickListener
	{
		void onToolbarCollapseButtonClicked ();
		void onToolbarExpandButtonClicked ();
		void onToolbarFormatButtonClicked (ITextFormat format, bool isKeyboardShortcut);
		void onToolbarHeadingButtonClicked ();
		void onToolbarHtmlButtonClicked ();
		void onToolbarListButtonClicked ();
		bool onToolbarMediaButtonClicked ();
	}
}
