// Stand-in for the device's android.text.Layout and DynamicLayout (Java side): where a text's characters are drawn.
// The device's font is taken as monospace: each character a cell CELL_WIDTH wide, each line ('\n') LINE_HEIGHT high.
namespace android.text
{
	public abstract class Layout
	{
		public const int CELL_WIDTH = 10;
		public const int LINE_HEIGHT = 20;

		readonly java.lang.CharSequence text;

		protected Layout (java.lang.CharSequence text)
		{
			this.text = text;
		}

		public int getLineCount ()
		{
			int lines = 1;
			for (int i = 0; i < text.length (); i++)
				if (text.charAt (i) == '\n')
					lines++;
			return lines;
		}

		public int getLineForOffset (int offset)
		{
			int line = 0;
			for (int i = 0; i < offset && i < text.length (); i++)
				if (text.charAt (i) == '\n')
					line++;
			return line;
		}

		public int getLineStart (int line)
		{
			int i = 0;
			for (int l = 0; l < line && i < text.length (); i++)
				if (text.charAt (i) == '\n')
					l++;
			return i;
		}

		/// <summary>Where the line ends, before its '\n'.</summary>
		public int getLineEnd (int line)
		{
			int i = getLineStart (line);
			while (i < text.length () && text.charAt (i) != '\n')
				i++;
			return i;
		}

		public int getLineTop (int line) => line * LINE_HEIGHT;

		public int getLineBottom (int line) => (line + 1) * LINE_HEIGHT;

		public float getPrimaryHorizontal (int offset) => (offset - getLineStart (getLineForOffset (offset))) * CELL_WIDTH;

		public int getLineForVertical (int vertical) => System.Math.Clamp (vertical / LINE_HEIGHT, 0, getLineCount () - 1);

		/// <summary>The character whose cell is under the horizontal position (the line's end past its last one).</summary>
		public int getOffsetForHorizontal (int line, float horiz)
		{
			int start = getLineStart (line);
			return System.Math.Clamp (start + (int) System.Math.Floor (horiz / CELL_WIDTH), start, getLineEnd (line));
		}

		public sealed class Alignment : java.lang.Enum
		{
			public static readonly Alignment ALIGN_NORMAL = new ("ALIGN_NORMAL", 0);
			public static readonly Alignment ALIGN_OPPOSITE = new ("ALIGN_OPPOSITE", 1);
			public static readonly Alignment ALIGN_CENTER = new ("ALIGN_CENTER", 2);

			Alignment (string name, int ordinal) : base (name, ordinal) { }

			public static Alignment [] values () => new [] { ALIGN_NORMAL, ALIGN_OPPOSITE, ALIGN_CENTER };

			public static Alignment valueOf (string name) => (Alignment) valueOf (values (), name);
		}
	}

	/// <summary>The layout of an editable text, following its changes.</summary>
	public class DynamicLayout : Layout
	{
		public DynamicLayout (java.lang.CharSequence text) : base (text) { }
	}
}
