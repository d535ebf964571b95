// The Aztec part of the example: the host makes the editor from its Activity, loads the given HTML, prints it back,
// makes the first word bold, the first line a heading 2 and the first word a link, printing the HTML after each
// step; then it joins the editor with a source editor and a toolbar, taps the link and prints the URL that the
// link-tapped handler got; last it undoes the link step, prints the HTML and says whether the editor has changes
// since the HTML was loaded.
using System;
using Android.App;
using Android.Views;
using Org.Eldevan.Aztec;
using Org.Eldevan.Aztec.Source;
using Org.Eldevan.Aztec.Toolbar;

static class AztecExample
{
	/// <summary>args: the HTML to load, e.g. "&lt;p&gt;Hello &lt;i&gt;big&lt;/i&gt; world&lt;/p&gt;".</summary>
	public static int Run (string [] args)
	{
		if (args.Length != 1) {
			Console.Error.WriteLine ("usage: example aztec HTML");
			return 2;
		}
		var activity = new Activity ();
		var editor = new AztecText (activity);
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

		// The host joins the editor with a source editor and a toolbar; the user taps the link.
		var aztec = Aztec.With (editor, new SourceViewEditText (activity), new AztecToolbar (activity), null).SetLinkTapEnabled (true);
		string? tappedUrl = null;
		aztec.VisualEditor!.LinkTapped += (sender, e) => tappedUrl = e.Url;
		Tap (editor, 0);
		Console.WriteLine ("tapped link: " + tappedUrl);

		editor.Undo ();
		Console.WriteLine (editor.ToHtml (false));
		Console.WriteLine ("changes: " + editor.HasChanges ());
		return 0;
	}

	/// <summary>The user's tap on the character at the offset, as the device delivers it: a touch down and up over it.</summary>
	static void Tap (AztecText editor, int offset)
	{
		var layout = editor.Layout!;
		float x = layout.GetPrimaryHorizontal (offset) + 1;
		float y = layout.GetLineTop (layout.GetLineForOffset (offset)) + 1;
		editor.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, x, y, MetaKeyStates.None));
		editor.DispatchTouchEvent (MotionEvent.Obtain (0, 1, MotionEventActions.Up, x, y, MetaKeyStates.None));
	}
}
