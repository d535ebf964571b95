// Stand-in for the device's android.content.res.TypedArray (Java side): the styled attribute values of a view,
// by index, read with a default for a missing one; unusable once recycled.
using System.Collections.Generic;

namespace android.content.res
{
	public class TypedArray
	{
		readonly Dictionary<int, object> values;
		bool recycled;

		public TypedArray (Dictionary<int, object> values)
		{
			this.values = values;
		}

		object? Value (int index)
		{
			if (recycled)
				throw new java.lang.RuntimeException ("Cannot make calls to a recycled instance!");
			return values.TryGetValue (index, out var value) ? value : null;
		}

		public bool hasValue (int index) => Value (index) != null;

		public float getFloat (int index, float defValue) => Value (index) is { } value ? System.Convert.ToSingle (value) : defValue;

		public int getInt (int index, int defValue) => Value (index) is { } value ? System.Convert.ToInt32 (value) : defValue;

		public bool getBoolean (int index, bool defValue) => Value (index) is { } value ? System.Convert.ToBoolean (value) : defValue;

		public string? getString (int index) => Value (index)?.ToString ();

		public void recycle ()
		{
			if (recycled)
				throw new java.lang.RuntimeException ("TypedArray was recycled twice");
			recycled = true;
		}
	}
}
