// Jobs A12-A18 of AztecEditor-Android: keys, taps, the Aztec builder, the toolbar and its clicks, plugins, logging and
// crashes. The user's gestures go through the device's input (dispatchKeyEvent, dispatchTouchEvent, performClick).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Org.Eldevan.Aztec;
using Org.Eldevan.Aztec.Plugins;
using Org.Eldevan.Aztec.Source;
using Org.Eldevan.Aztec.Spans;
using Org.Eldevan.Aztec.Toolbar;
using Org.Eldevan.Aztec.Util;
using Xunit;

public class AztecListenerTests
{
	/// <summary>The library's resource ids (its R.id), as an app's Resource.Id holds them.</summary>
	static class Ids
	{
		/// <summary>
		/// These are the only ids the tests look up; FindViewById with them returns the toolbar
		/// views whose Visibility, Selected and Enabled are checked or that get PerformClick.
		/// </summary>
		public const int Bold = 0x7f0a0001, Underline = 0x7f0a0003, Heading = 0x7f0a0005, List = 0x7f0a0006;
		public const int Media = 0x7f0a0007, Ellipsis = 0x7f0a0008, Html = 0x7f0a0009, MediaToolbar = 0x7f0a0010;
		public const int Heading2 = 0x7f0a0022, Heading3 = 0x7f0a0023, ListOrdered = 0x7f0a0031;
	}

	/// <summary>
	/// Makes a fresh editor on its own Activity and loads the HTML before returning, so each test
	/// starts from parsed content; every FromHtml call in these tests passes true as the second
	/// argument.
	/// </summary>
	static AztecText Editor (string html)
	{
		var editor = new AztecText (new Activity ());
		editor.FromHtml (html, true);
		return editor;
	}

	/// <summary>The device's tap on the character at the offset: a touch down and up over its cell.</summary>
	static void Tap (TextView view, int offset)
	{
		var layout = view.Layout!;
		// x is one pixel right of the offset's leading edge and y is one pixel below the top of
		// its line, so the point falls inside that character's cell and not on its border. The !
		// only quiets the compiler, so a view with no Layout yet throws here.
		float x = layout.GetPrimaryHorizontal (offset) + 1, y = layout.GetLineTop (layout.GetLineForOffset (offset)) + 1;
		// Both events go through DispatchTouchEvent, so a touch listener on the view sees each of
		// them; A14 counts two calls for one Tap.
		view.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, x, y, MetaKeyStates.None));
		view.DispatchTouchEvent (MotionEvent.Obtain (0, 1, MotionEventActions.Up, x, y, MetaKeyStates.None));
	}

	static void Press (View view, Keycode code, MetaKeyStates meta = MetaKeyStates.None)
	{
		// Sends a key down and then a key up with the same code and meta state. The meta argument
		// carries CtrlOn for the shortcut tests with B and K.
		view.DispatchKeyEvent (new KeyEvent (0, 0, KeyEventActions.Down, code, 0, meta));
		view.DispatchKeyEvent (new KeyEvent (0, 1, KeyEventActions.Up, code, 0, meta));
	}

	/// <summary>
	/// Counts OnImeBack calls. A12 expects exactly one after a single Back key-up sent before the
	/// IME.
	/// </summary>
	class ImeBack : Java.Lang.Object, AztecText.IOnImeBackListener
	{
		public int Count;
		public void OnImeBack () => Count++;
	}

	/// <summary>
	/// Records every media callback as its kind plus the src attribute, in arrival order, so a test
	/// can compare the whole sequence. attrs is dereferenced with !, so a null would throw inside
	/// the callback.
	/// </summary>
	class MediaTaps : Java.Lang.Object, AztecText.IOnImageTappedListener, AztecText.IOnVideoTappedListener, AztecText.IOnAudioTappedListener, AztecText.IOnVideoInfoRequestedListener
	{
		public readonly List<string> Heard = new ();
		public void OnImageTapped (AztecAttributes? attrs, int naturalWidth, int naturalHeight) => Heard.Add ("image " + attrs!.GetValue ("src"));
		public void OnVideoTapped (AztecAttributes? attrs) => Heard.Add ("video " + attrs!.GetValue ("src"));
		public void OnAudioTapped (AztecAttributes? attrs) => Heard.Add ("audio " + attrs!.GetValue ("src"));
		public void OnVideoInfoRequested (AztecAttributes? attrs) => Heard.Add ("info " + attrs!.GetValue ("src"));
	}

	/// <summary>
	/// Logs each toolbar callback by name. A format click logs the format's string form and appends
	/// " key" when it came from a keyboard shortcut, giving "FORMAT_BOLD key" for Ctrl+B.
	/// </summary>
	class Clicks : Java.Lang.Object, IAztecToolbarClickListener
	{
		public readonly List<string> Heard = new ();
		public void OnToolbarCollapseButtonClicked () => Heard.Add ("collapse");
		public void OnToolbarExpandButtonClicked () => Heard.Add ("expand");
		public void OnToolbarFormatButtonClicked (ITextFormat format, bool isKeyboardShortcut) => Heard.Add (format + (isKeyboardShortcut ? " key" : ""));
		public void OnToolbarHeadingButtonClicked () => Heard.Add ("heading");
		public void OnToolbarHtmlButtonClicked () => Heard.Add ("html");
		public void OnToolbarListButtonClicked () => Heard.Add ("list");
		/// <summary>
		/// It returns false, and with this listener A16 finds the media toolbar Visible after the
		/// Media click; the event-based test sets Handled to true and finds it Gone.
		/// </summary>
		public bool OnToolbarMediaButtonClicked () { Heard.Add ("media"); return false; }
	}

	/// <summary>
	/// Counts every touch event and returns true, which consumes it; in A14 this keeps the link tap
	/// from reaching LinkTapped.
	/// </summary>
	class Touches : Java.Lang.Object, View.IOnTouchListener
	{
		public int Count;
		public bool OnTouch (View? v, MotionEvent? e) { Count++; return true; }
	}

	/// <summary>
	/// Holds only an id and a checked flag, which is what OnMenuItemClick reads and sets here.
	/// SetChecked returns this so that calls can be chained.
	/// </summary>
	class MenuItem : Java.Lang.Object, IMenuItem
	{
		readonly int id;
		bool isChecked;
		public MenuItem (int id) { this.id = id; }
		public int ItemId => id;
		public bool IsChecked => isChecked;
		public IMenuItem? SetChecked (bool @checked) { isChecked = @checked; return this; }
	}

	/// <summary>
	/// An inline-style action whose button id is chosen per instance: Id for the plain plugin
	/// button and MediaId for the media one.
	/// </summary>
	class StyleAction : Java.Lang.Object, IToolbarAction
	{
		public const int Id = 0x7f0b0001, MediaId = 0x7f0b0002;
		readonly int id;
		public StyleAction (int id) { this.id = id; }
		public ToolbarActionType ActionType => ToolbarActionType.InlineStyle;
		public int ButtonDrawableRes => 0;
		public int ButtonId => id;
		public bool IsStylingAction => true;
		/// <summary>
		/// A new list holding the one format, FormatCode, is built on each read; that format is why
		/// A17 finds the button selected over &lt;code&gt; text.
		/// </summary>
		public ICollection<ITextFormat> TextFormats => new List<ITextFormat> { AztecTextFormat.FormatCode };
	}

	/// <summary>A plugin's toolbar button: Ctrl+K is its shortcut.</summary>
	class Button : Java.Lang.Object, IToolbarButton
	{
		/// <summary>
		/// Records toggles, shortcut queries with the key's name, and enable changes in order, so
		/// A17 can check the sequence of calls the toolbar makes.
		/// </summary>
		public readonly List<string> Heard = new ();
		public ViewGroup? Parent;
		/// <summary>
		/// The protected setter lets MediaButton swap in an action with MediaId before inflation.
		/// Both the inflated view's id and the matched format come from this action.
		/// </summary>
		public IToolbarAction Action { get; protected set; } = new StyleAction (StyleAction.Id);
		public Android.Content.Context Context { get; } = new Activity ();

		/// <summary>
		/// Remembers the parent and adds a plain View whose Id is the action's button id; the tests
		/// later pass that id to FindViewById and PerformClick. A17 shows the parent is the toolbar
		/// for this class and the media toolbar for MediaButton.
		/// </summary>
		public void InflateButton (ViewGroup parent)
		{
			Parent = parent;
			parent.AddView (new View (Context) { Id = Action.ButtonId });
		}

		public bool MatchesKeyShortcut (int keyCode, KeyEvent e)
		{
			// Each query is logged before it is matched, so A17 sees "asked K" for Ctrl+K.
			Heard.Add ("asked " + (Keycode) keyCode);
			// Only K with Ctrl held matches; any other key, or K without Ctrl, returns false.
			return keyCode == (int) Keycode.K && e.IsCtrlPressed;
		}

		public void Toggle () => Heard.Add ("toggle");

		/// <summary>
		/// Logs the flag as "enable True" or "enable False"; A17 sees "enable False" after
		/// EnableFormatButtons(false).
		/// </summary>
		public void ToolbarStateAboutToChange (AztecToolbar toolbar, bool enable) => Heard.Add ("enable " + enable);
	}

	/// <summary>
	/// Also listens for clicks on its own view and logs "click" with that view's id, which A17
	/// expects to be MediaId.
	/// </summary>
	class MediaButton : Button, IMediaToolbarButtonMediaToolbarClickListener
	{
		public MediaButton () { Action = new StyleAction (StyleAction.MediaId); }

		public void OnClick (View view) => Heard.Add ("click " + view.Id);
	}

	/// <summary>
	/// A C# toolbar that keeps the buttons passed to AddButton and does nothing on every other
	/// call. A17 uses it to check that setting it on an editor hands it the plugin buttons.
	/// </summary>
	class Toolbar : Java.Lang.Object, IAztecToolbar
	{
		public readonly List<IToolbarButton> Buttons = new ();
		public void AddButton (IToolbarButton buttonPlugin) => Buttons.Add (buttonPlugin);
		public void SetEditor (AztecText editor, SourceViewEditText sourceEditor) { }
		public void SetToolbarListener (IAztecToolbarClickListener listener) { }
		public void ToggleEditorMode () { }
		public void ToggleMediaToolbar () { }
	}

	/// <summary>
	/// The two-argument overload joins the exception message and the text with " | ", the form A18
	/// asserts.
	/// </summary>
	class Logger : Java.Lang.Object, AztecLog.IExternalLogger
	{
		public readonly List<string> Heard = new ();
		public void Log (string message) => Heard.Add (message);
		public void LogException (Java.Lang.Throwable tr) => Heard.Add (tr.Message);
		public void LogException (Java.Lang.Throwable tr, string message) => Heard.Add (tr.Message + " | " + message);
	}

	/// <summary>
	/// Lets a test decide, crash by crash, whether a crash is logged. Each call records the
	/// exception message and then returns the current Log flag.
	/// </summary>
	class Helper : Java.Lang.Object, AztecExceptionHandler.IExceptionHandlerHelper
	{
		public bool Log = true;
		public readonly List<string> Asked = new ();
		public bool ShouldLog (Java.Lang.Throwable ex) { Asked.Add (ex.Message); return Log; }
	}

	/// <summary>
	/// Installed as the default handler before the editor's own; it records each exception message
	/// it receives, so A18 can check that crashes are passed on.
	/// </summary>
	class PreviousHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
	{
		public readonly List<string> Heard = new ();
		public void UncaughtException (Java.Lang.Thread t, Java.Lang.Throwable e) => Heard.Add (e.Message);
	}

	// ---- A12 keys ----

	[Fact]
	public void A12_KeysGoToTheKeyListenerFirstAndItsAnswerDecides ()
	{
		var editor = Editor ("ab");
		editor.SetSelection (2);
		AztecText.EnterKeyEventArgs? enter = null;
		// The Enter handler leaves Handled as it is, and the text stays "ab". The Backspace
		// handler sets Handled to false, and the editor then deletes the "b".
		editor.EnterKey += (s, e) => enter = e;
		editor.BackspaceKey += (s, e) => e.Handled = false;
		Press (editor, Keycode.Enter);
		Assert.Equal ("ab", editor.Text);
		Assert.Equal ("ab", enter!.Text!.ToString ());
		// The Enter event reports a selection of 2 to 2 and FiredAfterTextChanged false.
		Assert.Equal ((2, 2, false), (enter.SelStart, enter.SelEnd, enter.FiredAfterTextChanged));
		Press (editor, Keycode.Del);
		Assert.Equal ("a", editor.Text);

		var imeBack = new ImeBack ();
		// The IME-back listener is set through the Aztec builder. A Back key-up sent to
		// DispatchKeyEventPreIme reaches it once.
		Aztec.With (editor, new AztecToolbar (new Activity ()), null).SetOnImeBackListener (imeBack);
		editor.DispatchKeyEventPreIme (new KeyEvent (KeyEventActions.Up, Keycode.Back));
		Assert.Equal (1, imeBack.Count);
	}

	[Fact]
	public void A12_KeyWithNoListenerIsEditedByTheEditor ()
	{
		var editor = Editor ("ab");
		editor.SetSelection (2);
		// With no key listener, Enter adds one character and each Del removes one, so "ab" ends as
		// "a".
		Assert.Null (editor.AztecKeyListener);
		Press (editor, Keycode.Enter);
		Press (editor, Keycode.Del);
		Press (editor, Keycode.Del);
		Assert.Equal ("a", editor.Text);
	}

	// ---- A13 taps ----

	[Fact]
	public void A13_LinkTapReachesTheListenerOnlyWhileLinkTapsAreEnabled ()
	{
		var editor = Editor ("go there");
		// The span covers 3 to 8, the word "there"; offset 4 is inside it and offset 1 is in "go".
		editor.EditableText!.SetSpan (new Android.Text.Style.URLSpan ("https://example.org"), 3, 8, SpanTypes.ExclusiveExclusive);
		AztecText.LinkTappedEventArgs? tapped = null;
		editor.LinkTapped += (s, e) => tapped = e;
		// While link taps are off, a tap on the link only moves the caret to the tapped offset,
		// and LinkTapped stays silent.
		Tap (editor, 4);
		Assert.Null (tapped);
		Assert.Equal (4, editor.SelectionStart);
		editor.SetLinkTapEnabled (true);
		// After enabling, a tap outside the span still reports nothing. Only the tap inside it
		// carries the span's URL and has the editor as Widget.
		Tap (editor, 1);
		Assert.Null (tapped);
		Tap (editor, 4);
		Assert.Equal ("https://example.org", tapped!.Url);
		Assert.Same (editor, tapped.Widget);
	}

	[Fact]
	public void A13_MediaTapsAndVideoInfoReachTheListenersSetThroughAztec ()
	{
		// Here the listeners are set before the HTML loads; the next test sets them after, and
		// both expect the same sequence.
		var editor = new AztecText (new Activity ());
		var taps = new MediaTaps ();
		Aztec.With (editor, new AztecToolbar (new Activity ()), null).SetOnImageTappedListener (taps).SetOnVideoTappedListener (taps)
			.SetOnAudioTappedListener (taps).SetOnVideoInfoRequestedListener (taps);
		editor.FromHtml ("<img src=\"a.png\"><video src=\"v.mp4\"></video><audio src=\"s.mp3\"></audio>", true);
		// Offsets 0, 1 and 2 land on the image, video and audio in turn. The expected list puts
		// the video-info request ahead of the first tap's entry.
		Tap (editor, 0);
		Tap (editor, 1);
		Tap (editor, 2);
		Assert.Equal (new [] { "info v.mp4", "image a.png", "video v.mp4", "audio s.mp3" }, taps.Heard);
	}

	[Fact]
	public void A13_MediaTapsAndVideoInfoReachTheListenersSetAfterTheHtmlIsLoaded ()
	{
		var editor = Editor ("<img src=\"a.png\"><video src=\"v.mp4\"></video><audio src=\"s.mp3\"></audio>");
		var taps = new MediaTaps ();
		Aztec.With (editor, new AztecToolbar (new Activity ()), null).SetOnImageTappedListener (taps).SetOnVideoTappedListener (taps)
			.SetOnAudioTappedListener (taps).SetOnVideoInfoRequestedListener (taps);
		Tap (editor, 0);
		Tap (editor, 1);
		Tap (editor, 2);
		Assert.Equal (new [] { "info v.mp4", "image a.png", "video v.mp4", "audio s.mp3" }, taps.Heard);
	}

	[Fact]
	public void A13_UnknownHtmlTapReachesItsListenerAndByDefaultTheEditorsDialog ()
	{
		var editor = Editor ("<span>?</span>x");
		// Takes the span covering offset 0; the cast turns the Java object into UnknownHtmlSpan.
		var span = (UnknownHtmlSpan) editor.EditableText!.GetSpans (0, 1, Java.Lang.Class.FromType (typeof (UnknownHtmlSpan)))! [0];
		UnknownHtmlSpan? tapped = null;
		// A handler set on the span itself receives the span the tap was raised for.
		span.UnknownHtmlTapped += (s, e) => tapped = e.UnknownHtmlSpan;
		Tap (editor, 0);
		Assert.Same (span, tapped);

		// Without an app's listener the tap reaches the editor, whose block editor dialog is confirmed unchanged.
		var other = Editor ("<span>?</span>x");
		// The span is read before the tap so that it can be compared afterwards: the HTML comes
		// back the same, but a new span sits at offset 0.
		var unknown = (UnknownHtmlSpan) other.EditableText!.GetSpans (0, 1, Java.Lang.Class.FromType (typeof (UnknownHtmlSpan)))! [0];
		Tap (other, 0);
		Assert.Equal ("<span>?</span>x", other.ToHtml (false));
		Assert.NotSame (unknown, other.EditableText!.GetSpans (0, 1, Java.Lang.Class.FromType (typeof (UnknownHtmlSpan)))! [0]);
	}

	[Fact]
	public void A13_UnknownHtmlTapReachesTheSubclassOverride ()
	{
		// The subclass records "unknown" for each unknown-HTML tap. The screen tap and the direct
		// OnClick on the span each add one, giving two.
		var editor = new AztecEditorTests.Subclass (new Activity ());
		editor.FromHtml ("<span>?</span>x", true);
		Tap (editor, 0);
		((UnknownHtmlSpan) editor.EditableText!.GetSpans (0, 1, Java.Lang.Class.FromType (typeof (UnknownHtmlSpan)))! [0]).OnClick ();
		Assert.Equal (2, editor.Heard.FindAll (h => h == "unknown").Count);
	}

	// ---- A14 the builder ----

	[Fact]
	public void A14_WithJoinsTheViewsAndEverySetterReturnsTheSameAztec ()
	{
		var activity = new Activity ();
		var root = new FrameLayout (activity);
		// The three views get ids 1, 2 and 3 and sit under the activity's content view, so With
		// can find them by id.
		var editor = new AztecText (activity) { Id = 1 };
		var source = new SourceViewEditText (activity) { Id = 2 };
		var toolbar = new AztecToolbar (activity) { Id = 3 };
		root.AddView (editor);
		root.AddView (source);
		root.AddView (toolbar);
		activity.SetContentView (root);

		// With looks up the editor, source and toolbar by these ids and also sets the toolbar on
		// the editor. An id with no view, such as 99 below, throws.
		var aztec = Aztec.With (activity, 1, 2, 3, null);
		Assert.Same (editor, aztec.VisualEditor);
		Assert.Same (source, aztec.SourceEditor);
		Assert.Same (toolbar, aztec.Toolbar);
		Assert.Same (toolbar, editor.Toolbar);
		var keys = new ImeBack ();
		var taps = new MediaTaps ();
		// Each setter returns the same Aztec, so the whole chain ends at the object it started
		// from. Passing null to these setters does not throw.
		Assert.Same (aztec, aztec.SetLinkTapEnabled (true).SetOnImageTappedListener (taps).SetOnVideoTappedListener (taps)
			.SetOnAudioTappedListener (taps).SetOnVideoInfoRequestedListener (taps).SetOnImeBackListener (keys)
			.SetOnMediaDeletedListener (null).SetImageGetter (null).SetVideoThumbnailGetter (null).SetHistoryListener (null)
			.SetAztecKeyListener (null).SetOnLinkTappedListener (null).SetOnTouchListener (null).AddPlugin (new Button ()));
		aztec.InitSourceEditorHistory ();

		// The two-view overload leaves SourceEditor null, and the three-view overload keeps the
		// source editor it is given.
		Assert.Null (Aztec.With (editor, toolbar, null).SourceEditor);
		Assert.Same (source, Aztec.With (editor, source, toolbar, null).SourceEditor);
		Assert.ThrowsAny<Java.Lang.Throwable> (() => Aztec.With (activity, 1, 2, 99, null));
	}

	[Fact]
	public void A14_TouchListenerSetThroughAztecTakesTheTapFirst ()
	{
		var editor = Editor ("link");
		editor.EditableText!.SetSpan (new Android.Text.Style.URLSpan ("https://example.org"), 0, 4, SpanTypes.ExclusiveExclusive);
		string? url = null;
		editor.LinkTapped += (s, e) => url = e.Url;
		var touches = new Touches ();
		// The touch listener consumes both events of the tap, so Count is 2 and no URL is reported
		// even though link taps are on. Clearing it with null lets the next tap reach LinkTapped.
		var aztec = Aztec.With (editor, new AztecToolbar (new Activity ()), null).SetLinkTapEnabled (true).SetOnTouchListener (touches);
		Tap (editor, 1);
		Assert.Equal ((2, (string?) null), (touches.Count, url));
		aztec.SetOnTouchListener (null);
		Tap (editor, 1);
		Assert.Equal ("https://example.org", url);
	}

	// ---- A15 the toolbar ----

	[Fact]
	public void A15_ToolbarKeepsItsStateAndSwitchesBetweenVisualAndSource ()
	{
		var activity = new Activity ();
		var editor = Editor ("<b>bold</b> text");
		var source = new SourceViewEditText (activity);
		var toolbar = new AztecToolbar (activity);
		Aztec.With (editor, source, toolbar, null);

		// Expanding shows the underline button, and collapsing makes it Gone.
		toolbar.SetExpanded (true);
		Assert.Equal (ViewStates.Visible, toolbar.FindViewById (Ids.Underline)!.Visibility);
		toolbar.SetExpanded (false);
		Assert.Equal (ViewStates.Gone, toolbar.FindViewById (Ids.Underline)!.Visibility);
		// With media mode on, ShowMediaToolbar followed by ToggleMediaToolbar leaves the media
		// toolbar Gone.
		toolbar.EnableMediaMode (true);
		Assert.True (toolbar.IsMediaModeEnabled);
		toolbar.ShowMediaToolbar ();
		toolbar.ToggleMediaToolbar ();
		Assert.Equal (ViewStates.Gone, toolbar.FindViewById (Ids.MediaToolbar)!.Visibility);

		// In "bold text", offsets 0 to 4 cover "bold" and 5 to 9 cover "text", so Bold is selected
		// only for the first selection.
		editor.SetSelection (0, 4);
		Assert.True (toolbar.FindViewById (Ids.Bold)!.Selected);
		editor.SetSelection (5, 9);
		Assert.False (toolbar.FindViewById (Ids.Bold)!.Selected);

		// Switching to source puts the editor's HTML in the source view, hides the editor, shows
		// the source and disables Bold. It also stores the SHA-256 of that HTML, which equals what
		// Sha256 computes.
		toolbar.ToggleEditorMode ();
		Assert.Equal ("<b>bold</b> text", source.Text);
		Assert.Equal ((ViewStates.Gone, ViewStates.Visible), (editor.Visibility, source.Visibility));
		Assert.False (toolbar.FindViewById (Ids.Bold)!.Enabled);
		Assert.Equal (Sha256 ("<b>bold</b> text"), toolbar.GetEditorContentParsedSHA256LastSwitch ());
		// Switching back parses the edited source into the editor, stores the hash of the source
		// text and enables Bold again.
		source.Text = "<i>new</i>";
		toolbar.ToggleEditorMode ();
		Assert.Equal ("<i>new</i>", editor.ToHtml (false));
		Assert.Equal (Sha256 ("<i>new</i>"), toolbar.GetSourceContentParsedSHA256LastSwitch ());
		Assert.True (toolbar.FindViewById (Ids.Bold)!.Enabled);
		// The setter stores the bytes as given, and the getter returns them unchanged.
		toolbar.SetEditorContentParsedSHA256LastSwitch (new byte [] { 1 });
		Assert.Equal (new byte [] { 1 }, toolbar.GetEditorContentParsedSHA256LastSwitch ());
	}

	/// <summary>
	/// Hashes the text's UTF-8 bytes with SHA-256, giving the 32 bytes that are compared with the
	/// toolbar's stored hashes.
	/// </summary>
	static byte [] Sha256 (string text) => System.Security.Cryptography.SHA256.HashData (System.Text.Encoding.UTF8.GetBytes (text));

	[Fact]
	public void A15_MenuItemsPickAHeadingOrAListAndActionsAreHighlighted ()
	{
		var toolbar = new AztecToolbar (new Activity ());
		var heading = new MenuItem (Ids.Heading2);
		// Known heading and list ids return true and check the clicked item. The heading pick and
		// the list pick are kept separately, and an unknown id returns false.
		Assert.True (toolbar.OnMenuItemClick (heading));
		Assert.True (heading.IsChecked);
		Assert.True (toolbar.OnMenuItemClick (new MenuItem (Ids.ListOrdered)));
		Assert.Equal (AztecTextFormat.FormatHeading2, toolbar.SelectedHeadingMenuItem);
		Assert.Equal (AztecTextFormat.FormatOrderedList, toolbar.SelectedListMenuItem);
		Assert.False (toolbar.OnMenuItemClick (new MenuItem (12345)));

		var button = new Button ();
		toolbar.AddButton (button);
		// Highlighting only the plugin's action selects its button and leaves Bold unselected.
		toolbar.HighlightActionButtons (new List<IToolbarAction> { button.Action });
		Assert.True (toolbar.FindViewById (StyleAction.Id)!.Selected);
		Assert.False (toolbar.FindViewById (Ids.Bold)!.Selected);
	}

	[Fact]
	public void A15_AMenuPickLeavesTheItemAndTheButtonAsTheLineIs ()
	{
		var editor = Editor ("Title");
		var toolbar = new AztecToolbar (new Activity ());
		Aztec.With (editor, toolbar, null);
		var heading = new MenuItem (Ids.Heading3);
		// Picking Heading 3 on the line "Title" checks the item, selects the heading button and
		// records the format. Picking the same item again unchecks it, deselects the button and
		// sets the record to null.
		toolbar.OnMenuItemClick (heading);
		Assert.True (heading.IsChecked && toolbar.FindViewById (Ids.Heading)!.Selected);
		Assert.Equal (AztecTextFormat.FormatHeading3, toolbar.SelectedHeadingMenuItem);
		toolbar.OnMenuItemClick (heading);
		Assert.False (heading.IsChecked || toolbar.FindViewById (Ids.Heading)!.Selected);
		Assert.Null (toolbar.SelectedHeadingMenuItem);
	}

	[Fact]
	public void A15_BackInTheVisualEditorTheButtonsAreThoseOfItsSelection ()
	{
		var editor = Editor ("ab<b>cd</b>");
		var toolbar = new AztecToolbar (new Activity ());
		Aztec.With (editor, new SourceViewEditText (new Activity ()), toolbar, null);
		// Offset 3 lies inside <b>cd</b>, so Bold is selected. After the round trip through source
		// mode the caret is at 0, outside the bold text, so Bold is no longer selected.
		editor.SetSelection (3);
		Assert.True (toolbar.FindViewById (Ids.Bold)!.Selected);
		toolbar.ToggleEditorMode ();
		toolbar.ToggleEditorMode ();
		Assert.Equal (0, editor.SelectionStart);
		Assert.False (toolbar.FindViewById (Ids.Bold)!.Selected);
	}

	[Fact]
	public void A15_SwitchingModesWithoutASourceEditorFails ()
	{
		var toolbar = new AztecToolbar (new Activity ());
		// The toolbar was joined with no source editor, so switching modes throws.
		Aztec.With (Editor ("x"), toolbar, null);
		Assert.ThrowsAny<Java.Lang.Throwable> (() => toolbar.ToggleEditorMode ());
	}

	// ---- A16 toolbar clicks ----

	[Fact]
	public void A16_ToolbarClicksReachTheClickListener ()
	{
		var editor = Editor ("word");
		var toolbar = new AztecToolbar (new Activity ());
		var clicks = new Clicks ();
		Aztec.With (editor, new SourceViewEditText (new Activity ()), toolbar, clicks);
		editor.SetSelection (0, 4);
		// Ctrl+B on the selected word bolds it and is reported as a shortcut, "FORMAT_BOLD key",
		// before any button is clicked.
		Press (editor, Keycode.B, MetaKeyStates.CtrlOn);
		Assert.Equal ("<b>word</b>", editor.ToHtml (false));
		// Clicking Ellipsis twice reports expand and then collapse. The media callback returns
		// false, and the media toolbar ends up Visible.
		foreach (int id in new [] { Ids.Bold, Ids.Heading, Ids.List, Ids.Media, Ids.Ellipsis, Ids.Ellipsis, Ids.Html })
			toolbar.FindViewById (id)!.PerformClick ();
		Assert.Equal (new [] { "FORMAT_BOLD key", "FORMAT_BOLD", "heading", "list", "media", "expand", "collapse", "html" }, clicks.Heard);
		Assert.Equal (ViewStates.Visible, toolbar.FindViewById (Ids.MediaToolbar)!.Visibility);
		Assert.Equal ("word", editor.Text);
		// In the source mode the format buttons and their shortcuts do nothing.
		Press (editor, Keycode.B, MetaKeyStates.CtrlOn);
		Assert.Equal ("html", clicks.Heard [^1]);
	}

	[Fact]
	public void A16_ToolbarClickEventsCarryTheFormatAndTheMediaAnswer ()
	{
		var editor = Editor ("word");
		var toolbar = new AztecToolbar (new Activity ());
		Aztec.With (editor, toolbar, null);
		var heard = new List<string> ();
		// Events take the place of the click listener here. The format event carries the format
		// and the shortcut flag, "FORMAT_BOLD False" for a button click.
		toolbar.ToolbarFormatButtonClicked += (s, e) => heard.Add (e.Format + " " + e.IsKeyboardShortcut);
		// Setting Handled leaves the media toolbar Gone, and no entry is logged for the media
		// click.
		toolbar.ToolbarMediaButtonClicked += (s, e) => e.Handled = true;
		toolbar.ToolbarHeadingButtonClicked += (s, e) => heard.Add ("heading");
		toolbar.ToolbarListButtonClicked += (s, e) => heard.Add ("list");
		toolbar.ToolbarExpandButtonClicked += (s, e) => heard.Add ("expand");
		toolbar.ToolbarCollapseButtonClicked += (s, e) => heard.Add ("collapse");
		toolbar.ToolbarHtmlButtonClicked += (s, e) => heard.Add ("html");
		editor.SetSelection (0, 4);
		foreach (int id in new [] { Ids.Bold, Ids.Media, Ids.Heading, Ids.List, Ids.Ellipsis, Ids.Ellipsis })
			toolbar.FindViewById (id)!.PerformClick ();
		Assert.Equal (new [] { "FORMAT_BOLD False", "heading", "list", "expand", "collapse" }, heard);
		Assert.Equal ("<b>word</b>", editor.ToHtml (false));
		Assert.Equal (ViewStates.Gone, toolbar.FindViewById (Ids.MediaToolbar)!.Visibility);
		// With no source editor the HTML click throws, but its event handler has already run, as
		// the last entry shows.
		Assert.ThrowsAny<Java.Lang.Throwable> (() => toolbar.FindViewById (Ids.Html)!.PerformClick ());
		Assert.Equal ("html", heard [^1]);
	}

	// ---- A17 plugins ----

	[Fact]
	public void A17_PluginButtonIsInflatedToggledAskedAndTold ()
	{
		var editor = Editor ("<code>x</code>y");
		var toolbar = new AztecToolbar (new Activity ());
		var button = new Button ();
		var media = new MediaButton ();
		// AddPlugin inflates each button: the plain one into the toolbar and the media one into
		// the view with the media toolbar id. Both appear in editor.Plugins in the order they were
		// added.
		Aztec.With (editor, toolbar, null).AddPlugin (button).AddPlugin (media);
		Assert.Same (toolbar, button.Parent);
		Assert.Equal (Ids.MediaToolbar, media.Parent!.Id);
		Assert.Equal (new IAztecPlugin [] { button, media }, editor.Plugins);

		editor.SetSelection (0, 1);
		// The selection covers the <code> text, and the button's only format is FormatCode, so the
		// button is selected.
		Assert.True (toolbar.FindViewById (StyleAction.Id)!.Selected);
		// The click toggles the button. Ctrl+K asks the button and, because it matches, toggles it
		// again. EnableFormatButtons(false) then tells it "enable False".
		toolbar.FindViewById (StyleAction.Id)!.PerformClick ();
		Press (editor, Keycode.K, MetaKeyStates.CtrlOn);
		toolbar.EnableFormatButtons (false);
		Assert.Equal (new [] { "toggle", "asked K", "toggle", "enable False" }, button.Heard);
		// The media button also heard "enable False", and its click reaches OnClick with its own
		// view id.
		toolbar.FindViewById (StyleAction.MediaId)!.PerformClick ();
		Assert.Equal (new [] { "enable False", "click " + StyleAction.MediaId }, media.Heard);
	}

	[Fact]
	public void A17_CSharpToolbarSetOnTheEditorGetsItsPluginButtons ()
	{
		var editor = Editor ("x");
		var button = new Button ();
		// The plugins are set before the toolbar. Assigning the toolbar then passes each plugin
		// button to AddButton, and the getter returns the same C# object.
		editor.Plugins = new List<IAztecPlugin> { button };
		var toolbar = new Toolbar ();
		editor.Toolbar = toolbar;
		Assert.Same (toolbar, editor.Toolbar);
		Assert.Equal (new IToolbarButton [] { button }, toolbar.Buttons);
	}

	// ---- A18 logging and crashes ----

	[Fact]
	public void A18_CrashIsLoggedWhenTheHelperSaysSoAndPassedOn ()
	{
		var previous = new PreviousHandler ();
		// A handler is installed first so that the editor's handler has one to pass crashes to;
		// the finally block resets the default to null whatever the outcome.
		Java.Lang.Thread.DefaultUncaughtExceptionHandler = previous;
		try {
			var editor = Editor ("<b>x</b>");
			var logger = new Logger ();
			var helper = new Helper ();
			editor.ExternalLogger = logger;
			// EnableCrashLogging makes an AztecExceptionHandler the default handler.
			editor.EnableCrashLogging (helper);
			var handler = Assert.IsType<AztecExceptionHandler> (Java.Lang.Thread.DefaultUncaughtExceptionHandler);
			// The helper returns true here, so the logger gets two entries: one listing the spans,
			// including the BoldSpan over 0 to 1, and one with the message and the editor's HTML.
			handler.UncaughtException (Java.Lang.Thread.CurrentThread (), new Java.Lang.Throwable ("boom"));
			helper.Log = false;
			// With Log false the helper is still asked and the previous handler still receives the
			// crash, but the logger gets nothing, so its count stays at 2.
			handler.UncaughtException (Java.Lang.Thread.CurrentThread (), new Java.Lang.Throwable ("quiet"));
			Assert.Equal (new [] { "boom", "quiet" }, helper.Asked);
			Assert.Equal (2, logger.Heard.Count);
			Assert.Contains ("org.eldevan.aztec.spans.BoldSpan 0-1 \"x\"", logger.Heard [0]);
			Assert.Equal ("boom | HTML content of the editor before the crash: <b>x</b>", logger.Heard [1]);
			Assert.Equal (new [] { "boom", "quiet" }, previous.Heard);
			// Disabling crash logging makes the previous handler the default again.
			editor.DisableCrashLogging ();
			Assert.Same (previous, Java.Lang.Thread.DefaultUncaughtExceptionHandler);
		} finally {
			Java.Lang.Thread.DefaultUncaughtExceptionHandler = null;
		}
	}

	[Fact]
	public void A18_CrashWithNoLoggerIsStillPassedOn ()
	{
		var previous = new PreviousHandler ();
		Java.Lang.Thread.DefaultUncaughtExceptionHandler = previous;
		try {
			// Constructing the handler installs it as the default. With no external logger set, a
			// crash still reaches the previous handler, and RestoreDefaultHandler reinstates that
			// handler.
			var handler = new AztecExceptionHandler (new Helper (), Editor ("x"));
			Assert.Same (handler, Java.Lang.Thread.DefaultUncaughtExceptionHandler);
			handler.UncaughtException (Java.Lang.Thread.CurrentThread (), new Java.Lang.Throwable ("boom"));
			Assert.Equal (new [] { "boom" }, previous.Heard);
			handler.RestoreDefaultHandler ();
			Assert.Same (previous, Java.Lang.Thread.DefaultUncaughtExceptionHandler);
		} finally {
			Java.Lang.Thread.DefaultUncaughtExceptionHandler = null;
		}
	}
}
