// The Aztec part of the example: the host makes the editor from its Activity, loads the given HTML, prints it back,
// makes the first word bold and prints the HTML again; at the end it undoes the last step, prints the HTML and says
// whether the editor has changes since the HTML was loaded.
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

		editor.Undo ();
		Console.WriteLine (editor.ToHtml (false));
		Console.WriteLine ("changes: " + editor.HasChanges ());
		return 0;
	}
}
