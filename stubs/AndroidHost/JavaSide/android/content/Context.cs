// Stand-in for the device's android.content.Context (Java side).
namespace android.content
{
	public abstract class Context
	{
	}
}
