// Stand-in for the editor library's org.eldevan.aztec.watchers.event.text event data (Java side): what each of
// beforeTextChanged, onTextChanged and afterTextChanged reported, with its own copy of the text at that moment.
using android.text;

namespace org.eldevan.aztec.watchers.@event.text
{
	public class BeforeTextChangedEventData
	{
		readonly SpannableStringBuilder? textBefore;
		readonly int start, count, after;

		/// <summary>count characters from start about to be replaced by after new ones.</summary>
		public BeforeTextChangedEventData (SpannableStringBuilder? textBefore, int start, int count, int after)
		{
			this.textBefore = textBefore == null ? null : new SpannableStringBuilder (textBefore);
			this.start = start;
			this.count = count;
			this.after = after;
		}

		public SpannableStringBuilder? getTextBefore () => textBefore;

		public int getStart () => start;

		public int getCount () => count;

		public int getAfter () => after;
	}

	public class OnTextChangedEventData
	{
		readonly SpannableStringBuilder? textOn;
		readonly int start, before, count;

		/// <summary>count new characters from start replaced before old ones.</summary>
		public OnTextChangedEventData (SpannableStringBuilder? textOn, int start, int before, int count)
		{
			this.textOn = textOn == null ? null : new SpannableStringBuilder (textOn);
			this.start = start;
			this.before = before;
			this.count = count;
		}

		public SpannableStringBuilder? getTextOn () => textOn;

		public int getStart () => start;

		public int getBefore () => before;

		public int getCount () => count;
	}

	public class AfterTextChangedEventData
	{
		readonly SpannableStringBuilder? textAfter;

		public AfterTextChangedEventData (SpannableStringBuilder? textAfter)
		{
			this.textAfter = textAfter == null ? null : new SpannableStringBuilder (textAfter);
		}

		public SpannableStringBuilder? getTextAfter () => textAfter;
	}
}
