// Stand-in for the editor library's org.eldevan.aztec.AztecAttributes (Java side): an HTML element's attributes,
// a SAX attribute list set by name.
namespace org.eldevan.aztec
{
	public class AztecAttributes : org.xml.sax.helpers.AttributesImpl
	{
		public AztecAttributes () { }

		public AztecAttributes (org.xml.sax.Attributes attributes) : base (attributes) { }

		/// <summary>Sets the attribute of that name, adding it when the element has none.</summary>
		public void setValue (string key, string value)
		{
			int index = getIndex (key);
			if (index < 0)
				addAttribute ("", key, key, "string", value);
			else
				setValue (index, value);
		}

		public bool hasAttribute (string key) => getIndex (key) >= 0;

		public void removeAttribute (string key)
		{
			int index = getIndex (key);
			if (index >= 0)
				removeAttribute (index);
		}

		/// <summary>The attributes as HTML writes them: a space before each name="value".</summary>
		public override string ToString ()
		{
			var html = new System.Text.StringBuilder ();
			for (int i = 0; i < getLength (); i++)
				html.Append (' ').Append (getQName (i)).Append ("=\"").Append (AztecParser.Escape (getValue (i) ?? "", true)).Append ('"');
			return html.ToString ();
		}
	}
}
