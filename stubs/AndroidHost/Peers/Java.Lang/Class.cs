// Stand-in for the binding runtime's Java.Lang.Class peer (java.lang.Class): the Java class of a managed peer type.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed partial class Class : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Class", typeof (Class));

		public override JniPeerMembers JniPeerMembers => _members;

		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The Java class that a peer type (or a bound interface) names in its [Register].</summary>
		public static Class FromType (Type type)
		{
			string name = type.GetCustomAttributes (typeof (RegisterAttribute), false) is RegisterAttribute [] { Length: > 0 } register
				? register [0].Name
				: throw new ArgumentException ($"{type.FullName} is not a Java peer type", nameof (type));
			return Java.Lang.Object.GetObject<Class> (JNIEnv.FindClass (name), JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
