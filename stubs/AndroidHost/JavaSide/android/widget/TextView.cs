// Stand-in for the device's android.widget.TextView and EditText (Java side): the text is an Editable whose
// changes reach the text watchers added to the view and whose selection changes reach onSelectionChanged; it is
// laid out by a DynamicLayout inside the padding; an EditText edits it at the cursor on the Enter and Delete keys
// and puts the cursor where it is tapped. Layout attributes are not read (there are no resources here).
using System.Collections.Generic;
using android.text;

namespace android.widget
{
	public class TextView : android.view.View
	{
		readonly List<TextWatcher> listeners = new ();
		readonly ChangeWatcher changeWatcher;
		Editable text = new SpannableStringBuilder ();

		public TextView (android.content.Context context) : base (context)
		{
			changeWatcher = new ChangeWatcher (this);
			text.setSpan (changeWatcher, 0, 0, Spanned.SPAN_INCLUSIVE_INCLUSIVE);
			Selection.setSelection (text, 0);
		}

		public TextView (android.content.Context context, android.util.AttributeSet? attrs) : this (context) { }

		public TextView (android.content.Context context, android.util.AttributeSet? attrs, int defStyleAttr) : this (context) { }

		public java.lang.CharSequence getText () => text;

		public Editable getEditableText () => text;

		public int length () => text.length ();

		public Layout getLayout () => new DynamicLayout (text);

		/// <summary>The offset of the character under a point of the view.</summary>
		public int getOffsetForPosition (float x, float y)
		{
			var layout = getLayout ();
			int line = layout.getLineForVertical ((int) y - getPaddingTop ());
			return layout.getOffsetForHorizontal (line, x - getPaddingLeft ());
		}

		/// <summary>The watchers hear the whole old text replaced by the new one; the cursor goes to the start.</summary>
		public void setText (java.lang.CharSequence? newText)
		{
			var content = newText ?? new java.lang.String ("");
			var watchers = new List<TextWatcher> (listeners);
			foreach (var watcher in watchers)
				watcher.beforeTextChanged (text, 0, text.length (), content.length ());
			text.removeSpan (changeWatcher);
			text = new SpannableStringBuilder (content);
			text.setSpan (changeWatcher, 0, text.length (), Spanned.SPAN_INCLUSIVE_INCLUSIVE);
			Selection.setSelection (text, 0);
			foreach (var watcher in watchers)
				watcher.onTextChanged (text, 0, 0, text.length ());
			foreach (var watcher in watchers)
				watcher.afterTextChanged (text);
		}

		public void addTextChangedListener (TextWatcher watcher) => listeners.Add (watcher);

		public void removeTextChangedListener (TextWatcher watcher) => listeners.Remove (watcher);

		public int getSelectionStart () => Selection.getSelectionStart (text);

		public int getSelectionEnd () => Selection.getSelectionEnd (text);

		public bool hasSelection () => getSelectionStart () >= 0 && getSelectionStart () != getSelectionEnd ();

		protected virtual void onSelectionChanged (int selStart, int selEnd) { }

		/// <summary>Set on the view's Editable: passes its changes on to the view's watchers and selection hook.</summary>
		sealed class ChangeWatcher : TextWatcher, SpanWatcher
		{
			readonly TextView view;

			public ChangeWatcher (TextView view)
			{
				this.view = view;
			}

			public void beforeTextChanged (java.lang.CharSequence s, int start, int count, int after)
			{
				foreach (var watcher in new List<TextWatcher> (view.listeners))
					watcher.beforeTextChanged (s, start, count, after);
			}

			public void onTextChanged (java.lang.CharSequence s, int start, int before, int count)
			{
				foreach (var watcher in new List<TextWatcher> (view.listeners))
					watcher.onTextChanged (s, start, before, count);
			}

			public void afterTextChanged (Editable s)
			{
				foreach (var watcher in new List<TextWatcher> (view.listeners))
					watcher.afterTextChanged (s);
			}

			public void onSpanAdded (Spannable text, object what, int start, int end) => SelectionMoved (text, what);

			public void onSpanRemoved (Spannable text, object what, int start, int end) { }

			public void onSpanChanged (Spannable text, object what, int ostart, int oend, int nstart, int nend) => SelectionMoved (text, what);

			void SelectionMoved (Spannable text, object what)
			{
				if (what != Selection.SELECTION_START && what != Selection.SELECTION_END)
					return;
				if ((text.getSpanFlags (what) & Spanned.SPAN_INTERMEDIATE) != 0)
					return;
				view.onSelectionChanged (Selection.getSelectionStart (text), Selection.getSelectionEnd (text));
			}
		}
	}

	public class EditText : TextView
	{
		public EditText (android.content.Context context) : base (context) { }

		public EditText (android.content.Context context, android.util.AttributeSet? attrs) : base (context, attrs) { }

		public EditText (android.content.Context context, android.util.AttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		public void setSelection (int start, int stop)
		{
			int length = getEditableText ().length ();
			if (start < 0 || start > length || stop < 0 || stop > length)
				throw new java.lang.IndexOutOfBoundsException ("setSpan (" + start + " ... " + stop + ") ends beyond length " + length);
			Selection.setSelection (getEditableText (), start, stop);
		}

		public void setSelection (int index) => setSelection (index, index);

		public void selectAll () => Selection.selectAll (getEditableText ());

		/// <summary>A tap (the touch lifted) puts the cursor at the character under it.</summary>
		public override bool onTouchEvent (android.view.MotionEvent e)
		{
			if (e.getAction () != android.view.MotionEvent.ACTION_UP)
				return e.getAction () == android.view.MotionEvent.ACTION_DOWN;
			setSelection (getOffsetForPosition (e.getX (), e.getY ()));
			return true;
		}

		/// <summary>Enter replaces the selection with a line break; Delete removes the selection, else the character before the cursor.</summary>
		public override bool onKeyDown (int keyCode, android.view.KeyEvent e)
		{
			var text = getEditableText ();
			int start = System.Math.Min (getSelectionStart (), getSelectionEnd ());
			int end = System.Math.Max (getSelectionStart (), getSelectionEnd ());
			if (start < 0)
				return false;
			if (keyCode == android.view.KeyEvent.KEYCODE_ENTER) {
				text.replace (start, end, new java.lang.String ("\n"));
				return true;
			}
			if (keyCode == android.view.KeyEvent.KEYCODE_DEL) {
				if (start == end && start > 0)
					start--;
				if (start < end)
					text.delete (start, end);
				return true;
			}
			return false;
		}
	}
}
