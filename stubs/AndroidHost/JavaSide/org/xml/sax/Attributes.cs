// Stand-in for the device's org.xml.sax.Attributes (Java side): an element's attribute list, read by index or name.
namespace org.xml.sax
{
	public interface Attributes
	{
		int getLength ();
		string? getURI (int index);
		string? getLocalName (int index);
		string? getQName (int index);
		string? getType (int index);
		string? getValue (int index);
		int getIndex (string? uri, string? localName);
		int getIndex (string? qName);
		string? getType (string? uri, string? localName);
		string? getType (string? qName);
		string? getValue (string? uri, string? localName);
		string? getValue (string? qName);
	}
}
