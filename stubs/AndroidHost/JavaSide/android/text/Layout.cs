// Stand-in for the device's android.text.Layout (Java side): only its Alignment enum.
namespace android.text
{
	public abstract class Layout
	{
		public sealed class Alignment : java.lang.Enum
		{
			public static readonly Alignment ALIGN_NORMAL = new ("ALIGN_NORMAL", 0);
			public static readonly Alignment ALIGN_OPPOSITE = new ("ALIGN_OPPOSITE", 1);
			public static readonly Alignment ALIGN_CENTER = new ("ALIGN_CENTER", 2);

			Alignment (string name, int ordinal) : base (name, ordinal) { }

			public static Alignment [] values () => new [] { ALIGN_NORMAL, ALIGN_OPPOSITE, ALIGN_CENTER };

			public static Alignment valueOf (string name)
			{
				foreach (var value in values ())
					if (value.name () == name)
						return value;
				throw new java.lang.IllegalArgumentException ("No enum constant android.text.Layout.Alignment." + name);
			}
		}
	}
}
