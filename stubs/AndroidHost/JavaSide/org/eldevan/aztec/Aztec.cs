// Stand-in for the editor library's org.eldevan.aztec.Aztec (Java side): the builder that joins the visual editor,
// the source editor and the toolbar; each setter sets its listener or getter on the editor and returns the builder.
using org.eldevan.aztec.plugins;
using org.eldevan.aztec.source;
using org.eldevan.aztec.toolbar;

namespace org.eldevan.aztec
{
	public class Aztec
	{
		readonly AztecText visualEditor;
		SourceViewEditText? sourceEditor;
		readonly IAztecToolbar toolbar;
		readonly IAztecToolbarClickListener? toolbarClickListener;

		Aztec (AztecText? visualEditor, SourceViewEditText? sourceEditor, IAztecToolbar? toolbar, IAztecToolbarClickListener? toolbarClickListener)
		{
			this.visualEditor = visualEditor ?? throw new java.lang.NullPointerException ("visualEditor must not be null");
			this.toolbar = toolbar ?? throw new java.lang.NullPointerException ("toolbar must not be null");
			this.sourceEditor = sourceEditor;
			this.toolbarClickListener = toolbarClickListener;
			toolbar.setEditor (visualEditor, sourceEditor!);
			toolbar.setToolbarListener (toolbarClickListener!);
			visualEditor.setToolbar (toolbar);
		}

		/// <summary>The views are found in the activity's content by their ids; the source editor may be missing.</summary>
		public static Aztec @with (android.app.Activity activity, int aztecTextId, int sourceTextId, int toolbarId, IAztecToolbarClickListener toolbarClickListener)
		{
			var visualEditor = activity.findViewById (aztecTextId) as AztecText
				?? throw new java.lang.IllegalArgumentException ("no AztecText with id " + aztecTextId);
			var toolbar = activity.findViewById (toolbarId) as AztecToolbar
				?? throw new java.lang.IllegalArgumentException ("no AztecToolbar with id " + toolbarId);
			return new Aztec (visualEditor, activity.findViewById (sourceTextId) as SourceViewEditText, toolbar, toolbarClickListener);
		}

		public static Aztec @with (AztecText visualEditor, SourceViewEditText sourceEditor, AztecToolbar toolbar, IAztecToolbarClickListener toolbarClickListener)
			=> new Aztec (visualEditor, sourceEditor, toolbar, toolbarClickListener);

		public static Aztec @with (AztecText visualEditor, AztecToolbar toolbar, IAztecToolbarClickListener toolbarClickListener)
			=> new Aztec (visualEditor, null, toolbar, toolbarClickListener);

		public AztecText getVisualEditor () => visualEditor;

		public SourceViewEditText? getSourceEditor () => sourceEditor;

		public void setSourceEditor (SourceViewEditText? sourceEditor)
		{
			this.sourceEditor = sourceEditor;
			toolbar.setEditor (visualEditor, sourceEditor!);
		}

		public IAztecToolbar getToolbar () => toolbar;

		public Aztec setImageGetter (Html.ImageGetter imageGetter) { visualEditor.setImageGetter (imageGetter); return this; }

		public Aztec setVideoThumbnailGetter (Html.VideoThumbnailGetter videoThumbnailGetter) { visualEditor.setVideoThumbnailGetter (videoThumbnailGetter); return this; }

		public Aztec setOnImageTappedListener (AztecText.OnImageTappedListener listener) { visualEditor.setOnImageTappedListener (listener); return this; }

		public Aztec setOnVideoTappedListener (AztecText.OnVideoTappedListener listener) { visualEditor.setOnVideoTappedListener (listener); return this; }

		public Aztec setOnAudioTappedListener (AztecText.OnAudioTappedListener listener) { visualEditor.setOnAudioTappedListener (listener); return this; }

		public Aztec setOnMediaDeletedListener (AztecText.OnMediaDeletedListener listener) { visualEditor.setOnMediaDeletedListener (listener); return this; }

		public Aztec setOnVideoInfoRequestedListener (AztecText.OnVideoInfoRequestedListener listener) { visualEditor.setOnVideoInfoRequestedListener (listener); return this; }

		public Aztec setOnLinkTappedListener (AztecText.OnLinkTappedListener listener) { visualEditor.setOnLinkTappedListener (listener); return this; }

		public Aztec setLinkTapEnabled (bool isLinkTapEnabled) { visualEditor.setLinkTapEnabled (isLinkTapEnabled); return this; }

		public Aztec setAztecKeyListener (AztecText.OnAztecKeyListener listener) { visualEditor.setAztecKeyListener (listener); return this; }

		public Aztec setOnImeBackListener (AztecText.OnImeBackListener listener) { visualEditor.setOnImeBackListener (listener); return this; }

		public Aztec setHistoryListener (IHistoryListener historyListener) { visualEditor.getHistory ().setHistoryListener (historyListener); return this; }

		/// <summary>Touches on the editor and the source editor reach the listener first.</summary>
		public Aztec setOnTouchListener (android.view.View.OnTouchListener listener)
		{
			visualEditor.setOnTouchListener (listener);
			sourceEditor?.setOnTouchListener (listener);
			return this;
		}

		/// <summary>The editor keeps the plugin; a toolbar button plugin also gets its button in the toolbar.</summary>
		public Aztec addPlugin (IAztecPlugin plugin)
		{
			if (plugin == null)
				throw new java.lang.IllegalArgumentException ("plugin must not be null");
			visualEditor.getPlugins ().add (plugin);
			if (JavaCast.As<IToolbarButton> (plugin) is IToolbarButton button)
				toolbar.addButton (button);
			return this;
		}

		/// <summary>The source editor's edits go into the visual editor's history (nothing without a source editor).</summary>
		public void initSourceEditorHistory () => sourceEditor?.setHistory (visualEditor.getHistory ());
	}
}
