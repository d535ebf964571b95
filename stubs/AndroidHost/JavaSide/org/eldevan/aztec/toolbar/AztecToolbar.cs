// Stand-in for the editor library's org.eldevan.aztec.toolbar.AztecToolbar (Java side): a view holding a button a
// toolbar action (and a button a plugin adds) and a media toolbar; its clicks reach its click listener and change
// the editor; it switches the editor between visual and HTML source, recording the SHA-256 of each side.
using System.Collections.Generic;
using System.Text;
using android.view;
using org.eldevan.aztec.plugins;
using org.eldevan.aztec.source;

namespace org.eldevan.aztec.toolbar
{
	public sealed class AztecToolbar : android.widget.FrameLayout, IAztecToolbar, android.widget.PopupMenu.OnMenuItemClickListener
	{
		AztecText? editor;
		SourceViewEditText? sourceEditor;
		IAztecToolbarClickListener? toolbarListener;
		readonly List<IToolbarButton> toolbarButtonPlugins = new ();
		readonly android.widget.FrameLayout mediaToolbar;
		readonly android.widget.PopupMenu headingMenu, listMenu;
		bool expanded, mediaModeEnabled, sourceViewShown;
		ITextFormat? selectedHeadingMenuItem, selectedListMenuItem;
		byte [] editorContentParsedSHA256LastSwitch = new byte [0], sourceContentParsedSHA256LastSwitch = new byte [0];

		public AztecToolbar (android.content.Context context) : base (context)
		{
			foreach (var action in ToolbarAction.values ()) {
				var button = new View (context);
				button.setId (action.getButtonId ());
				var clicked = action;
				button.setOnClickListener (new ClickListener (v => ButtonClicked (clicked, false)));
				addView (button);
			}
			mediaToolbar = new android.widget.FrameLayout (context);
			mediaToolbar.setId (R.id.media_toolbar);
			mediaToolbar.setVisibility (GONE);
			addView (mediaToolbar);
			headingMenu = new android.widget.PopupMenu (context, findViewById (R.id.format_bar_button_heading)!);
			headingMenu.setOnMenuItemClickListener (this);
			listMenu = new android.widget.PopupMenu (context, findViewById (R.id.format_bar_button_list)!);
			listMenu.setOnMenuItemClickListener (this);
			setExpanded (false);
		}

		public AztecToolbar (android.content.Context context, android.util.AttributeSet? attrs) : this (context) { }

		public AztecToolbar (android.content.Context context, android.util.AttributeSet? attrs, int defStyleAttr) : this (context) { }

		public string getRETAINED_EDITOR_HTML_PARSED_SHA256_KEY () => "RETAINED_EDITOR_HTML_PARSED_SHA256_KEY";

		public string getRETAINED_SOURCE_HTML_PARSED_SHA256_KEY () => "RETAINED_SOURCE_HTML_PARSED_SHA256_KEY";

		/// <summary>The source editor starts hidden: the editor is in visual mode.</summary>
		public void setEditor (AztecText editor, SourceViewEditText sourceEditor)
		{
			this.editor = editor;
			this.sourceEditor = sourceEditor;
			sourceViewShown = false;
			sourceEditor?.setVisibility (GONE);
			if (editor != null)
				highlightAppliedStyles (editor.getSelectionStart (), editor.getSelectionEnd ());
		}

		public void setToolbarListener (IAztecToolbarClickListener listener) => toolbarListener = listener;

		// ---- buttons ----

		/// <summary>A click on one of the toolbar's buttons (or its keyboard shortcut): its listener hears it, then the toolbar acts.</summary>
		void ButtonClicked (ToolbarAction action, bool isKeyboardShortcut)
		{
			if (!findViewById (action.getButtonId ())!.isEnabled ())
				return;
			if (action.getActionType () == ToolbarActionType.INLINE_STYLE) {
				var format = (ITextFormat) action.getTextFormats ().toArray () [0]!;
				toolbarListener?.onToolbarFormatButtonClicked (format, isKeyboardShortcut);
				if (editor != null) {
					editor.toggleFormatting (format);
					highlightAppliedStyles (editor.getSelectionStart (), editor.getSelectionEnd ());
				}
			} else if (action == ToolbarAction.HEADING)
				toolbarListener?.onToolbarHeadingButtonClicked ();
			else if (action == ToolbarAction.LIST)
				toolbarListener?.onToolbarListButtonClicked ();
			else if (action == ToolbarAction.ADD_MEDIA) {
				if (toolbarListener == null || !toolbarListener.onToolbarMediaButtonClicked ())
					toggleMediaToolbar ();
			} else if (action == ToolbarAction.ELLIPSIS) {
				if (expanded)
					toolbarListener?.onToolbarCollapseButtonClicked ();
				else
					toolbarListener?.onToolbarExpandButtonClicked ();
				setExpanded (!expanded);
			} else if (action == ToolbarAction.HTML) {
				toolbarListener?.onToolbarHtmlButtonClicked ();
				toggleEditorMode ();
			}
		}

		/// <summary>Ctrl+B, Ctrl+I, Ctrl+U click their format buttons; else the first plugin button whose shortcut it is toggles.</summary>
		public override bool onKeyUp (int keyCode, KeyEvent e)
		{
			if (e.isCtrlPressed ()) {
				var action = keyCode == KeyEvent.KEYCODE_B ? ToolbarAction.BOLD : keyCode == KeyEvent.KEYCODE_I ? ToolbarAction.ITALIC : keyCode == KeyEvent.KEYCODE_U ? ToolbarAction.UNDERLINE : null;
				if (action != null) {
					ButtonClicked (action, true);
					return true;
				}
			}
			foreach (var plugin in toolbarButtonPlugins) {
				if (plugin.matchesKeyShortcut (keyCode, e)) {
					plugin.toggle ();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The plugin inflates its button into the toolbar (a media toolbar button into the media toolbar); a click on the
		/// button with its action's id toggles the plugin, or reaches its media toolbar click listener.
		/// </summary>
		public void addButton (IToolbarButton buttonPlugin)
		{
			if (buttonPlugin == null)
				throw new java.lang.IllegalArgumentException ("buttonPlugin must not be null");
			toolbarButtonPlugins.Add (buttonPlugin);
			var mediaListener = JavaCast.As<IMediaToolbarButton.IMediaToolbarClickListener> (buttonPlugin);
			ViewGroup parent = mediaListener != null ? mediaToolbar : this;
			buttonPlugin.inflateButton (parent);
			var button = parent.findViewById (buttonPlugin.getAction ().getButtonId ());
			button?.setOnClickListener (new ClickListener (v => {
				if (mediaListener != null)
					mediaListener.onClick (v);
				else
					buttonPlugin.toggle ();
			}));
		}

		/// <summary>The styling buttons are enabled or not; each plugin button is told first.</summary>
		public void enableFormatButtons (bool isEnabled)
		{
			foreach (var plugin in toolbarButtonPlugins)
				plugin.toolbarStateAboutToChange (this, isEnabled);
			foreach (var action in ToolbarAction.values ())
				if (action.isStylingAction ())
					findViewById (action.getButtonId ())!.setEnabled (isEnabled);
		}

		/// <summary>The expanded buttons are shown only while the toolbar is expanded; the ellipsis button shows which.</summary>
		public void setExpanded (bool expanded)
		{
			this.expanded = expanded;
			foreach (var action in ToolbarAction.values ())
				if (action.isExpandedAction ())
					findViewById (action.getButtonId ())!.setVisibility (expanded ? VISIBLE : GONE);
			findViewById (R.id.format_bar_button_ellipsis)!.setSelected (expanded);
		}

		public void scrollToBeginingOfToolbar () { }

		// ---- media ----

		public void enableMediaMode (bool isEnabled) => mediaModeEnabled = isEnabled;

		public bool isMediaModeEnabled () => mediaModeEnabled;

		public void showMediaToolbar () => ShowMediaToolbar (true);

		public void hideMediaToolbar () => ShowMediaToolbar (false);

		public void toggleMediaToolbar () => ShowMediaToolbar (mediaToolbar.getVisibility () != VISIBLE);

		void ShowMediaToolbar (bool show)
		{
			mediaToolbar.setVisibility (show ? VISIBLE : GONE);
			findViewById (R.id.format_bar_button_media)!.setSelected (show);
		}

		// ---- highlighting ----

		/// <summary>The styling buttons (the toolbar's and the plugins') are highlighted when their action is in the list.</summary>
		public void highlightActionButtons (java.util.ArrayList toolbarActions)
		{
			var listed = new HashSet<int> ();
			foreach (var item in toolbarActions.toArray ())
				if (JavaCast.As<IToolbarAction> (item) is IToolbarAction action)
					listed.Add (action.getButtonId ());
			foreach (var action in StylingActions ())
				findViewById (action.getButtonId ())?.setSelected (listed.Contains (action.getButtonId ()));
		}

		/// <summary>The editor's selection changed: the buttons of the formats that the selection has are highlighted.</summary>
		internal void highlightAppliedStyles (int selectionStart, int selectionEnd)
		{
			if (editor == null)
				return;
			var applied = editor.getAppliedStyles (selectionStart, selectionEnd);
			var actions = new java.util.ArrayList ();
			foreach (var action in StylingActions ())
				foreach (var format in action.getTextFormats ().toArray ())
					if (applied.contains (format) && !actions.contains (action))
						actions.add (action);
			highlightActionButtons (actions);
		}

		List<IToolbarAction> StylingActions ()
		{
			var actions = new List<IToolbarAction> ();
			foreach (var action in ToolbarAction.values ())
				if (action.isStylingAction ())
					actions.Add (action);
			foreach (var plugin in toolbarButtonPlugins) {
				var action = plugin.getAction ();
				if (action.isStylingAction ())
					actions.Add (action);
			}
			return actions;
		}

		// ---- heading and list menus ----

		public ITextFormat? getSelectedHeadingMenuItem () => selectedHeadingMenuItem;

		public ITextFormat? getSelectedListMenuItem () => selectedListMenuItem;

		/// <summary>
		/// An item of the heading or list menu was picked: its format is toggled on the editor; the item's check, the selected
		/// item and the buttons' highlight then follow what the line holds.
		/// </summary>
		public bool onMenuItemClick (MenuItem item)
		{
			AztecTextFormat? heading = item.getItemId () switch {
				R.id.paragraph => AztecTextFormat.FORMAT_PARAGRAPH,
				R.id.heading_1 => AztecTextFormat.FORMAT_HEADING_1,
				R.id.heading_2 => AztecTextFormat.FORMAT_HEADING_2,
				R.id.heading_3 => AztecTextFormat.FORMAT_HEADING_3,
				R.id.heading_4 => AztecTextFormat.FORMAT_HEADING_4,
				R.id.heading_5 => AztecTextFormat.FORMAT_HEADING_5,
				R.id.heading_6 => AztecTextFormat.FORMAT_HEADING_6,
				_ => null,
			};
			AztecTextFormat? list = item.getItemId () switch {
				R.id.list_unordered => AztecTextFormat.FORMAT_UNORDERED_LIST,
				R.id.list_ordered => AztecTextFormat.FORMAT_ORDERED_LIST,
				_ => null,
			};
			if (heading == null && list == null)
				return false;
			var format = (heading ?? list)!;
			editor?.toggleFormatting (format);
			bool applied = editor == null || editor.contains (format, editor.getSelectionStart (), editor.getSelectionEnd ());
			item.setChecked (applied);
			if (heading != null)
				selectedHeadingMenuItem = applied ? heading : null;
			else
				selectedListMenuItem = applied ? list : null;
			if (editor != null)
				highlightAppliedStyles (editor.getSelectionStart (), editor.getSelectionEnd ());
			return true;
		}

		// ---- visual and source modes ----

		public byte [] getEditorContentParsedSHA256LastSwitch () => editorContentParsedSHA256LastSwitch;

		public void setEditorContentParsedSHA256LastSwitch (byte [] value) => editorContentParsedSHA256LastSwitch = value;

		public byte [] getSourceContentParsedSHA256LastSwitch () => sourceContentParsedSHA256LastSwitch;

		public void setSourceContentParsedSHA256LastSwitch (byte [] value) => sourceContentParsedSHA256LastSwitch = value;

		/// <summary>
		/// Shows the editor's HTML in the source editor, or the source editor's HTML in the editor; the format buttons work
		/// only in the visual mode. Each switch records the SHA-256 of the editor's HTML and of the source's.
		/// </summary>
		public void toggleEditorMode ()
		{
			if (editor == null || sourceEditor == null)
				throw new java.lang.IllegalStateException ("toggleEditorMode needs an editor and a source editor (setEditor)");
			if (!sourceViewShown) {
				string html = editor.toFormattedHtml ();
				sourceEditor.setText (new java.lang.String (html));
				editorContentParsedSHA256LastSwitch = Sha256 (editor.toPlainHtml (false));
				sourceContentParsedSHA256LastSwitch = Sha256 (html);
				editor.setVisibility (GONE);
				sourceEditor.setVisibility (VISIBLE);
			} else {
				string html = sourceEditor.getText ().ToString () ?? "";
				editor.fromHtml (html, false);
				sourceContentParsedSHA256LastSwitch = Sha256 (html);
				editorContentParsedSHA256LastSwitch = Sha256 (editor.toPlainHtml (false));
				sourceEditor.setVisibility (GONE);
				editor.setVisibility (VISIBLE);
				highlightAppliedStyles (editor.getSelectionStart (), editor.getSelectionEnd ());
			}
			sourceViewShown = !sourceViewShown;
			findViewById (R.id.format_bar_button_html)!.setSelected (sourceViewShown);
			enableFormatButtons (!sourceViewShown);
		}

		static byte [] Sha256 (string text) => System.Security.Cryptography.SHA256.HashData (Encoding.UTF8.GetBytes (text));

		sealed class ClickListener : View.OnClickListener
		{
			readonly System.Action<View> clicked;

			public ClickListener (System.Action<View> clicked)
			{
				this.clicked = clicked;
			}

			public void onClick (View v) => clicked (v);
		}
	}
}

namespace org.eldevan.aztec
{
	/// <summary>Java's instanceof and cast for what the Java side holds: its own objects and the managed objects it is given.</summary>
	static class JavaCast
	{
		internal static T? As<T> (object? value) where T : class
		{
			if (value == null || value is T)
				return value as T;
			return Android.Runtime.JavaVM.IsInstanceOf (value, typeof (T)) ? (T?) Android.Runtime.JavaVM.ToJavaType (value, typeof (T)) : null;
		}
	}
}
