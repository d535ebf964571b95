// Jobs A8–A11 of AztecEditor-Android: undo and redo with a C# history listener, change tracking with a C# content
// observer, the clipboard, and the editor's modes and switches.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Runtime;
using Android.Text;
using Android.Widget;
using Org.Eldevan.Aztec;
using Xunit;

public class AztecHistoryTests
{
	/// <summary>
	/// Each call makes its own Activity, so editors share no context.
	/// </summary>
	static AztecText Editor (string html)
	{
		var editor = new AztecText (new Activity ());
		editor.FromHtml (html, true);
		return editor;
	}

	/// <summary>
	/// Selects start to end and toggles bold, which the undo facts treat as one step.
	/// </summary>
	static void Bold (AztecText editor, int start, int end)
	{
		editor.SetSelection (start, end);
		editor.ToggleFormatting (AztecTextFormat.FormatBold);
	}

	class HistoryListener : Java.Lang.Object, IHistoryListener
	{
		/// <summary>
		/// Records each callback's name in the order called.
		/// </summary>
		public readonly List<string> Heard = new ();
		public void OnUndo () => Heard.Add ("undo");
		public void OnRedo () => Heard.Add ("redo");
		public void OnUndoEnabled () => Heard.Add ("undo enabled");
		public void OnRedoEnabled () => Heard.Add ("redo enabled");
	}

	/// <summary>Sets the listener on the editor's history through the Aztec builder.</summary>
	static HistoryListener Listen (AztecText editor)
	{
		var listener = new HistoryListener ();
		// The listener is set through the builder that joins the editor to a toolbar, with null as
		// its third argument.
		Aztec.With (editor, new Org.Eldevan.Aztec.Toolbar.AztecToolbar (new Activity ()), null).SetHistoryListener (listener);
		return listener;
	}

	class Observer : Java.Lang.Object, AztecContentChangeWatcher.IAztecTextChangeObserver
	{
		public int Changes;
		public void OnContentChanged () => Changes++;
	}

	[Fact]
	public void A8_UndoAndRedoStepThroughTheChangesAndTellTheListener ()
	{
		var editor = Editor ("Hello world");
		var listener = Listen (editor);
		// With no change yet, undo leaves the text as it is and calls no listener method.
		editor.Undo ();
		Assert.Equal ("Hello world", editor.ToHtml (false));
		Assert.Empty (listener.Heard);

		Bold (editor, 0, 5);
		Assert.Equal ("<b>Hello</b> world", editor.ToHtml (false));
		editor.Undo ();
		Assert.Equal ("Hello world", editor.ToHtml (false));
		editor.Redo ();
		Assert.Equal ("<b>Hello</b> world", editor.ToHtml (false));
		editor.Redo ();
		// Expected order: the bold enables undo, undo reports itself and enables redo, redo
		// reports itself and enables undo again; the second redo, with nothing to redo, adds
		// nothing.
		Assert.Equal (new [] { "undo enabled", "undo", "redo enabled", "redo", "undo enabled" }, listener.Heard);
	}

	[Fact]
	public void A8_AChangeAfterAnUndoDropsTheStepsToRedo ()
	{
		var editor = Editor ("Hello world");
		Bold (editor, 0, 5);
		editor.Undo ();
		// A new change after the undo; the redo that follows has nothing to redo, and one undo
		// returns to plain text, so the earlier bold step is gone.
		Bold (editor, 6, 11);
		editor.Redo ();
		Assert.Equal ("Hello <b>world</b>", editor.ToHtml (false));
		editor.Undo ();
		Assert.Equal ("Hello world", editor.ToHtml (false));
	}

	[Fact]
	public void A8_AConsumedChangeIsNoStepToUndo ()
	{
		var editor = Editor ("Hello world");
		// While ConsumeHistoryEvent is true the bold is not recorded; the appended "!" is the only
		// step, so the first undo removes it and the second leaves the bold.
		editor.ConsumeHistoryEvent = true;
		Bold (editor, 0, 5);
		editor.ConsumeHistoryEvent = false;
		Assert.False (editor.ConsumeHistoryEvent);
		editor.EditableText!.Append ("!");
		editor.Undo ();
		Assert.Equal ("<b>Hello</b> world", editor.ToHtml (false));
		editor.Undo ();
		Assert.Equal ("<b>Hello</b> world", editor.ToHtml (false));
	}

	[Fact]
	public void A8_TheEditorUndoesWithTheHistoryItIsGiven ()
	{
		var first = Editor ("one");
		var second = Editor ("two");
		Bold (first, 0, 3);
		var firstHistory = first.History;
		// The second editor's history holds no steps, so undo changes nothing; restoring the first
		// history brings back its bold step.
		first.History = second.History;
		first.Undo ();
		Assert.Equal ("<b>one</b>", first.ToHtml (false));
		first.History = firstHistory;
		Assert.Same (firstHistory, first.History);
		first.Undo ();
		Assert.Equal ("one", first.ToHtml (false));
	}

	[Fact]
	public void A9_ChangesAreCountedFromTheLoadedContentAndTheObserverHearsThem ()
	{
		var editor = new AztecText (new Activity ());
		// Before any load there is no hash and HasChanges answers Unknown.
		Assert.Null (editor.GetInitialEditorContentParsedSHA256 ());
		Assert.Same (AztecText.EditorHasChanges.Unknown, editor.HasChanges ());

		editor.FromHtml ("<b>Hello</b> world", true);
		// Loading with the second argument true stores the SHA-256 of the UTF-8 bytes of the
		// loaded HTML, here equal to the input string.
		Assert.Equal (SHA256.HashData (Encoding.UTF8.GetBytes ("<b>Hello</b> world")), editor.GetInitialEditorContentParsedSHA256 ());
		Assert.Same (AztecText.EditorHasChanges.NoChanges, editor.HasChanges ());
		var observer = new Observer ();
		var watcher = editor.ContentChangeWatcher;
		watcher.RegisterObserver (observer);
		Bold (editor, 6, 11);
		// Concatenation calls ToString on the Java enum, whose name is CHANGES.
		Assert.Equal ("changes: CHANGES", "changes: " + editor.HasChanges ());
		Assert.Equal (1, observer.Changes);
		// Undoing back to the loaded content is NoChanges again, and the observer hears the undo
		// as a second change.
		editor.Undo ();
		Assert.Same (AztecText.EditorHasChanges.NoChanges, editor.HasChanges ());
		Assert.Equal (2, observer.Changes);
		// Once unregistered, the observer hears nothing of the redo.
		watcher.UnregisterObserver (observer);
		editor.Redo ();
		Assert.Equal (2, observer.Changes);
	}

	[Fact]
	public void A9_TheSetHashIsWhatChangesAreCountedFrom ()
	{
		var editor = Editor ("Hello");
		editor.EditableText!.Append (" world");
		Assert.Same (AztecText.EditorHasChanges.Changes, editor.HasChanges ());
		// The hash of the current text "Hello world" becomes the base, so there are no changes; a
		// null hash makes the answer Unknown.
		editor.SetInitialEditorContentParsedSHA256 (SHA256.HashData (Encoding.UTF8.GetBytes ("Hello world")));
		Assert.Same (AztecText.EditorHasChanges.NoChanges, editor.HasChanges ());
		editor.SetInitialEditorContentParsedSHA256 (null);
		Assert.Same (AztecText.EditorHasChanges.Unknown, editor.HasChanges ());
	}

	[Fact]
	public void A9_ARefreshThatChangesNothingIsNoChange ()
	{
		var editor = Editor ("<b>Hello</b> world");
		var observer = new Observer ();
		editor.ContentChangeWatcher.RegisterObserver (observer);
		// Neither a refresh nor a selection move is expected to reach the observer; inserting "Oh
		// " is one change.
		editor.RefreshText ();
		editor.SetSelection (3);
		Assert.Equal (0, observer.Changes);
		editor.EditableText!.Insert (0, "Oh ");
		Assert.Equal (1, observer.Changes);
	}

	[Fact]
	public void A10_CopyPutsTheTextAndItsFormatsOnTheClipboardForPaste ()
	{
		var editor = Editor ("<b>bold</b> plain");
		var text = editor.EditableText!;
		// The first paste is expected to leave the text unchanged.
		editor.Paste (text, 10, 10, false);
		Assert.Equal ("<b>bold</b> plain", editor.ToHtml (false));

		// Start 4 and end 0 are given reversed and are expected to copy "bold" at 0-4 with its
		// bold format.
		editor.Copy (text, 4, 0);
		editor.Paste (text, 10, 10, false);
		Assert.Equal ("<b>bold</b> plain<b>bold</b>", editor.ToHtml (false));
		// Pasting 4 characters at 10 leaves the cursor after them, at 14.
		Assert.Equal (14, editor.SelectionStart);
		// With the last argument true the paste is expected to add "bold" without its format.
		editor.Paste (text, 14, 14, true);
		Assert.Equal ("<b>bold</b> plain<b>bold</b>bold", editor.ToHtml (false));
	}

	[Fact]
	public void A10_PasteReplacesTheRangeInItsParagraphAndIsAStepToUndo ()
	{
		var editor = Editor ("<p><i>one</i> two</p>");
		var text = editor.EditableText!;
		editor.Copy (text, 0, 3);
		// An empty range copies nothing, so the italic "one" copied before it is what the paste
		// brings.
		editor.Copy (text, 5, 5);
		// Range 4-7 is "two"; the paste replaces it with the italic "one", and one undo restores
		// "two".
		editor.Paste (text, 4, 7, false);
		Assert.Equal ("<p><i>one</i> <i>one</i></p>", editor.ToHtml (false));
		editor.Undo ();
		Assert.Equal ("<p><i>one</i> two</p>", editor.ToHtml (false));
	}

	[Fact]
	public void A10_TextTypedOrPastedAtTheEndOfABlockJoinsIt ()
	{
		var typed = Editor ("<p>a</p><p>end</p>");
		// Appending at the end of the last paragraph extends that paragraph instead of starting a
		// new block.
		typed.EditableText!.Insert (typed.Length (), " more");
		Assert.Equal ("<p>a</p><p>end more</p>", typed.ToHtml (false));

		var editor = Editor ("<h3>Head</h3><p>tail <b>bold</b></p>");
		// In "Head\ntail bold" the range 10-14 is the bold "bold"; pasting it at 4, the end of the
		// heading, is expected to place it inside the h3 as one undoable step.
		editor.Copy (editor.EditableText!, 10, 14);
		editor.Paste (editor.EditableText!, 4, 4, false);
		Assert.Equal ("<h3>Head<b>bold</b></h3><p>tail <b>bold</b></p>", editor.ToHtml (false));
		editor.Undo ();
		Assert.Equal ("<h3>Head</h3><p>tail <b>bold</b></p>", editor.ToHtml (false));
	}

	[Fact]
	public void A11_ModesAndSwitchesKeepTheirStateAndTheSelectionIsRead ()
	{
		var editor = Editor ("<p>Hello</p><p>world</p>");
		Assert.True (editor.ShouldIgnoreWhitespace ());
		// Calypso mode turns whitespace ignoring off; with both modes off the plain and formatted
		// HTML differ, while Gutenberg mode makes ShouldSkipTidying true and the two equal.
		editor.SetCalypsoMode (true);
		Assert.True (editor.InCalypsoMode);
		Assert.False (editor.ShouldIgnoreWhitespace ());
		editor.InCalypsoMode = false;
		Assert.False (editor.InCalypsoMode);
		Assert.NotEqual (editor.ToPlainHtml (false), editor.ToFormattedHtml ());
		editor.SetGutenbergMode (true);
		Assert.True (editor.InGutenbergMode && editor.ShouldSkipTidying ());
		Assert.Equal (editor.ToPlainHtml (false), editor.ToFormattedHtml ());
		editor.InGutenbergMode = false;
		Assert.False (editor.ShouldSkipTidying ());

		// Each switch is turned off and then on, and four of them are read back through their
		// flags each time.
		editor.DisableOnSelectionListener ();
		editor.DisableInlineTextHandling ();
		editor.DisableObservationQueue ();
		editor.DisableTextChangedListener ();
		editor.DisableCrashPreventerInputFilter ();
		Assert.True (editor.IsOnSelectionListenerDisabled && !editor.IsInlineTextHandlerEnabled && !editor.IsObservationQueueBeingPopulated && editor.IsTextChangedListenerDisabled);
		editor.EnableOnSelectionListener ();
		editor.EnableInlineTextHandling ();
		editor.EnableObservationQueue ();
		editor.EnableTextChangedListener ();
		editor.EnableCrashPreventerInputFilter ();
		Assert.False (editor.IsOnSelectionListenerDisabled || !editor.IsInlineTextHandlerEnabled || !editor.IsObservationQueueBeingPopulated || editor.IsTextChangedListenerDisabled);

		editor.SetSelection (2);
		// A bare cursor selects nothing; in "Hello\nworld" the range 6-11 is "world", after the
		// newline at 5.
		Assert.False (editor.IsTextSelected);
		Assert.Equal ("", editor.SelectedText);
		editor.SetSelection (6, 11);
		Assert.True (editor.IsTextSelected);
		Assert.Equal ("world", editor.SelectedText);
	}

	[Fact]
	public void A11_ToFormattedHtmlAsksTheSubclassWhetherToSkipTidying ()
	{
		var editor = new AztecEditorTests.Subclass (new Activity ());
		editor.FromHtml ("<p>a</p><p>b</p>", true);
		// The subclass answers true to ShouldSkipTidying, and the two paragraphs stay on one line,
		// untidied.
		Assert.Equal ("<p>a</p><p>b</p>", editor.ToFormattedHtml ());
		Assert.Contains ("shouldSkipTidying", editor.Heard);
	}

	[Fact]
	public void A11_ARunOfWhitespaceIsOneSpaceUnlessInCalypsoMode ()
	{
		const string html = "<p>Hello\nthere   world</p>";
		var editor = Editor (html);
		// Outside Calypso mode the newline and the run of three spaces each become one space; in
		// Calypso mode a reload keeps them as written.
		Assert.Equal ("Hello there world", editor.Text);
		editor.InCalypsoMode = true;
		editor.FromHtml (html, true);
		Assert.Equal ("Hello\nthere   world", editor.Text);
	}

	[Fact]
	public void A11_TheConstructorAsksTheSubclassForThePreformatAlpha ()
		=> Assert.Contains ("alpha", new AztecEditorTests.Subclass (new Activity ()).Heard);

	[Fact]
	public void A11_WhileTheSelectionListenerIsOffTheSelectedStylesStay ()
	{
		var editor = Editor ("<b>bold</b> plain");
		editor.SetSelection (2);
		editor.DisableOnSelectionListener ();
		// With the listener off, moving to 8 inside "plain" leaves bold from position 2 selected;
		// once it is on again, moving to 9 clears it.
		editor.SetSelection (8);
		Assert.Contains (AztecTextFormat.FormatBold, editor.SelectedStyles);
		editor.EnableOnSelectionListener ();
		editor.SetSelection (9);
		Assert.Empty (editor.SelectedStyles);
	}

	[Fact]
	public void A11_WhileInlineTextHandlingIsOffTypedTextTakesNoFormat ()
	{
		var editor = Editor ("<b>bold</b> plain");
		editor.SetSelection (2);
		editor.DisableInlineTextHandling ();
		// With handling off, the appended "!" takes no format; once on, "?" takes the bold
		// selected at cursor 2 even though it is appended at the end.
		editor.EditableText!.Append ("!");
		Assert.Equal ("<b>bold</b> plain!", editor.ToHtml (false));
		editor.EnableInlineTextHandling ();
		editor.EditableText!.Append ("?");
		Assert.Equal ("<b>bold</b> plain!<b>?</b>", editor.ToHtml (false));
	}

	[Fact]
	public void A11_TheParentViewTakesTheFocus ()
	{
		var activity = new Activity ();
		var editor = new AztecText (activity);
		// Made before the editor has a parent; once inside a frame, the editor takes focus and the
		// second call moves it to the frame.
		editor.SetFocusOnParentView ();
		var frame = new FrameLayout (activity);
		frame.AddView (editor);
		Assert.True (editor.RequestFocus ());
		editor.SetFocusOnParentView ();
		Assert.True (frame.IsFocused);
		Assert.False (editor.IsFocused);
	}

	[Fact]
	public void A11_ThePreformatAlphaIsReadFromTheStyles ()
	{
		var editor = new AztecText (new Activity ());
		// An alpha present in the styles is read as given; without one, 0.65 is expected.
		Assert.Equal (0.4f, editor.GetPreformatBackgroundAlpha (Styles (0.4f)));
		Assert.Equal (0.65f, editor.GetPreformatBackgroundAlpha (Styles (null)));
	}

	/// <summary>The styled attributes a layout gives the editor, as the device reads them into a TypedArray.</summary>
	static Android.Content.Res.TypedArray Styles (float? preformatBackgroundAlpha)
	{
		// Keyed by styleable index; the alpha entry is added only when a value is given.
		var values = new Dictionary<int, object> ();
		if (preformatBackgroundAlpha != null)
			values [org.eldevan.aztec.R.styleable.AztecText_preformatBackgroundAlpha] = preformatBackgroundAlpha.Value;
		// A new reference to the typed array made over the map is handed to GetObject, which takes
		// ownership of it.
		var handle = JavaVM.NewReference (new android.content.res.TypedArray (values));
		return Java.Lang.Object.GetObject<Android.Content.Res.TypedArray> (handle, JniHandleOwnership.TransferLocalRef)!;
	}
}
