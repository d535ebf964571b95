// Stand-in for the device's java.lang.CharSequence and String (Java side). A C# string is a Java String; where a
// member takes a CharSequence the runtime hands it the string's java.lang.String view (and a reference unwraps it).
namespace java.lang
{
	/// <summary>
	/// Wraps C# text for Java members: String holds an immutable string, StringBuilder a mutable
	/// .NET buffer, and both throw StringIndexOutOfBoundsException on out-of-range indexes. A null
	/// given to the StringBuilder string constructor leaves it empty here, unlike Java, which
	/// throws NullPointerException.
	/// </summary>
	public interface CharSequence
	{
		int length ();
		char charAt (int index);
		CharSequence subSequence (int start, int end);
	}

	public sealed class String : CharSequence
	{
		public readonly string value;

		public String (string value)
		{
			this.value = value;
		}

		public int length () => value.Length;

		public char charAt (int index)
		{
			if (index < 0 || index >= value.Length)
				throw new StringIndexOutOfBoundsException ("index " + index + ", length " + value.Length);
			return value [index];
		}

		public CharSequence subSequence (int start, int end)
		{
			if (start < 0 || end > value.Length || start > end)
				throw new StringIndexOutOfBoundsException ("begin " + start + ", end " + end + ", length " + value.Length);
			return new String (value.Substring (start, end - start));
		}

		public override string ToString () => value;

		public override bool Equals (object? other) => other is String view ? view.value == value : other is string text && text == value;

		public override int GetHashCode () => value.GetHashCode ();
	}

	public sealed class StringBuilder : CharSequence
	{
		readonly System.Text.StringBuilder text = new ();

		public StringBuilder () { }

		public StringBuilder (string str)
		{
			text.Append (str);
		}

		public StringBuilder (CharSequence seq)
		{
			text.Append (seq.ToString ());
		}

		public StringBuilder append (string? str)
		{
			text.Append (str ?? "null");
			return this;
		}

		public StringBuilder append (CharSequence? s) => append (s?.ToString ());

		public StringBuilder append (char c)
		{
			text.Append (c);
			return this;
		}

		public StringBuilder insert (int offset, string? str)
		{
			if (offset < 0 || offset > text.Length)
				throw new StringIndexOutOfBoundsException ("offset " + offset + ", length " + text.Length);
			text.Insert (offset, str ?? "null");
			return this;
		}

		public StringBuilder delete (int start, int end)
		{
			if (end > text.Length)
				end = text.Length;
			if (start < 0 || start > end)
				throw new StringIndexOutOfBoundsException ("start " + start + ", end " + end + ", length " + text.Length);
			text.Remove (start, end - start);
			return this;
		}

		public void setLength (int newLength)
		{
			if (newLength < 0)
				throw new StringIndexOutOfBoundsException ("length " + newLength);
			if (newLength < text.Length)
				text.Length = newLength;
			else
				text.Append ('\0', newLength - text.Length);
		}

		public int indexOf (string str) => text.ToString ().IndexOf (str, System.StringComparison.Ordinal);

		public int length () => text.Length;

		public char charAt (int index)
		{
			if (index < 0 || index >= text.Length)
				throw new StringIndexOutOfBoundsException ("index " + index + ", length " + text.Length);
			return text [index];
		}

		public CharSequence subSequence (int start, int end) => new String (substring (start, end));

		public string substring (int start, int end)
		{
			if (start < 0 || end > text.Length || start > end)
				throw new StringIndexOutOfBoundsException ("start " + start + ", end " + end + ", length " + text.Length);
			return text.ToString (start, end - start);
		}

		public override string ToString () => text.ToString ();
	}
}
