// The Flexbox part of the example: the host inflates a Java FlexboxLayout (through JNI, as a layout inflater does),
// adds children of the given sizes, lays the container out to the given width and prints its flex lines.
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Google.Flexbox;

static class FlexboxExample
{
	const int Wrap = 1;

	/// <summary>args: WIDTH then one WIDTHxHEIGHT per child, e.g. 300 100x50 120x40 90x60.</summary>
	public static int Run (string [] args)
	{
		if (args.Length < 2 || !int.TryParse (args [0], out int width)) {
			Console.Error.WriteLine ("usage: example flexbox WIDTH CHILD_WIDTHxCHILD_HEIGHT...");
			return 2;
		}
		var activity = new Activity ();
		var flex = Inflate (activity);
		flex.FlexWrap = Wrap;
		int height = 0;
		foreach (var arg in args [1..]) {
			var size = arg.Split ('x');
			if (size.Length != 2 || !int.TryParse (size [0], out int w) || !int.TryParse (size [1], out int h)) {
				Console.Error.WriteLine ($"not a child size (WIDTHxHEIGHT): {arg}");
				return 2;
			}
			flex.AddView (new View (activity) { LayoutParameters = new ViewGroup.LayoutParams (w, h) });
			height += h;
		}
		// The host's layout pass: the container gets its frame (tall enough for every child) and computes its lines.
		Java.Lang.Object.GetObject<View> (flex.Handle, JniHandleOwnership.DoNotTransfer)!.Layout (0, 0, width, height);
		var lines = flex.FlexLines!;
		Console.WriteLine ($"FlexboxLayout {width} wide, {flex.FlexItemCount} children, {lines.Count} flex lines:");
		foreach (var line in lines)
			Console.WriteLine ($"  items {line.FirstIndex}..{line.FirstIndex + line.ItemCount - 1}: main size {line.MainSize}, cross size {line.CrossSize}");
		Console.WriteLine ($"largest main size {flex.LargestMainSize}, sum of cross sizes {flex.SumOfCrossSize}");
		return 0;
	}

	/// <summary>What a layout inflater does for a view class the app has no binding for: JNI, then the interface's invoker.</summary>
	static unsafe IFlexContainer Inflate (Activity activity)
	{
		IntPtr cls = JNIEnv.FindClass ("com/google/android/flexbox/FlexboxLayout");
		IntPtr ctor = JNIEnv.GetMethodID (cls, "<init>", "(Landroid/content/Context;)V");
		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (activity);
		var flex = Java.Lang.Object.GetObject<IFlexContainer> (JNIEnv.NewObject (cls, ctor, args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (cls);
		return flex;
	}
}
