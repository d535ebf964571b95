// Stand-in for the binding runtime's Android.Runtime.CharSequence: a local reference to the Java-side char sequence of a
// managed string or ICharSequence (a managed implementation gets its callable wrapper).
using System;

namespace Android.Runtime
{
	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (string? value) => JNIEnv.NewString (value);

		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value) => JNIEnv.ToLocalJniHandle (value);
	}
}
