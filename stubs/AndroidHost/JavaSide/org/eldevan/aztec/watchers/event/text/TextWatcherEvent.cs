// Stand-in for the editor library's org.eldevan.aztec.watchers.event.text.TextWatcherEvent (Java side): one change
// of the editor's text as its three text-watcher calls reported it, and the Builder that collects them.
using Android.Runtime;

namespace org.eldevan.aztec.watchers.@event.text
{
	public class TextWatcherEvent
	{
		BeforeTextChangedEventData? beforeEventData;
		OnTextChangedEventData? onEventData;
		AfterTextChangedEventData? afterEventData;
		readonly long timestamp = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		public TextWatcherEvent (BeforeTextChangedEventData? beforeEventData, OnTextChangedEventData? onEventData, AfterTextChangedEventData? afterEventData)
		{
			this.beforeEventData = beforeEventData;
			this.onEventData = onEventData;
			this.afterEventData = afterEventData;
		}

		public BeforeTextChangedEventData? getBeforeEventData () => beforeEventData;
		public void setBeforeEventData (BeforeTextChangedEventData? data) => beforeEventData = data;

		public OnTextChangedEventData? getOnEventData () => onEventData;
		public void setOnEventData (OnTextChangedEventData? data) => onEventData = data;

		public AfterTextChangedEventData? getAfterEventData () => afterEventData;
		public void setAfterEventData (AfterTextChangedEventData? data) => afterEventData = data;

		/// <summary>When the event was made, in milliseconds since the epoch.</summary>
		public long getTimestamp () => timestamp;

		/// <summary>Whether the three data tell of one change: all there, and on's start, before and count are before's start, count and after.</summary>
		public virtual bool testFitsBeforeOnAndAfter ()
		{
			if (JavaVM.CallOverride (this, "testFitsBeforeOnAndAfter", "()Z", out var result, typeof (bool)))
				return (bool) result!;
			if (beforeEventData == null || onEventData == null || afterEventData == null)
				return false;
			return beforeEventData.getStart () == onEventData.getStart ()
				&& beforeEventData.getCount () == onEventData.getBefore ()
				&& beforeEventData.getAfter () == onEventData.getCount ();
		}

		public class Builder
		{
			BeforeTextChangedEventData? beforeEventData;
			OnTextChangedEventData? onEventData;
			AfterTextChangedEventData? afterEventData;

			public Builder () { }

			public BeforeTextChangedEventData? getBeforeEventData () => beforeEventData;
			public void setBeforeEventData (BeforeTextChangedEventData? data) => beforeEventData = data;

			public OnTextChangedEventData? getOnEventData () => onEventData;
			public void setOnEventData (OnTextChangedEventData? data) => onEventData = data;

			public AfterTextChangedEventData? getAfterEventData () => afterEventData;
			public void setAfterEventData (AfterTextChangedEventData? data) => afterEventData = data;

			/// <summary>Gives each datum not set yet an empty one (empty text, no change at 0).</summary>
			public void setGenericEventDataIfNotInit ()
			{
				beforeEventData ??= new BeforeTextChangedEventData (new android.text.SpannableStringBuilder (), 0, 0, 0);
				onEventData ??= new OnTextChangedEventData (new android.text.SpannableStringBuilder (), 0, 0, 0);
				afterEventData ??= new AfterTextChangedEventData (new android.text.SpannableStringBuilder ());
			}

			/// <summary>An event of the data set so far, the missing ones made generic.</summary>
			public virtual TextWatcherEvent build ()
			{
				if (JavaVM.CallOverride (this, "build", "()Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;", out var result, typeof (TextWatcherEvent)))
					return (TextWatcherEvent) result!;
				setGenericEventDataIfNotInit ();
				return new TextWatcherEvent (beforeEventData, onEventData, afterEventData);
			}
		}
	}
}
