// Stand-in for the binding runtime's Android.OS.BuildVersionCodes: the Android API levels by name (a plain enum).
namespace Android.OS
{
	public enum BuildVersionCodes {
		Lollipop = 21,
		M = 23,
		N = 24,
		O = 26,
		P = 28,
		Q = 29,
		R = 30,
		S = 31,
		Tiramisu = 33,
	}
}
