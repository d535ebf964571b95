// Stand-in for the device's java.lang.Integer (Java side): a boxed int, as Java collections hold ints.
namespace java.lang
{
	public sealed class Integer
	{
		readonly int value;

		public Integer (int value)
		{
			this.value = value;
		}

		public static Integer valueOf (int i) => new Integer (i);

		public int intValue () => value;

		public override bool Equals (object? other) => other is Integer integer && integer.value == value;

		public override int GetHashCode () => value;

		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}
}
