// The Aztec part of the example: the host makes the editor from its Activity, loads the given HTML, prints it back,
// makes the first word bold, the first line a heading 2 and the first word a link, printing the HTML after each step.
using System;
using Android.App;
using Org.Eldevan.Aztec;

static class AztecExample
{
	/// <summary>args: the HTML to load, e.g. "&lt;p&gt;Hello &lt;i&gt;big&lt;/i&gt; world&lt;/p&gt;".</summary>
	public static int Run (string [] args)
	{
		if (args.Length != 1) {
			Console.Error.WriteLine ("usage: example aztec HTML");
			return 2;
		}
		var editor = new AztecText (new Activity ());
		editor.FromHtml (args [0], true);
		if (editor.IsEmpty) {
			Console.WriteLine ("the editor is empty");
			return 0;
		}
		Console.WriteLine (editor.ToHtml (false));

		string text = editor.Text ?? "";
		int end = 0;
		while (end < text.Length && char.IsLetterOrDigit (text [end]))
			end++;
		editor.SetSelection (0, end);
		editor.ToggleFormatting (AztecTextFormat.FormatBold);
		Console.WriteLine (editor.ToHtml (false));

		// The selection is on the first line, which becomes the heading.
		editor.ToggleFormatting (AztecTextFormat.FormatHeading2);
		Console.WriteLine (editor.ToHtml (false));

		editor.Link ("https://example.org", text.Substring (0, end), false);
		Console.WriteLine (editor.ToHtml (false));
		return 0;
	}
}
