// Stand-in for the device's android.content.ClipboardManager and ClipData (Java side): the clipboard holds one clip,
// whose items hold text and, where it was copied with its formats, that text's HTML.
using System.Collections.Generic;

namespace android.content
{
	public class ClipboardManager
	{
		ClipData? primaryClip;

		public void setPrimaryClip (ClipData clip)
		{
			if (clip == null)
				throw new java.lang.NullPointerException ("clip");
			primaryClip = clip;
		}

		public ClipData? getPrimaryClip () => primaryClip;

		public bool hasPrimaryClip () => primaryClip != null;
	}

	public class ClipData
	{
		public class Item
		{
			readonly java.lang.CharSequence? text;
			readonly string? htmlText;

			public Item (java.lang.CharSequence? text) : this (text, null) { }

			public Item (java.lang.CharSequence? text, string? htmlText)
			{
				this.text = text;
				this.htmlText = htmlText;
			}

			public java.lang.CharSequence? getText () => text;

			public string? getHtmlText () => htmlText;

			/// <summary>The item as text: its text, "" for an item without.</summary>
			public java.lang.CharSequence coerceToText (Context context) => text ?? new java.lang.String ("");
		}

		readonly java.lang.CharSequence label;
		readonly List<Item> items = new ();

		public ClipData (java.lang.CharSequence label, Item item)
		{
			this.label = label;
			items.Add (item);
		}

		public static ClipData newPlainText (java.lang.CharSequence label, java.lang.CharSequence text) => new (label, new Item (text));

		public static ClipData newHtmlText (java.lang.CharSequence label, java.lang.CharSequence text, string htmlText) => new (label, new Item (text, htmlText));

		public java.lang.CharSequence getLabel () => label;

		public int getItemCount () => items.Count;

		public Item getItemAt (int index) => items [index];
	}
}
