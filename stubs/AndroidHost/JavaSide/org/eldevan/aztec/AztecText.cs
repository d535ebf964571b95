// Stand-in for the editor library's org.eldevan.aztec.AztecText (Java side): a rich-text EditText whose content is
// its Editable, formats being spans on it; HTML goes in and out through AztecParser, formatters change the spans.
using System.Collections.Generic;
using android.text;
using org.eldevan.aztec.formatting;
using org.eldevan.aztec.spans;
using org.eldevan.aztec.watchers;
using org.eldevan.aztec.watchers.@event;
using org.eldevan.aztec.watchers.@event.sequence;
using org.eldevan.aztec.watchers.@event.text;

namespace org.eldevan.aztec
{
	public partial class AztecText : com.google.android.material.textfield.TextInputEditText, TextWatcher, NoCopySpan, UnknownHtmlSpan.OnUnknownHtmlTappedListener, IEventInjector
	{
		public sealed class EditorHasChanges : java.lang.Enum
		{
			public static readonly EditorHasChanges CHANGES = new ("CHANGES", 0);
			public static readonly EditorHasChanges NO_CHANGES = new ("NO_CHANGES", 1);
			public static readonly EditorHasChanges UNKNOWN = new ("UNKNOWN", 2);

			EditorHasChanges (string name, int ordinal) : base (name, ordinal) { }

			public static EditorHasChanges [] values () => new [] { CHANGES, NO_CHANGES, UNKNOWN };

			public static EditorHasChanges valueOf (string name) => (EditorHasChanges) valueOf (values (), name);
		}

		public interface AttributePredicate
		{
			bool matches (org.xml.sax.Attributes attrs);
		}

		public interface OnAudioTappedListener
		{
			void onAudioTapped (AztecAttributes attrs);
		}

		public interface OnAztecKeyListener
		{
			bool onBackspaceKey ();
			bool onEnterKey (Spannable text, bool firedAfterTextChanged, int selStart, int selEnd);
		}

		public interface OnImageTappedListener
		{
			void onImageTapped (AztecAttributes attrs, int naturalWidth, int naturalHeight);
		}

		public interface OnImeBackListener
		{
			void onImeBack ();
		}

		public interface OnLinkTappedListener
		{
			void onLinkTapped (android.view.View widget, string url);
		}

		public interface OnMediaDeletedListener
		{
			void onMediaDeleted (AztecAttributes attrs);
		}

		public interface OnVideoInfoRequestedListener
		{
			void onVideoInfoRequested (AztecAttributes attrs);
		}

		public interface OnVideoTappedListener
		{
			void onVideoTapped (AztecAttributes attrs);
		}

		readonly AlignmentRendering alignmentRendering;
		InlineFormatter inlineFormatter;
		java.util.ArrayList selectedStyles = new ();
		bool formattingChanged, formattingApplied = true;
		int verticalParagraphMargin, verticalHeadingMargin, maxImagesWidth, minImagesWidth, drawableFailed, drawableLoading;
		int lastPressedXCoord, lastPressedYCoord, widthMeasureSpec;
		bool commentsVisible = true, textChangedListenerDisabled;

		public AztecText (android.content.Context context) : this (context, null, AlignmentRendering.SPAN_LEVEL) { }

		public AztecText (android.content.Context context, android.util.AttributeSet? attrs) : this (context, attrs, AlignmentRendering.SPAN_LEVEL) { }

		/// <summary>
		/// defStyleAttr is ignored in this stub, and the attributes reach only the editor's own
		/// styles through Styles, not the base view, which is built from the context alone; an
		/// Android view built from a layout applies both its attributes and its default style
		/// attribute to itself.
		/// </summary>
		public AztecText (android.content.Context context, android.util.AttributeSet? attrs, int defStyleAttr) : this (context, attrs, AlignmentRendering.SPAN_LEVEL) { }

		public AztecText (android.content.Context context, AlignmentRendering alignmentRendering) : this (context, null, alignmentRendering) { }

		/// <summary>The editor takes its styles from the attributes it is given.</summary>
		AztecText (android.content.Context context, android.util.AttributeSet? attrs, AlignmentRendering alignmentRendering) : base (context)
		{
			this.alignmentRendering = alignmentRendering;
			inlineFormatter = new InlineFormatter (this, new InlineFormatter.CodeStyle (0, 0.25f, 0));
			MakeBlockFormatters (Styles (attrs));
			observationQueue = new ObservationQueue (this);
			addTextChangedListener (this);
		}

		// ---- settings ----

		public AlignmentRendering getAlignmentRendering () => alignmentRendering;
		public int getVerticalParagraphMargin () => verticalParagraphMargin;
		public void setVerticalParagraphMargin (int margin) => verticalParagraphMargin = margin;
		public int getVerticalHeadingMargin () => verticalHeadingMargin;
		public void setVerticalHeadingMargin (int margin) => verticalHeadingMargin = margin;
		public int getMaxImagesWidth () => maxImagesWidth;
		public void setMaxImagesWidth (int width) => maxImagesWidth = width;
		public int getMinImagesWidth () => minImagesWidth;
		public void setMinImagesWidth (int width) => minImagesWidth = width;
		public int getDrawableFailed () => drawableFailed;
		public void setDrawableFailed (int drawable) => drawableFailed = drawable;
		public int getDrawableLoading () => drawableLoading;
		public void setDrawableLoading (int drawable) => drawableLoading = drawable;
		public bool getCommentsVisible () => commentsVisible;
		public void setCommentsVisible (bool visible) => commentsVisible = visible;
		public int getLastPressedXCoord () => lastPressedXCoord;
		public void setLastPressedXCoord (int x) => lastPressedXCoord = x;
		public int getLastPressedYCoord () => lastPressedYCoord;
		public void setLastPressedYCoord (int y) => lastPressedYCoord = y;
		public int getWidthMeasureSpec () => widthMeasureSpec;
		public void setWidthMeasureSpec (int spec) => widthMeasureSpec = spec;

		// ---- listeners and getters (the Aztec builder sets most of them) ----

		OnImageTappedListener? onImageTappedListener;
		OnVideoTappedListener? onVideoTappedListener;
		OnAudioTappedListener? onAudioTappedListener;
		OnMediaDeletedListener? onMediaDeletedListener;
		OnVideoInfoRequestedListener? onVideoInfoRequestedListener;
		OnLinkTappedListener? onLinkTappedListener;
		Html.ImageGetter? imageGetter;
		Html.VideoThumbnailGetter? videoThumbnailGetter;

		public OnImageTappedListener? getOnImageTappedListener () => onImageTappedListener;
		public void setOnImageTappedListener (OnImageTappedListener? listener) => onImageTappedListener = listener;
		public OnVideoTappedListener? getOnVideoTappedListener () => onVideoTappedListener;
		public void setOnVideoTappedListener (OnVideoTappedListener? listener) => onVideoTappedListener = listener;
		public OnAudioTappedListener? getOnAudioTappedListener () => onAudioTappedListener;
		public void setOnAudioTappedListener (OnAudioTappedListener? listener) => onAudioTappedListener = listener;
		public OnMediaDeletedListener? getOnMediaDeletedListener () => onMediaDeletedListener;
		public void setOnMediaDeletedListener (OnMediaDeletedListener? listener) => onMediaDeletedListener = listener;
		public OnVideoInfoRequestedListener? getOnVideoInfoRequestedListener () => onVideoInfoRequestedListener;

		/// <summary>The listener is asked for the information of each video loaded so far, as of each loaded after.</summary>
		public void setOnVideoInfoRequestedListener (OnVideoInfoRequestedListener? listener)
		{
			onVideoInfoRequestedListener = listener;
			foreach (var video in getEditableText ().getSpans (0, length (), typeof (AztecVideoSpan)))
				listener?.onVideoInfoRequested (((AztecVideoSpan) video).getAttributes ());
		}

		public OnLinkTappedListener? getOnLinkTappedListener () => onLinkTappedListener;
		public void setOnLinkTappedListener (OnLinkTappedListener? listener) => onLinkTappedListener = listener;
		public Html.ImageGetter? getImageGetter () => imageGetter;
		public void setImageGetter (Html.ImageGetter? getter) => imageGetter = getter;
		public Html.VideoThumbnailGetter? getVideoThumbnailGetter () => videoThumbnailGetter;
		public void setVideoThumbnailGetter (Html.VideoThumbnailGetter? getter) => videoThumbnailGetter = getter;

		public InlineFormatter getInlineFormatter () => inlineFormatter;
		public void setInlineFormatter (InlineFormatter formatter) => inlineFormatter = formatter;

		// ---- HTML in and out ----

		/// <summary>Replaces the content with the HTML's text and spans; the cursor goes where the HTML marks it.</summary>
		public virtual void fromHtml (string source, bool isInit)
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "fromHtml", "(Ljava/lang/String;Z)V", out _, typeof (void), source, isInit))
				return;
			var builder = AztecParser.fromHtml (source, getContext (), this);
			int cursor = consumeCursorPosition (builder);
			bool wasDisabled = textChangedListenerDisabled;
			disableTextChangedListener ();
			setText (builder);
			if (!wasDisabled)
				enableTextChangedListener ();
			setSelection (System.Math.Min (cursor, length ()));
			OnHtmlLoaded (isInit);
		}

		public string toHtml (bool withCursorTag) => toHtml (getEditableText (), withCursorTag);

		public string toHtml (Spannable content, bool withCursorTag) => toPlainHtml (content, withCursorTag);

		public string toPlainHtml (bool withCursorTag) => toPlainHtml (getEditableText (), withCursorTag);

		public string toPlainHtml (Spannable content, bool withCursorTag) => AztecParser.toHtml (content, withCursorTag, false);

		/// <summary>The HTML with each block element on a line of its own.</summary>
		public string toFormattedHtml () => toFormattedHtml (getEditableText ());

		public string toFormattedHtml (Spannable content) => AztecParser.toHtml (content, false, !shouldSkipTidying ());

		public bool isEmpty () => length () == 0;

		public virtual void refreshText ()
		{
			if (!Android.Runtime.JavaVM.CallOverride (this, "refreshText", "()V", out _, typeof (void)))
				refreshText (true);
		}

		/// <summary>Parses the content's own HTML again, keeping the selection. There is no focus to steal here.</summary>
		public virtual void refreshText (bool stealEditorFocus)
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "refreshText", "(Z)V", out _, typeof (void), stealEditorFocus))
				return;
			int selected = getSelectionEnd () - getSelectionStart ();
			fromHtml (toPlainHtml (true), false);
			setSelection (getSelectionStart (), System.Math.Clamp (getSelectionStart () + selected, 0, length ()));
		}

		/// <summary>Removes the meta spans (cursor marks) from the text.</summary>
		public void clearMetaSpans (Spannable text)
		{
			foreach (var span in text.getSpans (0, text.length (), typeof (AztecParser.CursorSpan)))
				text.removeSpan (span);
		}

		/// <summary>The position of the builder's cursor mark, which is removed; 0 where it has none.</summary>
		public int consumeCursorPosition (SpannableStringBuilder text)
		{
			int position = 0;
			var marks = text.getSpans (0, text.length (), typeof (AztecParser.CursorSpan));
			if (marks.Length > 0)
				position = text.getSpanStart (marks [0]);
			clearMetaSpans (text);
			return position;
		}

		// ---- formats ----

		public virtual void toggleFormatting (ITextFormat textFormat)
		{
			if (InlineFormatter.IsInline (textFormat))
				inlineFormatter.toggle (textFormat);
			else if (BlockFormatter.IsBlock (textFormat))
				blockFormatter.Toggle (textFormat);
			else if (textFormat == AztecTextFormat.FORMAT_LINK)
				ToggleLink ();
			else if (textFormat == AztecTextFormat.FORMAT_HORIZONTAL_RULE)
				lineBlockFormatter.applyHorizontalRule ();
		}

		public bool contains (ITextFormat format, int selStart, int selEnd)
		{
			if (selStart > selEnd)
				return contains (format, selEnd, selStart);
			if (InlineFormatter.IsInline (format))
				return inlineFormatter.containsInlineStyle (format, selStart, selEnd);
			if (BlockFormatter.IsBlock (format))
				return blockFormatter.Contains (format, selStart, selEnd);
			if (format == AztecTextFormat.FORMAT_LINK)
				return linkFormatter.containLink (selStart, selEnd);
			if (format == AztecTextFormat.FORMAT_HORIZONTAL_RULE)
				return lineBlockFormatter.ContainsRule (selStart, selEnd);
			return false;
		}

		/// <summary>The formats that the whole range has.</summary>
		public java.util.ArrayList getAppliedStyles (int selectionStart, int selectionEnd)
		{
			var styles = new java.util.ArrayList ();
			foreach (var format in AztecTextFormat.values ())
				if (format != AztecTextFormat.FORMAT_NONE && contains (format, selectionStart, selectionEnd))
					styles.add (format);
			return styles;
		}

		/// <summary>The formats at the selection, which text typed there takes.</summary>
		public java.util.ArrayList getSelectedStyles () => selectedStyles;

		public void setSelectedStyles (java.util.ArrayList styles) => selectedStyles = styles;

		public void removeInlineStylesFromRange (int start, int end)
		{
			foreach (var format in AztecTextFormat.values ())
				if (InlineFormatter.IsInline (format))
					inlineFormatter.removeInlineStyle (format, start, end);
		}

		public bool formattingHasChanged () => formattingChanged;

		public bool formattingIsApplied () => formattingApplied;

		public void setFormattingChangesApplied ()
		{
			formattingApplied = true;
			formattingChanged = false;
		}

		/// <summary>The formatters tell the editor that the formats at the selection were changed.</summary>
		internal void FormattingChanged ()
		{
			formattingChanged = true;
			formattingApplied = false;
		}

		/// <summary>Every change of the content (its text or its spans) made through the editor or its formatters ends here.</summary>
		internal void ContentChanged () => OnContentChanged ();

		partial void OnContentChanged ();

		partial void OnHtmlLoaded (bool isInit);

		protected override void onSelectionChanged (int selStart, int selEnd)
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "onSelectionChanged", "(II)V", out _, typeof (void), selStart, selEnd))
				return;
			base.onSelectionChanged (selStart, selEnd);
			// The base view's constructor sets the first selection before the formatters are made; a cursor that an
			// edit moves keeps the styles selected for that edit.
			if (inlineFormatter != null && !textChanging && !onSelectionListenerDisabled) {
				selectedStyles = getAppliedStyles (selStart, selEnd);
				ToolbarSelectionChanged (selStart, selEnd);
			}
		}

		// ---- text changes ----

		ObservationQueue observationQueue;
		TextWatcherEvent.Builder textWatcherEventBuilder = new ();
		bool observationQueueBeingPopulated = true, textChanging;

		public void disableTextChangedListener () => textChangedListenerDisabled = true;

		public void enableTextChangedListener () => textChangedListenerDisabled = false;

		public bool isTextChangedListenerDisabled () => textChangedListenerDisabled;

		public ObservationQueue getObservationQueue () => observationQueue;

		public void setObservationQueue (ObservationQueue queue) => observationQueue = queue;

		public TextWatcherEvent.Builder getTextWatcherEventBuilder () => textWatcherEventBuilder;

		public void setTextWatcherEventBuilder (TextWatcherEvent.Builder builder) => textWatcherEventBuilder = builder;

		public void enableObservationQueue () => observationQueueBeingPopulated = true;

		public void disableObservationQueue () => observationQueueBeingPopulated = false;

		public bool isObservationQueueBeingPopulated () => observationQueueBeingPopulated;

		/// <summary>Each change of the text is built into an event of the observation queue while the queue is on.</summary>
		public void beforeTextChanged (java.lang.CharSequence text, int start, int count, int after)
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "beforeTextChanged", "(Ljava/lang/CharSequence;III)V", out _, typeof (void), text, start, count, after))
				return;
			textChanging = true;
			if (!textChangedListenerDisabled && observationQueueBeingPopulated)
				textWatcherEventBuilder.setBeforeEventData (new BeforeTextChangedEventData (new SpannableStringBuilder (text), start, count, after));
		}

		public void onTextChanged (java.lang.CharSequence text, int start, int before, int count)
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "onTextChanged", "(Ljava/lang/CharSequence;III)V", out _, typeof (void), text, start, before, count))
				return;
			if (textChangedListenerDisabled)
				return;
			blockFormatter.JoinInserted (start, start + count);
			if (observationQueueBeingPopulated)
				textWatcherEventBuilder.setOnEventData (new OnTextChangedEventData (new SpannableStringBuilder (text), start, before, count));
			if (inlineTextHandlerEnabled)
				inlineFormatter.handleInlineStyling (new TextChangedEvent (text, start, before, count));
		}

		public void afterTextChanged (Editable text)
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "afterTextChanged", "(Landroid/text/Editable;)V", out _, typeof (void), text))
				return;
			textChanging = false;
			if (textChangedListenerDisabled)
				return;
			if (observationQueueBeingPopulated) {
				textWatcherEventBuilder.setAfterEventData (new AfterTextChangedEventData (new SpannableStringBuilder (text)));
				var built = textWatcherEventBuilder.build ();
				textWatcherEventBuilder.setBeforeEventData (null);
				textWatcherEventBuilder.setOnEventData (null);
				textWatcherEventBuilder.setAfterEventData (null);
				observationQueue.add (built);
			}
			ContentChanged ();
		}

		/// <summary>The content becomes the event's text after its change, the cursor the end of the change; unobserved.</summary>
		public virtual void executeEvent (TextWatcherEvent data)
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "executeEvent", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)V", out _, typeof (void), data))
				return;
			var after = data.getAfterEventData ()?.getTextAfter ();
			if (after == null)
				return;
			var on = data.getOnEventData ();
			bool wasPopulated = observationQueueBeingPopulated;
			disableObservationQueue ();
			getEditableText ().replace (0, length (), after);
			if (on != null)
				setSelection (System.Math.Min (on.getStart () + on.getCount (), length ()));
			if (wasPopulated)
				enableObservationQueue ();
		}

		// ---- unknown HTML ----

		public void onUnknownHtmlTapped (UnknownHtmlSpan unknownHtmlSpan)
		{
			const string sig = "(Lorg/eldevan/aztec/spans/UnknownHtmlSpan;)V";
			if (!Android.Runtime.JavaVM.CallOverride (this, "onUnknownHtmlTapped", sig, out _, typeof (void), unknownHtmlSpan))
				showBlockEditorDialog (unknownHtmlSpan, unknownHtmlSpan.getRawHtml ().ToString ());
		}

		/// <summary>There is no screen here: the dialog is confirmed with the HTML it was given, which replaces the block.</summary>
		public void showBlockEditorDialog (UnknownHtmlSpan unknownHtmlSpan, string html)
		{
			var text = getEditableText ();
			int start = text.getSpanStart (unknownHtmlSpan), end = text.getSpanEnd (unknownHtmlSpan);
			if (start < 0)
				return;
			text.removeSpan (unknownHtmlSpan);
			text.replace (start, end, AztecParser.fromHtml (html, getContext (), this));
		}
	}
}
