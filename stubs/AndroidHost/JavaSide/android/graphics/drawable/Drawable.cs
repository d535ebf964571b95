// Stand-in for the device's android.graphics.drawable.Drawable and ShapeDrawable (Java side): something drawable
// with an intrinsic size (no pixels are drawn here).
namespace android.graphics.drawable
{
	public abstract class Drawable
	{
		public virtual int getIntrinsicWidth () => -1;

		public virtual int getIntrinsicHeight () => -1;
	}

	public class ShapeDrawable : Drawable
	{
		int intrinsicWidth = -1, intrinsicHeight = -1;

		public ShapeDrawable () { }

		public void setIntrinsicWidth (int width) => intrinsicWidth = width;

		public void setIntrinsicHeight (int height) => intrinsicHeight = height;

		public override int getIntrinsicWidth () => intrinsicWidth;

		public override int getIntrinsicHeight () => intrinsicHeight;
	}
}
