// Stand-in for the device's android.content.Context (Java side): the app's access to the device's services. Each
// context here stands for its own device, so its clipboard is the one clipboard its views share.
namespace android.content
{
	public abstract class Context
	{
		public const string CLIPBOARD_SERVICE = "clipboard";

		readonly ClipboardManager clipboard = new ();

		/// <summary>The service of that name; null for one the stand-in has not.</summary>
		public virtual object? getSystemService (string name) => name == CLIPBOARD_SERVICE ? clipboard : null;
	}
}
