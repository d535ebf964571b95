// Stand-in for the device's java.io.Serializable (Java side): the marker interface of serializable classes.
namespace java.io
{
	public interface Serializable
	{
	}
}
