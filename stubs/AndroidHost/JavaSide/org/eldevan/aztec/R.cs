// Stand-in for the editor library's generated resources, org.eldevan.aztec.R (Java side): the ids of the toolbar's
// buttons, its media toolbar and the items of its heading and list menus (an app sees them in its Resource.Id), and
// where each styled attribute of the editor is in the TypedArray that a layout's attributes are read into.
namespace org.eldevan.aztec
{
	public static class R
	{
		public static class styleable
		{
			public const int AztecText_preformatBackgroundAlpha = 0;
		}

		public static class id
		{
			public const int format_bar_button_bold = 0x7f0a0001;
			public const int format_bar_button_italic = 0x7f0a0002;
			public const int format_bar_button_underline = 0x7f0a0003;
			public const int format_bar_button_strikethrough = 0x7f0a0004;
			public const int format_bar_button_heading = 0x7f0a0005;
			public const int format_bar_button_list = 0x7f0a0006;
			public const int format_bar_button_media = 0x7f0a0007;
			public const int format_bar_button_ellipsis = 0x7f0a0008;
			public const int format_bar_button_html = 0x7f0a0009;
			public const int media_toolbar = 0x7f0a0010;
			public const int paragraph = 0x7f0a0020;
			public const int heading_1 = 0x7f0a0021;
			public const int heading_2 = 0x7f0a0022;
			public const int heading_3 = 0x7f0a0023;
			public const int heading_4 = 0x7f0a0024;
			public const int heading_5 = 0x7f0a0025;
			public const int heading_6 = 0x7f0a0026;
			public const int list_unordered = 0x7f0a0030;
			public const int list_ordered = 0x7f0a0031;
		}
	}
}
