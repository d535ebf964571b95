// Stand-in for the device's android.app.Activity (Java side): the app's context, showing one content view.
namespace android.app
{
	public class Activity : android.content.Context
	{
		android.view.View? content;

		public Activity () { }

		public void setContentView (android.view.View view) => content = view;

		public android.view.View? findViewById (int id) => content?.findViewById (id);
	}
}
