// Stand-in for the editor library's org.eldevan.aztec.AztecText (Java side), its modes and switches: the Calypso and
// Gutenberg modes, the listener and handler switches, the selection, the focus and the styled preformat alpha.
namespace org.eldevan.aztec
{
	public partial class AztecText
	{
		public const float DEFAULT_PREFORMAT_BACKGROUND_ALPHA = 0.65f;

		bool inCalypsoMode, inGutenbergMode;
		bool onSelectionListenerDisabled, inlineTextHandlerEnabled = true;

		// ---- modes ----

		public bool isInCalypsoMode () => inCalypsoMode;

		public void setInCalypsoMode (bool inCalypsoMode) => this.inCalypsoMode = inCalypsoMode;

		/// <summary>Switches the mode: the content is parsed again in the new mode.</summary>
		public void setCalypsoMode (bool isCompatibleWithCalypso)
		{
			setInCalypsoMode (isCompatibleWithCalypso);
			refreshText ();
		}

		public bool isInGutenbergMode () => inGutenbergMode;

		public void setInGutenbergMode (bool inGutenbergMode) => this.inGutenbergMode = inGutenbergMode;

		/// <summary>Switches the mode: the content is parsed again in the new mode.</summary>
		public void setGutenbergMode (bool isCompatibleWithGutenberg)
		{
			setInGutenbergMode (isCompatibleWithGutenberg);
			refreshText ();
		}

		/// <summary>The HTML's whitespace is layout, not text, except in Calypso mode (where line breaks are the text's).</summary>
		public virtual bool shouldIgnoreWhitespace ()
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "shouldIgnoreWhitespace", "()Z", out var result, typeof (bool)))
				return (bool) result!;
			return !inCalypsoMode;
		}

		/// <summary>Gutenberg's HTML is kept as it is written: the formatted HTML is not tidied into lines there.</summary>
		public virtual bool shouldSkipTidying ()
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "shouldSkipTidying", "()Z", out var result, typeof (bool)))
				return (bool) result!;
			return inGutenbergMode;
		}

		// ---- switches ----

		/// <summary>While disabled, a selection change leaves the selected styles as they were.</summary>
		public void disableOnSelectionListener () => onSelectionListenerDisabled = true;

		public void enableOnSelectionListener () => onSelectionListenerDisabled = false;

		public bool isOnSelectionListenerDisabled () => onSelectionListenerDisabled;

		/// <summary>While disabled, typed text does not take the formats selected at the cursor.</summary>
		public void disableInlineTextHandling () => inlineTextHandlerEnabled = false;

		public void enableInlineTextHandling () => inlineTextHandlerEnabled = true;

		public bool isInlineTextHandlerEnabled () => inlineTextHandlerEnabled;

		/// <summary>
		/// On a device an input filter keeps some input from crashing the framework's text layout; the stand-in's
		/// text has no such crash, so there is no filter to add or remove.
		/// </summary>
		public void disableCrashPreventerInputFilter () { }

		public void enableCrashPreventerInputFilter () { }

		// ---- selection and focus ----

		public bool isTextSelected () => getSelectionStart () != getSelectionEnd ();

		/// <summary>The selected text; "" when nothing is selected.</summary>
		public string getSelectedText ()
		{
			int start = System.Math.Min (getSelectionStart (), getSelectionEnd ()), end = System.Math.Max (getSelectionStart (), getSelectionEnd ());
			return start < 0 || start == end ? "" : getEditableText ().subSequence (start, end).ToString ()!;
		}

		/// <summary>The view the editor is in takes the focus; nothing for an editor in no view.</summary>
		public void setFocusOnParentView () => getParent ()?.requestFocus ();

		// ---- styles ----

		/// <summary>The preformat background alpha of the editor's styled attributes, the default where they have none.</summary>
		public virtual float getPreformatBackgroundAlpha (android.content.res.TypedArray styles)
		{
			if (Android.Runtime.JavaVM.CallOverride (this, "getPreformatBackgroundAlpha", "(Landroid/content/res/TypedArray;)F", out var result, typeof (float), styles))
				return (float) result!;
			return styles.getFloat (R.styleable.AztecText_preformatBackgroundAlpha, DEFAULT_PREFORMAT_BACKGROUND_ALPHA);
		}

		/// <summary>
		/// The editor's styled attributes, each at its index in R.styleable, as the device reads a layout's attributes; with
		/// no resources here, an attribute is known by its name.
		/// </summary>
		static android.content.res.TypedArray Styles (android.util.AttributeSet? attrs)
		{
			var values = new System.Collections.Generic.Dictionary<int, object> ();
			for (int i = 0; attrs != null && i < attrs.getAttributeCount (); i++)
				if (attrs.getAttributeName (i) == "preformatBackgroundAlpha")
					values [R.styleable.AztecText_preformatBackgroundAlpha] = float.Parse (attrs.getAttributeValue (i)!, System.Globalization.CultureInfo.InvariantCulture);
			return new android.content.res.TypedArray (values);
		}
	}
}
