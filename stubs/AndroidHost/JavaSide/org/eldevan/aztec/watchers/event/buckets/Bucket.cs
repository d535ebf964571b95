// Stand-in for the editor library's org.eldevan.aztec.watchers.event.buckets.Bucket (Java side): a group of user
// operations that the observation queue asks. Abstract in Java; a plain class here so that a managed subclass's
// Java-side object can be made from it.
using Android.Runtime;

namespace org.eldevan.aztec.watchers.@event.buckets
{
	public class Bucket
	{
		readonly java.util.ArrayList userOperations = new ();

		public Bucket () { }

		public virtual java.util.ArrayList getUserOperations ()
		{
			if (JavaVM.CallOverride (this, "getUserOperations", "()Ljava/util/ArrayList;", out var result, typeof (java.util.ArrayList)))
				return (java.util.ArrayList) result!;
			return userOperations;
		}
	}
}
