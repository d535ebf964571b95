// The library's example: a console program that plays the host app's part and uses each binding's jobs.
using System;

static class Program
{
	static int Main (string [] args)
	{
		string part = args.Length > 0 ? args [0] : "";
		var rest = args.Length > 1 ? args [1..] : Array.Empty<string> ();
		switch (part) {
		case "transcode": return TranscodeExample.Run (rest);
		case "flexbox": return FlexboxExample.Run (rest);
		case "aztec": return AztecExample.Run (rest);
		}
		Console.Error.WriteLine ("usage: example transcode INPUT.mp4 OUTPUT.mp4 | example flexbox WIDTH CHILD_WIDTHxCHILD_HEIGHT... | example aztec HTML");
		return 2;
	}
}
