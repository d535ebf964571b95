// Stand-in for the editor library's org.eldevan.aztec.ITextFormat, AztecTextFormat and AlignmentRendering (Java
// side): the text formats as Java enum constants, and where the editor renders alignment.
namespace org.eldevan.aztec
{
	/// <summary>A text format: the editor's own are the AztecTextFormat constants.</summary>
	public interface ITextFormat
	{
	}

	public sealed class AztecTextFormat : java.lang.Enum, ITextFormat
	{
		static readonly System.Collections.Generic.List<AztecTextFormat> all = new ();

		public static readonly AztecTextFormat FORMAT_NONE = new ("FORMAT_NONE");
		public static readonly AztecTextFormat FORMAT_HEADING_1 = new ("FORMAT_HEADING_1");
		public static readonly AztecTextFormat FORMAT_HEADING_2 = new ("FORMAT_HEADING_2");
		public static readonly AztecTextFormat FORMAT_HEADING_3 = new ("FORMAT_HEADING_3");
		public static readonly AztecTextFormat FORMAT_HEADING_4 = new ("FORMAT_HEADING_4");
		public static readonly AztecTextFormat FORMAT_HEADING_5 = new ("FORMAT_HEADING_5");
		public static readonly AztecTextFormat FORMAT_HEADING_6 = new ("FORMAT_HEADING_6");
		public static readonly AztecTextFormat FORMAT_UNORDERED_LIST = new ("FORMAT_UNORDERED_LIST");
		public static readonly AztecTextFormat FORMAT_ORDERED_LIST = new ("FORMAT_ORDERED_LIST");
		public static readonly AztecTextFormat FORMAT_QUOTE = new ("FORMAT_QUOTE");
		public static readonly AztecTextFormat FORMAT_PREFORMAT = new ("FORMAT_PREFORMAT");
		public static readonly AztecTextFormat FORMAT_PARAGRAPH = new ("FORMAT_PARAGRAPH");
		public static readonly AztecTextFormat FORMAT_ALIGN_LEFT = new ("FORMAT_ALIGN_LEFT");
		public static readonly AztecTextFormat FORMAT_ALIGN_CENTER = new ("FORMAT_ALIGN_CENTER");
		public static readonly AztecTextFormat FORMAT_ALIGN_RIGHT = new ("FORMAT_ALIGN_RIGHT");
		public static readonly AztecTextFormat FORMAT_BOLD = new ("FORMAT_BOLD");
		public static readonly AztecTextFormat FORMAT_STRONG = new ("FORMAT_STRONG");
		public static readonly AztecTextFormat FORMAT_ITALIC = new ("FORMAT_ITALIC");
		public static readonly AztecTextFormat FORMAT_EMPHASIS = new ("FORMAT_EMPHASIS");
		public static readonly AztecTextFormat FORMAT_CITE = new ("FORMAT_CITE");
		public static readonly AztecTextFormat FORMAT_UNDERLINE = new ("FORMAT_UNDERLINE");
		public static readonly AztecTextFormat FORMAT_STRIKETHROUGH = new ("FORMAT_STRIKETHROUGH");
		public static readonly AztecTextFormat FORMAT_CODE = new ("FORMAT_CODE");
		public static readonly AztecTextFormat FORMAT_MONOSPACE = new ("FORMAT_MONOSPACE");
		public static readonly AztecTextFormat FORMAT_BIG = new ("FORMAT_BIG");
		public static readonly AztecTextFormat FORMAT_SMALL = new ("FORMAT_SMALL");
		public static readonly AztecTextFormat FORMAT_SUBSCRIPT = new ("FORMAT_SUBSCRIPT");
		public static readonly AztecTextFormat FORMAT_SUPERSCRIPT = new ("FORMAT_SUPERSCRIPT");
		public static readonly AztecTextFormat FORMAT_FONT = new ("FORMAT_FONT");
		public static readonly AztecTextFormat FORMAT_LINK = new ("FORMAT_LINK");
		public static readonly AztecTextFormat FORMAT_HORIZONTAL_RULE = new ("FORMAT_HORIZONTAL_RULE");

		AztecTextFormat (string name) : base (name, all.Count)
		{
			all.Add (this);
		}

		public static AztecTextFormat [] values () => all.ToArray ();

		public static AztecTextFormat valueOf (string name) => (AztecTextFormat) valueOf (values (), name);
	}

	public sealed class AlignmentRendering : java.lang.Enum
	{
		public static readonly AlignmentRendering SPAN_LEVEL = new ("SPAN_LEVEL", 0);
		public static readonly AlignmentRendering VIEW_LEVEL = new ("VIEW_LEVEL", 1);

		AlignmentRendering (string name, int ordinal) : base (name, ordinal) { }

		public static AlignmentRendering [] values () => new [] { SPAN_LEVEL, VIEW_LEVEL };

		public static AlignmentRendering valueOf (string name) => (AlignmentRendering) valueOf (values (), name);
	}
}
