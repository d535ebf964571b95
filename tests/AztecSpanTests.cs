// Job A19 of AztecEditor-Android: the editor's Java spans read from C# through the span interfaces (tags, attributes,
// nesting, bleed and collapse flags), and a block span written in C# that the Java side reads through its handlers.
using System.Linq;
using Android.App;
using Android.Runtime;
using Java.Lang;
using Org.Eldevan.Aztec;
using Org.Eldevan.Aztec.Spans;
using Xunit;

public class AztecSpanTests
{
	readonly Activity activity = new Activity ();

	/// <summary>
	/// Reads every span of the Java type mapped from T over the whole text and rewraps each handle
	/// as T without taking ownership, so interface types such as IAztecBlockSpan can be requested.
	/// </summary>
	static T [] Spans<T> (AztecText editor) where T : class, IJavaObject
		=> editor.EditableText!.GetSpans (0, editor.Length (), Class.FromType (typeof (T)))!
			.Select (span => Object.GetObject<T> (span.Handle, JniHandleOwnership.DoNotTransfer)!).ToArray ();

	[Fact]
	public void A19_JavaSpans_ReadThroughTheirInterfaces ()
	{
		var editor = new AztecText (activity);
		editor.FromHtml ("<p>Hi <b class=\"k\">there</b><span>?</span></p>", true);

		// The b is the only inline span. Its start tag carries the attributes and its end tag is
		// the bare name, and assigning new Attributes changes the HTML output.
		var bold = Assert.Single (Spans<IAztecInlineSpan> (editor));
		Assert.Equal (("b", "b class=\"k\"", "b", "k"), (bold.TAG, bold.StartTag, bold.EndTag, bold.Attributes.GetValue ("class")));
		var attributes = new AztecAttributes ();
		attributes.SetValue ("class", "z");
		bold.Attributes = attributes;
		Assert.Equal ("<p>Hi <b class=\"z\">there</b><span>?</span></p>", editor.ToHtml (false));

		var paragraph = Assert.Single (Spans<IAztecBlockSpan> (editor));
		Assert.Equal (("p", 1), (paragraph.TAG, paragraph.NestingLevel));
		// The paragraph is rewrapped as IParagraphFlagged. Setting either position turns its flag
		// on, and the two Clear calls turn both flags off again.
		var flagged = Object.GetObject<IParagraphFlagged> (paragraph.Handle, JniHandleOwnership.DoNotTransfer)!;
		Assert.False (flagged.HasBled || flagged.HasCollapsed);
		flagged.EndBeforeBleed = 3;
		flagged.StartBeforeCollapse = 1;
		Assert.True (flagged.HasBled && flagged.HasCollapsed);
		Assert.Equal ((3, 1), (flagged.EndBeforeBleed, flagged.StartBeforeCollapse));
		flagged.ClearEndBeforeBleed ();
		flagged.ClearStartBeforeCollapse ();
		Assert.False (flagged.HasBled || flagged.HasCollapsed);

		var unknown = Assert.Single (Spans<UnknownHtmlSpan> (editor));
		Assert.Equal (("<span>?</span>", 1), (unknown.RawHtml.ToString (), Object.GetObject<IAztecNestable> (unknown.Handle, JniHandleOwnership.DoNotTransfer)!.NestingLevel));
		// Of the spans found above, two answer to IAztecSpan and two to IAztecAttributedSpan.
		Assert.Equal (2, Spans<IAztecSpan> (editor).Length);
		Assert.Equal (2, Spans<IAztecAttributedSpan> (editor).Length);
	}

	/// <summary>A block span written in C#: an aside around the lines it is set on.</summary>
	class Aside : Object, IAztecBlockSpan
	{
		public int NestingLevel { get; set; }
		public string TAG => "aside";
		/// <summary>
		/// The name is followed by the attributes' string form, which gives the aside class="note"
		/// start tag seen in the test below.
		/// </summary>
		public string StartTag => TAG + Attributes;
		public string EndTag => TAG;
		public AztecAttributes Attributes { get; set; } = new AztecAttributes ();
		public void ApplyInlineStyleAttributes (Android.Text.IEditable? output, int start, int end) { }
		/// <summary>
		/// -1 means no position. HasBled and HasCollapsed test for it, and the Clear methods
		/// restore it.
		/// </summary>
		public int EndBeforeBleed { get; set; } = -1;
		public int StartBeforeCollapse { get; set; } = -1;
		public bool HasBled => EndBeforeBleed != -1;
		public bool HasCollapsed => StartBeforeCollapse != -1;
		public void ClearEndBeforeBleed () => EndBeforeBleed = -1;
		public void ClearStartBeforeCollapse () => StartBeforeCollapse = -1;
	}

	[Fact]
	public void A19_CSharpBlockSpan_IsReadByTheJavaSide ()
	{
		var editor = new AztecText (activity);
		editor.FromHtml ("one<br>two", true);
		// In "one\ntwo", offset 5 falls in "two", so the block goes around that line only.
		editor.SetSelection (5);
		var aside = new Aside ();
		aside.Attributes.SetValue ("class", "note");
		editor.BlockFormatter.SetBlockStyle (aside);
		Assert.Equal ("one<aside class=\"note\">two</aside>", editor.ToHtml (false));
		// The Java side sets the nesting level to 1 and returns this same C# object as the
		// editor's block span.
		Assert.Equal (1, aside.NestingLevel);
		Assert.Same (aside, Assert.Single (Spans<IAztecBlockSpan> (editor)));
	}
}
