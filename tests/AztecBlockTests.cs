// Jobs A4-A7 of AztecEditor-Android: block formats (headings, lists, quote, preformat, alignment, rules), links,
// media (insert, remove, overlays, the media-deleted listener) and the attributes of the elements that a C#
// predicate picks; with the rules these rest on.
using System.Collections.Generic;
using Android.App;
using Android.Graphics.Drawables;
using Org.Eldevan.Aztec;
using Org.Eldevan.Aztec.Formatting;
using Org.Xml.Sax;
using Xunit;

public class AztecBlockTests
{
	/// <summary>
	/// Every test starts from a new editor on a fresh Activity, filled by FromHtml. Its second
	/// argument is true in every call in these tests.
	/// </summary>
	static AztecText Editor (string html)
	{
		var editor = new AztecText (new Activity ());
		editor.FromHtml (html, true);
		return editor;
	}

	/// <summary>
	/// Builds a set holding one attribute. Callers that need more add them with SetValue, as the
	/// image in A7 does.
	/// </summary>
	static AztecAttributes Attributes (string name, string value)
	{
		var attrs = new AztecAttributes ();
		attrs.SetValue (name, value);
		return attrs;
	}

	/// <summary>Matches the elements whose attribute has that value; counts how often the Java side asked.</summary>
	class Having : Java.Lang.Object, AztecText.IAttributePredicate
	{
		/// <summary>
		/// Asked is bumped on every Matches call. A7 reads it to prove that the predicate was
		/// really called back from the Java side.
		/// </summary>
		readonly string name, value;
		public int Asked;

		public Having (string name, string value)
		{
			this.name = name;
			this.value = value;
		}

		public bool Matches (IAttributes? attrs)
		{
			Asked++;
			// A null attribute set gives null here, which never equals the non-null values the
			// tests pass, so it never matches. The string comparison is by value.
			return attrs?.GetValue (name) == value;
		}
	}

	class MediaDeleted : Java.Lang.Object, AztecText.IOnMediaDeletedListener
	{
		/// <summary>
		/// Keeps the src of each deleted media in the order the callbacks arrive. The entry is null
		/// when the callback has no attributes or no src.
		/// </summary>
		public readonly List<string?> Sources = new ();

		public void OnMediaDeleted (AztecAttributes? attrs) => Sources.Add (attrs?.GetValue ("src"));
	}

	[Fact]
	public void A4_BlockFormats ()
	{
		var editor = Editor ("<p>One</p><p>Two</p><p>Three</p>");
		// The formatter is replaced before the first toggle, so every block change below goes
		// through it. The style numbers are passed as they stand and are not asserted on.
		editor.BlockFormatter = new BlockFormatter (editor, new BlockFormatter.ListStyle (0, 8, 4, 2, 6), new BlockFormatter.QuoteStyle (0, 0, 0.5f, 8, 4, 2, 6),
			new BlockFormatter.HeaderStyle (6), new BlockFormatter.PreformatStyle (0, 0.5f, 0, 6), AlignmentRendering.SpanLevel);
		// The text is One\nTwo\nThree. The range 0..7 covers One, its newline and Two, so both of
		// the first two lines become list items.
		editor.SetSelection (0, 7);
		editor.ToggleFormatting (AztecTextFormat.FormatUnorderedList);
		editor.BlockFormatter.SwitchListType (AztecTextFormat.FormatOrderedList, 0, 7);
		// Offset 8 is the start of Three, so the quote and the heading apply to the third line
		// only.
		editor.SetSelection (8);
		editor.BlockFormatter.ToggleQuote ();
		editor.BlockFormatter.ToggleHeading (AztecTextFormat.FormatHeading1);
		// With the cursor at the end, the rule lands after the quoted heading.
		editor.SetSelection (editor.Length ());
		editor.LineBlockFormatter.ApplyHorizontalRule ();
		Assert.Equal ("<ol><li>One</li><li>Two</li></ol><blockquote><h1>Three</h1></blockquote><hr>", editor.ToHtml (false));
		Assert.True (editor.Contains (AztecTextFormat.FormatOrderedList, 0, 7));
		// The range 8..13 is the word Three. ContainsHeadingOnly is expected to be false there,
		// because the heading sits inside the quote.
		Assert.True (editor.LineBlockFormatter.ContainsHeading (AztecTextFormat.FormatHeading1, 8, 13));
		Assert.False (editor.BlockFormatter.ContainsHeadingOnly (AztecTextFormat.FormatHeading1, 8, 13));

		editor.RemoveBlockStylesFromRange (0, editor.Length (), false);
		// Removing the block styles over the whole text turns the lines into br-separated text.
		// The horizontal rule stays.
		Assert.Equal ("One<br>Two<br>Three<br><hr>", editor.ToHtml (false));

		// The mistake: a heading toggled on an empty line makes nothing.
		var empty = Editor ("a<br><br>b");
		// The text is a\n\nb, so offset 2 is on the empty middle line.
		empty.SetSelection (2);
		empty.ToggleFormatting (AztecTextFormat.FormatHeading1);
		Assert.Equal ("a<br><br>b", empty.ToHtml (false));
	}

	[Fact]
	public void A4_ListItemsOnePerLineInsideTheirList ()
	{
		var editor = Editor ("<p>x</p><ul><li>a</li><li>b</li></ul>");
		// Before the toggle, the paragraph and the list are separate top-level blocks, so four
		// boundaries come back. Once the three lines share one list, only its start 0 and its end
		// 5 remain.
		Assert.Equal (new [] { 0, 1, 2, 5 }, TopDelimiters (editor));
		editor.SelectAll ();
		editor.ToggleFormatting (AztecTextFormat.FormatUnorderedList);
		Assert.Equal ("<ul><li>x</li><li>a</li><li>b</li></ul>", editor.ToHtml (false));
		Assert.Equal (new [] { 0, 5 }, TopDelimiters (editor));

		// The middle line leaves the list, which is split around it.
		editor.SetSelection (2);
		editor.ToggleFormatting (AztecTextFormat.FormatUnorderedList);
		Assert.Equal ("<ul><li>x</li></ul>a<ul><li>b</li></ul>", editor.ToHtml (false));
	}

	/// <summary>
	/// Converts the boundaries, which come back as Java integers, into ints through IntValue, so
	/// they compare with plain int arrays.
	/// </summary>
	static List<int> TopDelimiters (AztecText editor)
	{
		var delimiters = new List<int> ();
		foreach (var at in editor.BlockFormatter.GetTopBlockDelimiters (0, editor.Length ()))
			delimiters.Add (at.IntValue ());
		return delimiters;
	}

	[Fact]
	public void A4_HeadingToggledOffAndAlignmentKept ()
	{
		var editor = Editor ("<h2 style=\"text-align:center\">Title</h2><p>Text</p>");
		editor.SetSelection (0);
		// The text is Title\nText. The alignment comes from the h2 style attribute, so it is found
		// even at the empty range 0..0.
		Assert.True (editor.Contains (AztecTextFormat.FormatAlignCenter, 0, 0));
		// Toggling H3 on an H2 line swaps the level and keeps the style attribute. Toggling H3
		// again removes the heading, and its style goes with it.
		editor.ToggleFormatting (AztecTextFormat.FormatHeading3);
		Assert.Equal ("<h3 style=\"text-align:center\">Title</h3><p>Text</p>", editor.ToHtml (false));
		editor.ToggleFormatting (AztecTextFormat.FormatHeading3);
		Assert.Equal ("Title<p>Text</p>", editor.ToHtml (false));

		// Offset 6 is the start of Text. A second toggle of the same alignment takes the style off
		// the paragraph again.
		editor.SetSelection (6);
		editor.ToggleFormatting (AztecTextFormat.FormatAlignRight);
		Assert.Equal ("Title<p style=\"text-align:right\">Text</p>", editor.ToHtml (false));
		editor.ToggleFormatting (AztecTextFormat.FormatAlignRight);
		Assert.Equal ("Title<p>Text</p>", editor.ToHtml (false));
	}

	[Fact]
	public void A4_AListGoesAroundTheHeadingItIsToggledOn ()
	{
		var editor = Editor ("<h1>Head</h1>");
		editor.SetSelection (1);
		// Offset 1 is inside Head. The list wraps the heading instead of replacing it, and a
		// second toggle unwraps it back to the bare heading.
		editor.ToggleFormatting (AztecTextFormat.FormatUnorderedList);
		Assert.Equal ("<ul><li><h1>Head</h1></li></ul>", editor.ToHtml (false));
		editor.ToggleFormatting (AztecTextFormat.FormatUnorderedList);
		Assert.Equal ("<h1>Head</h1>", editor.ToHtml (false));
	}

	[Fact]
	public void A4_AQuoteOverListItemsGoesInEachItem ()
	{
		var editor = Editor ("<ol><li>one</li><li>two</li></ol>");
		editor.SelectAll ();
		editor.ToggleFormatting (AztecTextFormat.FormatQuote);
		// With the whole list selected, the quote is placed inside each li, not around the ol.
		Assert.Equal ("<ol><li><blockquote>one</blockquote></li><li><blockquote>two</blockquote></li></ol>", editor.ToHtml (false));
	}

	[Fact]
	public void A4_PreformatOverLinesIsOneBlock ()
	{
		var editor = Editor ("x<br>y");
		editor.SelectAll ();
		editor.ToggleFormatting (AztecTextFormat.FormatPreformat);
		// The two br-separated lines become one pre block, and the line break inside it is written
		// as a newline character.
		Assert.Equal ("<pre>x\ny</pre>", editor.ToHtml (false));
	}

	[Fact]
	public void A5_Links ()
	{
		var editor = Editor ("<p>Visit us today</p>");
		// In Visit us today, the range 6..8 is us. The true argument adds target _blank to the
		// link.
		editor.SetSelection (6, 8);
		editor.Link ("https://example.org", "us", true);
		Assert.Equal ("<p>Visit <a href=\"https://example.org\" target=\"_blank\">us</a> today</p>", editor.ToHtml (false));
		Assert.True (editor.LinkFormatter.ContainLink (6, 8));

		// A link at the selection is edited; the dialog is confirmed with its presets.
		editor.ShowLinkDialog ("https://example.com", "here", "false");
		Assert.Equal ("<p>Visit <a href=\"https://example.com\">here</a> today</p>", editor.ToHtml (false));
		editor.RemoveLink ();
		Assert.Equal ("<p>Visit here today</p>", editor.ToHtml (false));

		// The mistake: a link with an empty URL makes none.
		editor.Link ("", "here", false);
		Assert.Equal ("<p>Visit here today</p>", editor.ToHtml (false));

		var links = editor.LinkFormatter;
		// A fresh Activity is expected to give an empty string here, not null.
		Assert.Equal ("", links.GetUrlFromClipboard (new Activity ()));
		var span = links.MakeUrlSpan ("https://example.net", new AztecAttributes ());
		Assert.Equal ("a", span.TAG);
		// The text is now Visit here today, so the range 0..5 is Visit. Only the span is set, with
		// no other change to the text.
		links.SetLinkSpan (editor.EditableText!, "https://example.net", 0, 5, new AztecAttributes ());
		Assert.Equal ("<p><a href=\"https://example.net\">Visit</a> here today</p>", editor.ToHtml (false));
	}

	[Fact]
	public void A5_SelectedUrlIsTheDialogsUrl ()
	{
		var editor = Editor ("see https://example.org now");
		editor.SetSelection (4, 23);
		Assert.True (editor.LinkFormatter.IsUrlSelected);
		// With null presets, the dialog takes the selected URL as both the href and the link text.
		editor.ShowLinkDialog (null, null, null);
		Assert.Equal ("see <a href=\"https://example.org\">https://example.org</a> now", editor.ToHtml (false));
	}

	[Fact]
	public void A6_Media ()
	{
		var editor = Editor ("<p>Photo: </p>");
		var deleted = new MediaDeleted ();
		// Photo: is 7 characters long, so offset 7 is the end of the paragraph. The video goes in
		// after the image at the moved cursor.
		editor.SetSelection (7);
		editor.LineBlockFormatter.InsertImage (new ShapeDrawable (), Attributes ("src", "cat.jpg"), null, deleted);
		editor.InsertVideo (new ShapeDrawable (), Attributes ("src", "cat.mp4"));
		Assert.True (editor.MediaAdded);
		Assert.Equal ("<p>Photo: <img src=\"cat.jpg\"><video src=\"cat.mp4\"></video></p>", editor.ToHtml (false));

		var cat = new Having ("src", "cat.jpg");
		// Nothing is asserted on these four overlay calls. They are only run against the image
		// that the predicate matches.
		editor.SetOverlay (cat, 0, new ShapeDrawable (), 17);
		editor.SetOverlayLevel (cat, 0, 5000);
		editor.ClearOverlays (cat);
		editor.ResetAttributedMediaSpan (cat);

		// The mistake: a predicate that matches nothing removes nothing.
		editor.RemoveMedia (new Having ("src", "dog.jpg"));
		Assert.Empty (deleted.Sources);

		// Only the image matches, so the video stays, and the listener hears cat.jpg exactly once.
		editor.RemoveMedia (cat);
		Assert.Equal ("<p>Photo: <video src=\"cat.mp4\"></video></p>", editor.ToHtml (false));
		Assert.Equal (new string? [] { "cat.jpg" }, deleted.Sources);
	}

	[Fact]
	public void A6_MediaDeletedListenerOnlyWhileOn ()
	{
		var editor = Editor ("");
		var deleted = new MediaDeleted ();
		editor.LineBlockFormatter.InsertImage (new ShapeDrawable (), Attributes ("src", "a.png"), null, deleted);
		editor.LineBlockFormatter.InsertImage (new ShapeDrawable (), Attributes ("src", "b.png"), null, deleted);
		// a.png is removed while the listener is off, so only the removal of b.png reaches it.
		editor.DisableMediaDeletedListener ();
		Assert.True (editor.IsMediaDeletedListenerDisabled);
		editor.RemoveMedia (new Having ("src", "a.png"));
		editor.EnableMediaDeletedListener ();
		editor.RemoveMedia (new Having ("src", "b.png"));
		Assert.Equal (new string? [] { "b.png" }, deleted.Sources);
	}

	[Fact]
	public void A7_AttributesByPredicate ()
	{
		var editor = Editor ("<p class=\"intro\">Hi <a href=\"https://a.example\">there</a></p><img src=\"x.png\" alt=\"x\">");
		var link = new Having ("href", "https://a.example");
		Assert.Equal ("https://a.example", editor.GetElementAttributes (link)?.GetValue ("href"));
		// The predicate runs on the C# side, so a count above zero shows that the search really
		// called it.
		Assert.True (link.Asked > 0);
		Assert.Single (editor.GetAllElementAttributes (new Having ("class", "intro"))!);

		var image = Attributes ("src", "y.png");
		image.SetValue ("alt", "y");
		// Every attribute of the matched image is replaced, so both src and alt change in the
		// output below.
		editor.UpdateElementAttributes (new Having ("src", "x.png"), image);
		Assert.Equal ("<p class=\"intro\">Hi <a href=\"https://a.example\">there</a></p><img src=\"y.png\" alt=\"y\">", editor.ToHtml (false));

		// The mistake: a predicate that matches nothing finds and changes nothing.
		var none = new Having ("id", "missing");
		Assert.Null (editor.GetElementAttributes (none));
		Assert.Empty (editor.GetAllElementAttributes (none)!);
		// The update with no match leaves the HTML exactly as it was after the earlier update.
		editor.UpdateElementAttributes (none, image);
		Assert.Equal ("<p class=\"intro\">Hi <a href=\"https://a.example\">there</a></p><img src=\"y.png\" alt=\"y\">", editor.ToHtml (false));
	}
}
