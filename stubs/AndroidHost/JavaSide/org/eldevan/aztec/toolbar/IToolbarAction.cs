// Stand-in for the editor library's toolbar actions (Java side): IToolbarAction (a button's id, kind and formats),
// ToolbarActionType, and ToolbarAction, the toolbar's own buttons.
namespace org.eldevan.aztec.toolbar
{
	public interface IToolbarAction
	{
		ToolbarActionType getActionType ();
		int getButtonDrawableRes ();
		int getButtonId ();
		bool isStylingAction ();
		java.util.Set getTextFormats ();
	}

	public sealed class ToolbarActionType : java.lang.Enum
	{
		public static readonly ToolbarActionType INLINE_STYLE = new ("INLINE_STYLE", 0);
		public static readonly ToolbarActionType BLOCK_STYLE = new ("BLOCK_STYLE", 1);
		public static readonly ToolbarActionType LINE_BLOCK = new ("LINE_BLOCK", 2);
		public static readonly ToolbarActionType OTHER = new ("OTHER", 3);

		ToolbarActionType (string name, int ordinal) : base (name, ordinal) { }

		public static ToolbarActionType [] values () => new [] { INLINE_STYLE, BLOCK_STYLE, LINE_BLOCK, OTHER };

		public static ToolbarActionType valueOf (string name) => (ToolbarActionType) valueOf (values (), name);
	}

	/// <summary>The toolbar's own buttons. The expanded ones are shown only while the toolbar is expanded.</summary>
	public sealed class ToolbarAction : java.lang.Enum, IToolbarAction
	{
		public static readonly ToolbarAction BOLD = new ("BOLD", 0, R.id.format_bar_button_bold, ToolbarActionType.INLINE_STYLE, false, AztecTextFormat.FORMAT_BOLD, AztecTextFormat.FORMAT_STRONG);
		public static readonly ToolbarAction ITALIC = new ("ITALIC", 1, R.id.format_bar_button_italic, ToolbarActionType.INLINE_STYLE, false, AztecTextFormat.FORMAT_ITALIC, AztecTextFormat.FORMAT_EMPHASIS);
		public static readonly ToolbarAction UNDERLINE = new ("UNDERLINE", 2, R.id.format_bar_button_underline, ToolbarActionType.INLINE_STYLE, true, AztecTextFormat.FORMAT_UNDERLINE);
		public static readonly ToolbarAction STRIKETHROUGH = new ("STRIKETHROUGH", 3, R.id.format_bar_button_strikethrough, ToolbarActionType.INLINE_STYLE, true, AztecTextFormat.FORMAT_STRIKETHROUGH);
		public static readonly ToolbarAction HEADING = new ("HEADING", 4, R.id.format_bar_button_heading, ToolbarActionType.BLOCK_STYLE, false,
			AztecTextFormat.FORMAT_HEADING_1, AztecTextFormat.FORMAT_HEADING_2, AztecTextFormat.FORMAT_HEADING_3,
			AztecTextFormat.FORMAT_HEADING_4, AztecTextFormat.FORMAT_HEADING_5, AztecTextFormat.FORMAT_HEADING_6);
		public static readonly ToolbarAction LIST = new ("LIST", 5, R.id.format_bar_button_list, ToolbarActionType.BLOCK_STYLE, false, AztecTextFormat.FORMAT_UNORDERED_LIST, AztecTextFormat.FORMAT_ORDERED_LIST);
		public static readonly ToolbarAction ADD_MEDIA = new ("ADD_MEDIA", 6, R.id.format_bar_button_media, ToolbarActionType.OTHER, false);
		public static readonly ToolbarAction ELLIPSIS = new ("ELLIPSIS", 7, R.id.format_bar_button_ellipsis, ToolbarActionType.OTHER, false);
		public static readonly ToolbarAction HTML = new ("HTML", 8, R.id.format_bar_button_html, ToolbarActionType.OTHER, false);

		readonly int buttonId;
		readonly ToolbarActionType actionType;
		readonly bool expanded;
		readonly ITextFormat [] formats;

		ToolbarAction (string name, int ordinal, int buttonId, ToolbarActionType actionType, bool expanded, params ITextFormat [] formats) : base (name, ordinal)
		{
			this.buttonId = buttonId;
			this.actionType = actionType;
			this.expanded = expanded;
			this.formats = formats;
		}

		public static ToolbarAction [] values () => new [] { BOLD, ITALIC, UNDERLINE, STRIKETHROUGH, HEADING, LIST, ADD_MEDIA, ELLIPSIS, HTML };

		public ToolbarActionType getActionType () => actionType;

		/// <summary>
		/// A fixed 0 in this stub, which names no resource, unlike the library, where each action
		/// gives its own button's drawable resource.
		/// </summary>
		public int getButtonDrawableRes () => 0;

		public int getButtonId () => buttonId;

		public bool isStylingAction () => actionType == ToolbarActionType.INLINE_STYLE || actionType == ToolbarActionType.BLOCK_STYLE;

		public java.util.Set getTextFormats ()
		{
			var set = new java.util.HashSet ();
			foreach (var format in formats)
				set.add (format);
			return set;
		}

		/// <summary>Shown only while the toolbar is expanded.</summary>
		public bool isExpandedAction () => expanded;
	}
}
