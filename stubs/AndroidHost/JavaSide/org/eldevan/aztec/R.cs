// Stand-in for the editor library's generated resource ids (Java side): where each styled attribute of the editor
// is in the TypedArray that a layout's attributes are read into.
namespace org.eldevan.aztec
{
	public static class R
	{
		public static class styleable
		{
			public const int AztecText_preformatBackgroundAlpha = 0;
		}
	}
}
