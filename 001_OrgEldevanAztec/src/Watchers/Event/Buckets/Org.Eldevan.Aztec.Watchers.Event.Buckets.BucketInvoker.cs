/*
 * Gives the abstract Bucket a concrete type that the runtime can instantiate when a Java Bucket
 * object reaches managed code. It adds only a constructor that adopts an existing handle, plus its
 * own peer-member table for the same Java class.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event.Buckets {
// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.buckets']/class[@name='Bucket']"
[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/buckets/Bucket", DoNotGenerateAcw=true)]
internal class BucketInvoker : global::Org.Eldevan.Aztec.Watchers.Event.Buckets.Bucket {

	static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/buckets/Bucket", typeof (BucketInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}


	public BucketInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

}
}
