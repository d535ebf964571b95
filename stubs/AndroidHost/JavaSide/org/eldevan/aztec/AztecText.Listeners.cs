// Stand-in for the editor library's org.eldevan.aztec.AztecText (Java side), its listeners and input: the keys (Backspace
// and Enter go to the key listener first, the IME back key to its listener, shortcuts to the toolbar), the taps on media,
// unknown HTML and links, the toolbar and plugins, the external logger and crash logging.
using android.view;
using org.eldevan.aztec.plugins;
using org.eldevan.aztec.spans;
using org.eldevan.aztec.toolbar;
using org.eldevan.aztec.util;

namespace org.eldevan.aztec
{
	public partial class AztecText
	{
		OnAztecKeyListener? aztecKeyListener;
		OnImeBackListener? onImeBackListener;
		bool linkTapEnabled;
		IAztecToolbar? toolbar;
		java.util.ArrayList plugins = new ();
		AztecLog.ExternalLogger? externalLogger;
		AztecExceptionHandler? exceptionHandler;

		public OnAztecKeyListener? getAztecKeyListener () => aztecKeyListener;
		public void setAztecKeyListener (OnAztecKeyListener? listener) => aztecKeyListener = listener;
		public void setOnImeBackListener (OnImeBackListener? listener) => onImeBackListener = listener;
		public AztecLog.ExternalLogger? getExternalLogger () => externalLogger;
		public void setExternalLogger (AztecLog.ExternalLogger? logger) => externalLogger = logger;
		public java.util.ArrayList getPlugins () => plugins;
		public void setPlugins (java.util.ArrayList plugins) => this.plugins = plugins;

		/// <summary>Link taps are off until enabled: a tap on a link then only puts the cursor there.</summary>
		public void setLinkTapEnabled (bool isLinkTapEnabled) => linkTapEnabled = isLinkTapEnabled;

		public IAztecToolbar? getToolbar () => toolbar;

		/// <summary>The toolbar gets the buttons of the editor's plugins that are toolbar buttons.</summary>
		public void setToolbar (IAztecToolbar? toolbar)
		{
			this.toolbar = toolbar;
			if (toolbar == null)
				return;
			foreach (var plugin in plugins.toArray ())
				if (JavaCast.As<IToolbarButton> (plugin) is IToolbarButton button)
					toolbar.addButton (button);
		}

		/// <summary>The toolbar highlights the buttons of the formats at the new selection.</summary>
		void ToolbarSelectionChanged (int selStart, int selEnd)
		{
			if (toolbar is AztecToolbar aztecToolbar)
				aztecToolbar.highlightAppliedStyles (selStart, selEnd);
		}

		// ---- crash logging ----

		/// <summary>Crashes are logged to the external logger while enabled (each when the helper says so; all without one).</summary>
		public void enableCrashLogging (AztecExceptionHandler.ExceptionHandlerHelper? helper)
		{
			disableCrashLogging ();
			exceptionHandler = new AztecExceptionHandler (helper!, this);
		}

		public void disableCrashLogging ()
		{
			exceptionHandler?.restoreDefaultHandler ();
			exceptionHandler = null;
		}

		// ---- keys ----

		/// <summary>Backspace and Enter go to the key listener first: when it handles them, the editor does not edit.</summary>
		public override bool onKeyDown (int keyCode, KeyEvent e)
		{
			if (aztecKeyListener != null) {
				if (keyCode == KeyEvent.KEYCODE_DEL && aztecKeyListener.onBackspaceKey ())
					return true;
				if (keyCode == KeyEvent.KEYCODE_ENTER && aztecKeyListener.onEnterKey (getEditableText (), false, getSelectionStart (), getSelectionEnd ()))
					return true;
			}
			return base.onKeyDown (keyCode, e);
		}

		/// <summary>A released key may be a shortcut of the toolbar.</summary>
		public override bool onKeyUp (int keyCode, KeyEvent e)
		{
			if (toolbar is AztecToolbar aztecToolbar && aztecToolbar.onKeyUp (keyCode, e))
				return true;
			return base.onKeyUp (keyCode, e);
		}

		/// <summary>The back key released while the keyboard is up closes it: the IME back listener hears it.</summary>
		public override bool onKeyPreIme (int keyCode, KeyEvent e)
		{
			if (keyCode == KeyEvent.KEYCODE_BACK && e.getAction () == KeyEvent.ACTION_UP)
				onImeBackListener?.onImeBack ();
			return base.onKeyPreIme (keyCode, e);
		}

		// ---- taps ----

		/// <summary>
		/// A tap on a media element or on unknown HTML is its span's click; on a link, while link taps are enabled, the
		/// link-tapped listener hears its URL (without one the link opens itself). Any other tap puts the cursor there.
		/// </summary>
		public override bool onTouchEvent (MotionEvent e)
		{
			if (e.getAction () == MotionEvent.ACTION_DOWN) {
				lastPressedXCoord = (int) e.getX ();
				lastPressedYCoord = (int) e.getY ();
			}
			if (e.getAction () == MotionEvent.ACTION_UP) {
				int offset = getOffsetForPosition (e.getX (), e.getY ());
				if (SpanAt<AztecMediaSpan> (offset) is AztecMediaSpan media) {
					media.onClick ();
					return true;
				}
				if (SpanAt<UnknownHtmlSpan> (offset) is UnknownHtmlSpan unknown) {
					unknown.onClick ();
					return true;
				}
				if (linkTapEnabled && SpanAt<android.text.style.URLSpan> (offset) is android.text.style.URLSpan link) {
					if (onLinkTappedListener != null)
						onLinkTappedListener.onLinkTapped (this, link.getURL ());
					else
						link.onClick (this);
					return true;
				}
			}
			return base.onTouchEvent (e);
		}

		/// <summary>The first span of the type over the character at the offset.</summary>
		T? SpanAt<T> (int offset) where T : class
		{
			var text = getEditableText ();
			if (offset < 0 || offset >= text.length ())
				return null;
			foreach (var span in text.getSpans (offset, offset + 1, typeof (T)))
				if (text.getSpanStart (span) <= offset && offset < text.getSpanEnd (span))
					return span as T;
			return null;
		}
	}
}
