// Stand-in for the device's android.text.SpanWatcher (Java side): told when spans are added to, removed from or
// moved on the text it is set on.
namespace android.text
{
	public interface SpanWatcher : NoCopySpan
	{
		void onSpanAdded (Spannable text, object what, int start, int end);
		void onSpanRemoved (Spannable text, object what, int start, int end);
		void onSpanChanged (Spannable text, object what, int ostart, int oend, int nstart, int nend);
	}
}
