// Stand-in for the device's android.app.Activity (Java side): the app's context.
namespace android.app
{
	public class Activity : android.content.Context
	{
		public Activity () { }
	}
}
