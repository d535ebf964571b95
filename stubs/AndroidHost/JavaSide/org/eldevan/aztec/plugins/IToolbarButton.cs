// Stand-in for the editor library's plugin interfaces (Java side): IAztecPlugin, IToolbarButton (a button a plugin adds
// to the toolbar) and IMediaToolbarButton with the IMediaToolbarClickListener that hears a media toolbar button's click.
namespace org.eldevan.aztec.plugins
{
	public interface IAztecPlugin
	{
	}

	public interface IToolbarButton : IAztecPlugin
	{
		toolbar.IToolbarAction getAction ();
		android.content.Context getContext ();
		void inflateButton (android.view.ViewGroup parent);
		bool matchesKeyShortcut (int keyCode, android.view.KeyEvent e);
		void toggle ();
		void toolbarStateAboutToChange (toolbar.AztecToolbar toolbar, bool enable);
	}

	/// <summary>A button of the media toolbar: its click reaches its IMediaToolbarClickListener.</summary>
	public interface IMediaToolbarButton : IToolbarButton
	{
		public interface IMediaToolbarClickListener
		{
			void onClick (android.view.View view);
		}
	}
}
