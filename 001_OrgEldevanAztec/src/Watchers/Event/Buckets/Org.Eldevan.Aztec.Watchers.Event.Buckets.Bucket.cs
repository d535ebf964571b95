/*
 * Exposes the Java class org/eldevan/aztec/watchers/event/buckets/Bucket to managed code as an
 * abstract peer type. Construction either keeps a Java handle already bound to the peer or creates
 * a new Java instance through the static _members table. The UserOperations getter calls Java
 * through that same table and wraps the returned ArrayList as a list of UserOperationEvent peers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event.Buckets {

// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.buckets']/class[@name='Bucket']"
[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/buckets/Bucket", DoNotGenerateAcw=true)]
public abstract class Bucket : global::Java.Lang.Object {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.buckets']/class[@name='Bucket']/constructor[@name='Bucket' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe Bucket () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this peer, so no second Java
		// instance is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// StartCreateInstance allocates for the runtime type of this, so a managed subclass gets
		// its own Java class. SetHandle then takes over the returned local reference, and
		// FinishCreateInstance runs the no-argument Java constructor.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	public unsafe global::System.Collections.Generic.IList<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent> UserOperations {
		[Register ("getUserOperations", "()Ljava/util/ArrayList;", "")] get {
			const string __id = "getUserOperations.()Ljava/util/ArrayList;";
			// This is a nonvirtual call, so the getUserOperations declared on Bucket runs.
			// TransferLocalRef hands the returned local reference to the JavaList wrapper.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/buckets/Bucket", typeof (Bucket));
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected Bucket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
}
