// Stand-in for the device's android.util.AttributeSet (Java side): the attributes a layout gives a view.
namespace android.util
{
	public interface AttributeSet
	{
		int getAttributeCount ();
		string? getAttributeName (int index);
		string? getAttributeValue (int index);
		string? getAttributeValue (string? namespaceUri, string name);
	}
}
