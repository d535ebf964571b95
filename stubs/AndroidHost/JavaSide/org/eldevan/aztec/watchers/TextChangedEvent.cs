// Stand-in for the editor library's org.eldevan.aztec.watchers.TextChangedEvent (Java side): one change of the
// editor's text as onTextChanged reports it (count new characters from start replaced before old ones).
namespace org.eldevan.aztec.watchers
{
	public class TextChangedEvent
	{
		readonly java.lang.CharSequence text;
		readonly int start, before, count;

		public TextChangedEvent (java.lang.CharSequence text, int start, int before, int count)
		{
			this.text = text;
			this.start = start;
			this.before = before;
			this.count = count;
		}

		public java.lang.CharSequence getText () => text;

		public int getStart () => start;

		public int getBefore () => before;

		public int getCount () => count;
	}
}
