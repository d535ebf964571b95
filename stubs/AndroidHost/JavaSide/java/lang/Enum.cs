// Stand-in for the device's java.lang.Enum (Java side): the base of Java enums, a constant's name and ordinal.
namespace java.lang
{
	public abstract class Enum : java.io.Serializable
	{
		readonly string enumName;
		readonly int enumOrdinal;

		protected Enum (string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name () => enumName;

		public int ordinal () => enumOrdinal;

		public int compareTo (Enum other)
		{
			if (other.GetType () != GetType ())
				throw new ClassCastException (other.GetType ().FullName + " is not a " + GetType ().FullName);
			return enumOrdinal - other.enumOrdinal;
		}

		public override string ToString () => enumName;

		/// <summary>The constant of that name among an enum's values (the body of each enum's valueOf).</summary>
		protected static Enum valueOf (Enum [] values, string name)
		{
			foreach (var value in values)
				if (value.name () == name)
					return value;
			throw new IllegalArgumentException ("No enum constant " + values.GetType ().GetElementType ()!.FullName!.Replace ('+', '.') + "." + name);
		}
	}
}
