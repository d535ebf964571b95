// Stand-in for the device's android.text interfaces (Java side): Spanned (text with spans), Spannable (spans can be
// set), Editable (text can change too), NoCopySpan and TextWatcher.
namespace android.text
{
	public interface Spanned : java.lang.CharSequence
	{
		public const int SPAN_POINT_MARK_MASK = 0x33;
		public const int SPAN_MARK_MARK = 0x11;
		public const int SPAN_MARK_POINT = 0x12;
		public const int SPAN_POINT_MARK = 0x21;
		public const int SPAN_POINT_POINT = 0x22;
		public const int SPAN_PARAGRAPH = 0x33;
		public const int SPAN_INCLUSIVE_EXCLUSIVE = SPAN_MARK_MARK;
		public const int SPAN_INCLUSIVE_INCLUSIVE = SPAN_MARK_POINT;
		public const int SPAN_EXCLUSIVE_EXCLUSIVE = SPAN_POINT_MARK;
		public const int SPAN_EXCLUSIVE_INCLUSIVE = SPAN_POINT_POINT;
		public const int SPAN_INTERMEDIATE = 0x200;
		public const int SPAN_PRIORITY_SHIFT = 16;
		public const int SPAN_PRIORITY = 0xFF << SPAN_PRIORITY_SHIFT;

		object [] getSpans (int start, int end, System.Type? type);
		int getSpanStart (object tag);
		int getSpanEnd (object tag);
		int getSpanFlags (object tag);
		int nextSpanTransition (int start, int limit, System.Type? type);
	}

	public interface Spannable : Spanned
	{
		void setSpan (object what, int start, int end, int flags);
		void removeSpan (object what);
	}

	public interface Editable : Spannable
	{
		Editable replace (int st, int en, java.lang.CharSequence source, int start, int end);
		Editable replace (int st, int en, java.lang.CharSequence text);
		Editable insert (int where, java.lang.CharSequence text, int start, int end);
		Editable insert (int where, java.lang.CharSequence text);
		Editable delete (int st, int en);
		Editable append (java.lang.CharSequence text);
		Editable append (java.lang.CharSequence text, int start, int end);
		Editable append (char text);
		void clear ();
		void clearSpans ();
	}

	/// <summary>A span that is not copied with the text it is on (e.g. the selection, text watchers).</summary>
	public interface NoCopySpan
	{
		public class Concrete : NoCopySpan
		{
		}
	}

	public interface TextWatcher : NoCopySpan
	{
		void beforeTextChanged (java.lang.CharSequence s, int start, int count, int after);
		void onTextChanged (java.lang.CharSequence s, int start, int before, int count);
		void afterTextChanged (Editable s);
	}
}
