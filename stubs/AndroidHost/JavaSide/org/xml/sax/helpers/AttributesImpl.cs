// Stand-in for the device's org.xml.sax.helpers.AttributesImpl (Java side): a changeable attribute list, each
// attribute a (uri, local name, qualified name, type, value) entry in order.
using System.Collections.Generic;

namespace org.xml.sax.helpers
{
	public class AttributesImpl : Attributes
	{
		readonly List<string? []> entries = new ();
		const int Uri = 0, Local = 1, QName = 2, Type = 3, Value = 4;

		public AttributesImpl () { }

		public AttributesImpl (Attributes atts)
		{
			setAttributes (atts);
		}

		string? Field (int index, int field) => index >= 0 && index < entries.Count ? entries [index] [field] : null;

		string? [] Entry (int index)
		{
			if (index < 0 || index >= entries.Count)
				throw new java.lang.ArrayIndexOutOfBoundsException ("Attempt to modify attribute at illegal index: " + index);
			return entries [index];
		}

		public int getLength () => entries.Count;
		public string? getURI (int index) => Field (index, Uri);
		public string? getLocalName (int index) => Field (index, Local);
		public string? getQName (int index) => Field (index, QName);
		public string? getType (int index) => Field (index, Type);
		public string? getValue (int index) => Field (index, Value);

		public int getIndex (string? uri, string? localName)
		{
			for (int i = 0; i < entries.Count; i++)
				if (entries [i] [Uri] == uri && entries [i] [Local] == localName)
					return i;
			return -1;
		}

		public int getIndex (string? qName)
		{
			for (int i = 0; i < entries.Count; i++)
				if (entries [i] [QName] == qName)
					return i;
			return -1;
		}

		public string? getType (string? uri, string? localName) => getType (getIndex (uri, localName));
		public string? getType (string? qName) => getType (getIndex (qName));
		public string? getValue (string? uri, string? localName) => getValue (getIndex (uri, localName));
		public string? getValue (string? qName) => getValue (getIndex (qName));

		public void clear () => entries.Clear ();

		public void setAttributes (Attributes atts)
		{
			entries.Clear ();
			for (int i = 0; i < atts.getLength (); i++)
				addAttribute (atts.getURI (i), atts.getLocalName (i), atts.getQName (i), atts.getType (i), atts.getValue (i));
		}

		public void addAttribute (string? uri, string? localName, string? qName, string? type, string? value)
		{
			entries.Add (new [] { uri, localName, qName, type, value });
		}

		public void setAttribute (int index, string? uri, string? localName, string? qName, string? type, string? value)
		{
			var entry = Entry (index);
			entry [Uri] = uri;
			entry [Local] = localName;
			entry [QName] = qName;
			entry [Type] = type;
			entry [Value] = value;
		}

		public void removeAttribute (int index)
		{
			Entry (index);
			entries.RemoveAt (index);
		}

		public void setURI (int index, string? uri) => Entry (index) [Uri] = uri;
		public void setLocalName (int index, string? localName) => Entry (index) [Local] = localName;
		public void setQName (int index, string? qName) => Entry (index) [QName] = qName;
		public void setType (int index, string? type) => Entry (index) [Type] = type;
		public void setValue (int index, string? value) => Entry (index) [Value] = value;
	}
}
