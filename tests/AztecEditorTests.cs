// Jobs A1-A3 of AztecEditor-Android: the editor made from an Activity (its constructors and settings), HTML in and
// out, and inline formatting through the editor and its InlineFormatter; and the rules they rest on.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Text;
using Org.Eldevan.Aztec;
using Org.Eldevan.Aztec.Formatting;
using Org.Eldevan.Aztec.Util;
using Org.Eldevan.Aztec.Watchers;
using Xunit;

public class AztecEditorTests
{
	readonly Activity activity = new Activity ();

	/// <summary>
	/// Makes a new editor on the shared activity and loads html into it with the second argument
	/// true, the form most facts in this class start from.
	/// </summary>
	AztecText Editor (string html)
	{
		var editor = new AztecText (activity);
		editor.FromHtml (html, true);
		return editor;
	}

	/// <summary>A host's subclass of the editor: each override that the Java side reaches is heard, then runs the Java member.</summary>
	public class Subclass : AztecText
	{
		/// <summary>
		/// Records a tag for each override entered, in call order; facts clear it and compare
		/// sequences, so the tag strings themselves are part of what they assert.
		/// </summary>
		public readonly List<string> Heard = new ();
		/// <summary>
		/// Holds the value the base GetPreformatBackgroundAlpha returned when the editor last
		/// asked, so a fact can read what the attribute set yielded during construction.
		/// </summary>
		public float PreformatBackgroundAlpha;

		public Subclass (Android.Content.Context context) : base (context) { }

		public Subclass (Android.Content.Context context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }

		public override void FromHtml (string? source, bool isInit) { Heard.Add ("fromHtml"); base.FromHtml (source, isInit); }
		public override void RefreshText (bool stealEditorFocus) { Heard.Add ("refreshText"); base.RefreshText (stealEditorFocus); }
		/// <summary>
		/// Returns true without calling the base and records being asked; the history facts expect
		/// formatted HTML from this subclass to come back untidied.
		/// </summary>
		public override bool ShouldSkipTidying () { Heard.Add ("shouldSkipTidying"); return true; }
		/// <summary>
		/// Assigns and returns in one expression, so the field holds exactly the value handed back
		/// to the caller.
		/// </summary>
		public override float GetPreformatBackgroundAlpha (Android.Content.Res.TypedArray? styles) { Heard.Add ("alpha"); return PreformatBackgroundAlpha = base.GetPreformatBackgroundAlpha (styles); }
		public override void BeforeTextChanged (Java.Lang.ICharSequence? text, int start, int count, int after) { Heard.Add ("before"); base.BeforeTextChanged (text, start, count, after); }
		public override void OnTextChanged (Java.Lang.ICharSequence? text, int start, int before, int count) { Heard.Add ("on"); base.OnTextChanged (text, start, before, count); }
		public override void AfterTextChanged (IEditable? text) { Heard.Add ("after"); base.AfterTextChanged (text); }
		/// <summary>
		/// The selection start is part of the tag, so successive selection events can be told
		/// apart, for example "selection 2" after inserting two characters at 0.
		/// </summary>
		public override void OnSelectionChanged (int selStart, int selEnd) { Heard.Add ("selection " + selStart); base.OnSelectionChanged (selStart, selEnd); }
		/// <summary>
		/// Only records the tap and does not call the base.
		/// </summary>
		public override void OnUnknownHtmlTapped (Org.Eldevan.Aztec.Spans.UnknownHtmlSpan? unknownHtmlSpan) => Heard.Add ("unknown");
	}

	/// <summary>A host's own attribute set, as a layout would give the editor: names and values in order.</summary>
	class Attributes : Java.Lang.Object, Android.Util.IAttributeSet
	{
		/// <summary>
		/// Kept in the order given; GetAttributeName and GetAttributeValue index straight into it,
		/// so an index past the end throws IndexOutOfRangeException.
		/// </summary>
		readonly (string Name, string Value) [] attributes;

		public Attributes (params (string, string) [] attributes) => this.attributes = attributes;

		public int AttributeCount => attributes.Length;
		public string? GetAttributeName (int index) => attributes [index].Name;
		public string? GetAttributeValue (int index) => attributes [index].Value;
	}

	[Fact]
	public void A1_Constructors_AndSettings_ReadBack ()
	{
		// The subclass uses the two-argument constructor with preformatBackgroundAlpha 0.4, which
		// the recorded alpha is later expected to equal.
		var styled = new Subclass (activity, new Attributes (("commentsVisible", "false"), ("preformatBackgroundAlpha", "0.4")));
		// Covers each constructor form: context only, a null attribute set (the cast picks the
		// attribute-set overload), attributes plus an extra integer 42, an explicit rendering, and
		// the subclass; only the one given ViewLevel is expected to report VIEW_LEVEL.
		var editors = new [] { new AztecText (activity), new AztecText (activity, (Android.Util.IAttributeSet?) null), new AztecText (activity, new Attributes (("textColor", "#ff0000")), 42), new AztecText (activity, AlignmentRendering.ViewLevel), styled };
		Assert.Equal (new [] { "SPAN_LEVEL", "SPAN_LEVEL", "SPAN_LEVEL", "VIEW_LEVEL", "SPAN_LEVEL" }, editors.Select (e => e.AlignmentRendering.Name ()));
		Assert.Equal (0.4f, styled.PreformatBackgroundAlpha);
		// Without a preformatBackgroundAlpha attribute the alpha is expected to come back as 0.65.
		Assert.Equal (0.65f, new Subclass (activity, new Attributes (("textColor", "#ff0000"))).PreformatBackgroundAlpha);
		// Values lists both renderings in declaration order; ValueOf with an unknown name raises a
		// Java exception, caught here as any Throwable.
		Assert.Equal (new [] { AlignmentRendering.SpanLevel, AlignmentRendering.ViewLevel }, AlignmentRendering.Values ());
		Assert.ThrowsAny<Java.Lang.Throwable> (() => AlignmentRendering.ValueOf ("NO_LEVEL"));

		var editor = editors [0];
		// Each setter gets a distinct value from 1 to 9, so the single array comparison shows
		// every property reads back its own value and no two share storage.
		editor.VerticalParagraphMargin = 1;
		editor.VerticalHeadingMargin = 2;
		editor.MaxImagesWidth = 3;
		editor.MinImagesWidth = 4;
		editor.DrawableFailed = 5;
		editor.DrawableLoading = 6;
		editor.LastPressedXCoord = 7;
		editor.LastPressedYCoord = 8;
		editor.WidthMeasureSpec = 9;
		editor.CommentsVisible = false;
		Assert.Equal (new [] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, new [] { editor.VerticalParagraphMargin, editor.VerticalHeadingMargin, editor.MaxImagesWidth, editor.MinImagesWidth, editor.DrawableFailed, editor.DrawableLoading, editor.LastPressedXCoord, editor.LastPressedYCoord, editor.WidthMeasureSpec });
		Assert.False (editor.CommentsVisible);
	}

	[Fact]
	public void A2_Html_InAndOut ()
	{
		// Mixes an inline tag, an escaped ampersand, a line break and a div with a class
		// attribute, all expected to survive a load and every output form unchanged.
		const string html = "<p>Hello <b>big</b> world</p><p>a &amp; b<br>c</p><div class=\"x\">kept</div>";
		var editor = Editor (html);
		Assert.Equal (html, editor.ToHtml (false));
		Assert.Equal (html, editor.ToPlainHtml (false));
		Assert.Equal (html, editor.ToHtml (editor.EditableText, false));
		Assert.Equal (html, editor.ToPlainHtml (editor.EditableText, false));
		// Formatted output differs from the plain forms only by a newline between top-level
		// blocks.
		Assert.Equal ("<p>Hello <b>big</b> world</p>\n<p>a &amp; b<br>c</p>\n<div class=\"x\">kept</div>", editor.ToFormattedHtml ());
		Assert.Equal (editor.ToFormattedHtml (), editor.ToFormattedHtml (editor.EditableText));
		Assert.False (editor.IsEmpty);

		// Selects "big" (6 to 9 in "Hello big world"); ToHtml with true then puts the cursor
		// element at the selection start, inside the bold tag, since that span also starts at 6.
		editor.SetSelection (6, 9);
		Assert.StartsWith ("<p>Hello <b><cursor></cursor>big</b> world</p>", editor.ToHtml (true));
		// Both refresh overloads reload the content; afterwards the HTML and the 6-9 selection are
		// expected unchanged.
		editor.RefreshText ();
		editor.RefreshText (false);
		Assert.Equal ((html, 6, 9), (editor.ToHtml (false), editor.SelectionStart, editor.SelectionEnd));
		// The span log lists each span's class, range and covered text, so the bold span is
		// expected at 6-9 over "big".
		Assert.Contains ("org.eldevan.aztec.spans.BoldSpan 6-9 \"big\"", AztecLog.LogSpansDetails (editor.EditableText));

		// The cursor mark of loaded HTML places the cursor, and is a meta span the text no longer has after.
		editor.FromHtml ("<b>ab</b><cursor></cursor>cd", false);
		// "ab" is two characters long, so the cursor mark gives selection start 2 and is absent
		// from the regenerated HTML.
		Assert.Equal ((2, "<b>ab</b>cd"), (editor.SelectionStart, editor.ToHtml (false)));
		editor.ClearMetaSpans (editor.EditableText);
		// On text without a cursor mark ConsumeCursorPosition is expected to return 0.
		Assert.Equal (0, editor.ConsumeCursorPosition (new SpannableStringBuilder ("no mark")));

		editor.FromHtml ("", false);
		Assert.True (editor.IsEmpty);
	}

	[Fact]
	public void A2_RefreshTextReachesTheSubclassOverrides ()
	{
		var editor = new Subclass (activity);
		editor.FromHtml ("<p>x</p>", true);
		// Clearing after the first load means only calls made by RefreshText are compared; the
		// filter drops text watcher and selection tags, and the expected order shows FromHtml
		// entered from within RefreshText.
		editor.Heard.Clear ();
		editor.RefreshText ();
		Assert.Equal (new [] { "refreshText", "fromHtml" }, editor.Heard.Where (h => h is "refreshText" or "fromHtml"));
	}

	[Fact]
	public void A2_InlineTagsNestAsGivenAndNeverAroundABlock ()
	{
		const string nested = "<p><b><i>x</i></b> y</p>";
		Assert.Equal (nested, Editor (nested).ToHtml (false));

		// In "abcd\nefgh" the range 2 to 7 covers "cd", the newline at 4 and "ef"; underline is
		// expected as one u per paragraph, never a tag wrapping both blocks.
		var editor = Editor ("<p>abcd</p><p>efgh</p>");
		editor.SetSelection (2, 7);
		editor.ToggleFormatting (AztecTextFormat.FormatUnderline);
		Assert.Equal ("<p>ab<u>cd</u></p><p><u>ef</u>gh</p>", editor.ToHtml (false));
	}

	[Fact]
	public void A2_Html_CrossingSpansNest_UnknownElementsStayWhole_FormattedHtmlReadsBack ()
	{
		// The bold and italic spans cross at "three", and the expected output keeps them as nested
		// tags, with a second italic after the bold closes.
		var editor = Editor ("<p>one <b>two <i>three</i></b><i> four</i> <span data-x=\"1\"><u>five</u></span></p>");
		Assert.Equal ("<p>one <b>two <i>three</i></b><i> four</i> <span data-x=\"1\"><u>five</u></span></p>", editor.ToHtml (false));
		// The span element with data-x is shown as one U+FFFC character, so its underlined "five"
		// is not in the text and the element cannot be cut.
		Assert.Equal ("one two three four \uFFFC", editor.Text);

		const string blocks = "<ul><li>outer<ul><li>inner</li></ul></li></ul><pre>a\nb</pre>";
		// Formatting puts each list and list item tag on its own line but leaves the newline
		// inside pre as it is.
		Assert.Equal ("<ul>\n<li>outer\n<ul>\n<li>inner</li>\n</ul>\n</li>\n</ul>\n<pre>a\nb</pre>", Editor (blocks).ToFormattedHtml ());
		// Loading the formatted output and regenerating plain HTML is expected to give back the
		// original, so the added newlines are not read as content.
		Assert.Equal (blocks, Editor (Editor (blocks).ToFormattedHtml ()).ToHtml (false));
	}

	[Fact]
	public void A3_ToggleFormatting_OverSelectionAndAtCursor ()
	{
		var editor = Editor ("<p>Hello big world</p>");
		editor.SetSelection (0, 5);
		editor.ToggleFormatting (AztecTextFormat.FormatBold);
		Assert.Equal ("<p><b>Hello</b> big world</p>", editor.ToHtml (false));
		// "Hello" is 0-5; Contains is true over exactly that range and false once the range takes
		// in the space at 5.
		Assert.True (editor.Contains (AztecTextFormat.FormatBold, 0, 5));
		Assert.False (editor.Contains (AztecTextFormat.FormatBold, 0, 6));
		// The enclosing paragraph format is listed before the inline bold.
		Assert.Equal (new [] { AztecTextFormat.FormatParagraph, AztecTextFormat.FormatBold }, editor.GetAppliedStyles (0, 5));
		// A toggle leaves formatting changed and not applied until SetFormattingChangesApplied
		// flips both answers.
		Assert.True (editor.FormattingHasChanged () && !editor.FormattingIsApplied ());
		editor.SetFormattingChangesApplied ();
		Assert.True (editor.FormattingIsApplied () && !editor.FormattingHasChanged ());
		// Bounds given in reverse order (5, 0) are expected to answer as (0, 5) does.
		Assert.Equal (editor.GetAppliedStyles (0, 5), editor.GetAppliedStyles (5, 0));
		Assert.False (editor.Contains (AztecTextFormat.FormatStrikethrough, 5, 0));

		// At the cursor a toggle selects the style for what is typed there.
		editor.SetSelection (9);
		editor.ToggleFormatting (AztecTextFormat.FormatItalic);
		// Position 9, after "big", lies outside bold 0-5, so the selected styles hold paragraph
		// and italic only, and the two characters inserted there come out wrapped in i.
		Assert.Equal (new [] { AztecTextFormat.FormatParagraph, AztecTextFormat.FormatItalic }, editor.SelectedStyles);
		editor.EditableText!.Insert (9, new Java.Lang.String ("!!"));
		Assert.Equal ("<p><b>Hello</b> big<i>!!</i> world</p>", editor.ToHtml (false));

		editor.SetSelection (0, 5);
		// A second bold toggle over the bold "Hello" removes it; RemoveInlineStylesFromRange over
		// the whole length then drops the italic on "!!".
		editor.ToggleFormatting (AztecTextFormat.FormatBold);
		editor.RemoveInlineStylesFromRange (0, editor.Length ());
		Assert.Equal ("<p>Hello big!! world</p>", editor.ToHtml (false));
		Assert.Equal (AztecTextFormat.FormatCite, AztecTextFormat.ValueOf ("FORMAT_CITE"));
		// The count changes whenever a format is added to or removed from the enum.
		Assert.Equal (31, AztecTextFormat.Values ().Length);
	}

	[Fact]
	public void A3_InlineFormatter_AppliesJoinsSplitsAndRemoves ()
	{
		// Positions: "Hello" 0-4, space 5, "big" 6-8, space 9, "world" 10-14; the bold carries a
		// CSS color.
		var editor = Editor ("<p>Hello big <b style=\"color:red\">world</b></p>");
		var inline = editor.InlineFormatter;
		// Italic over 6-9 and then 9-15, first with null and then with empty attributes, is
		// expected to join into one i over 6-15 around the bold.
		inline.ApplyInlineStyle (AztecTextFormat.FormatItalic, 6, 9, null);
		inline.ApplyInlineStyle (AztecTextFormat.FormatItalic, 9, 15, new AztecAttributes ());
		Assert.Equal ("<p>Hello <i>big <b style=\"color:red\">world</b></i></p>", editor.ToHtml (false));
		Assert.True (inline.ContainsInlineStyle (AztecTextFormat.FormatItalic, 6, 15));
		// Removing italic over 8-11 (the "g", the space and the "w") leaves "bi" and "orld"
		// italic; RemoveInlineCssStyle over 0-15 then drops the bold's style attribute.
		inline.RemoveInlineStyle (AztecTextFormat.FormatItalic, 8, 11);
		inline.RemoveInlineCssStyle (0, 15);
		Assert.Equal ("<p>Hello <i>bi</i>g <b>w<i>orld</i></b></p>", editor.ToHtml (false));
		// End 100 is past the text length of 15 and is expected to raise a Java exception.
		Assert.ThrowsAny<Java.Lang.Throwable> (() => inline.ApplyInlineStyle (AztecTextFormat.FormatBold, 0, 100, null));

		var underline = inline.MakeInlineSpan (AztecTextFormat.FormatUnderline)!;
		// FindClass gives a local reference that GetObject takes ownership of, so the span class
		// can be passed to the class-based MakeInlineSpan.
		var underlineClass = Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.FindClass ("org/eldevan/aztec/spans/UnderlineSpan"), JniHandleOwnership.TransferLocalRef)!;
		var other = inline.MakeInlineSpan (underlineClass, null)!;
		// The made span carries TAG "u", and SpanToTextFormat maps it back to the format it was
		// made from.
		Assert.Equal (("u", AztecTextFormat.FormatUnderline), (underline.TAG, inline.SpanToTextFormat (underline)));
		Assert.True (inline.IsSameInlineSpanType (underline, other));
		Assert.False (inline.IsSameInlineSpanType (underline, inline.MakeInlineSpan (AztecTextFormat.FormatBold)!));
		inline.RemoveInlineStyle (other, 0, 15);
		// Copy builds a code style from three new component values, read back through Component1
		// to Component3.
		var code = inline.GetCodeStyle ().Copy (1, 0.5f, 2);
		Assert.Equal ((1, 0.5f, 2), (code.Component1 (), code.Component2 (), code.Component3 ()));

		// Toggling any of a set removes those the selection has, else applies the first; typed text takes selected styles.
		editor.SetSelection (11, 15);
		// Selection 11-15 is the italic "orld" inside the bold; italic is in the set, so it is
		// removed and the bold is expected whole with no inner tag.
		inline.ToggleAny (new List<ITextFormat> { AztecTextFormat.FormatStrong, AztecTextFormat.FormatItalic });
		Assert.Equal ("<p>Hello <i>bi</i>g <b>world</b></p>", editor.ToHtml (false));
		editor.SetSelection (0);
		editor.SelectedStyles = new List<ITextFormat> { AztecTextFormat.FormatBold, AztecTextFormat.FormatCode };
		// At cursor 0 both selected styles are expected cleared.
		inline.TryRemoveLeadingInlineStyle ();
		Assert.Empty (editor.SelectedStyles);
		editor.SelectedStyles = new List<ITextFormat> { AztecTextFormat.FormatCode };
		// The event reports 5 characters added at 0, the span of "Hello", and the selected code
		// style is expected on exactly those; JoinStyleSpans then merges neighbouring spans of one
		// kind over the whole text.
		inline.HandleInlineStyling (new TextChangedEvent (editor.TextFormatted, 0, 0, 5));
		inline.JoinStyleSpans (0, editor.Length ());
		Assert.StartsWith ("<p><code>Hello</code> <i>bi</i>g", editor.ToHtml (false));
	}

	/// <summary>
	/// Adds nothing, so only what the base gives a subclass is exercised.
	/// </summary>
	class Formatter : AztecFormatter
	{
		public Formatter (AztecText editor) : base (editor) { }
	}

	[Fact]
	public void A3_ASubclassOfAztecFormatterReadsItsEditor ()
	{
		var editor = Editor ("<p>Hello</p>");
		editor.SetSelection (1, 3);
		// The formatter is expected to read the editable text and the selection bounds 1 to 3 from
		// the editor it was given.
		var formatter = new Formatter (editor);
		Assert.Same (editor, formatter.Editor);
		Assert.Equal (("Hello", 1, 3), (formatter.EditableText.ToString (), formatter.SelectionStart, formatter.SelectionEnd));
	}

	/// <summary>A host's own inline span, of a class the formatter cannot make.</summary>
	class Mark : Java.Lang.Object, Org.Eldevan.Aztec.Spans.IAztecInlineSpan
	{
		public string TAG => "mark";
		/// <summary>
		/// Both tags are the TAG, so the span prints as a mark element.
		/// </summary>
		public string StartTag => TAG;
		public string EndTag => TAG;
		public AztecAttributes Attributes { get; set; } = new AztecAttributes ();
		/// <summary>
		/// Does nothing, so no extra style attributes reach the output.
		/// </summary>
		public void ApplyInlineStyleAttributes (IEditable? output, int start, int end) { }
	}

	[Fact]
	public void A3_AHostsOwnInlineSpanStaysWholeWhereItCannotBeCut ()
	{
		var editor = Editor ("<p>Hello</p>");
		var mark = new Mark ();
		// Set straight on the editable over "Hello", 0-5, exclusive at both ends, bypassing the
		// formatter.
		editor.EditableText!.SetSpan (mark, 0, 5, SpanTypes.ExclusiveExclusive);
		// Removing over 1-3 lies wholly inside the span, and the output is expected to keep it
		// whole over 0-5.
		editor.InlineFormatter.RemoveInlineStyle (mark, 1, 3);
		Assert.Equal ("<p><mark>Hello</mark></p>", editor.ToHtml (false));
	}
}
