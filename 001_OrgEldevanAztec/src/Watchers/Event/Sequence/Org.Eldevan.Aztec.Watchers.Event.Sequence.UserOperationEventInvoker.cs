/*
 * Gives the abstract UserOperationEvent a concrete type for Java objects that reach managed code
 * without a managed subclass. Its two overrides send the abstract methods back to Java with
 * virtual dispatch, so the implementation of the Java object's own class answers. The concrete
 * methods inherited from UserOperationEvent keep their nonvirtual calls. It has its own
 * peer-member table for the same Java class name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event.Sequence {
// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']"
[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/sequence/UserOperationEvent", DoNotGenerateAcw=true)]
internal class UserOperationEventInvoker : global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent {

	/// <summary>
	/// Keyed by the same JNI class name as UserOperationEvent, but with this type as the managed
	/// peer, so ThresholdType reports UserOperationEventInvoker.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/sequence/UserOperationEvent", typeof (UserOperationEventInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}


	/// <summary>
	/// The only constructor: it wraps an existing Java handle and never creates a Java object.
	/// </summary>
	public UserOperationEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='buildReplacementEventWithSequenceData' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.sequence.EventSequence']]"
	[Register ("buildReplacementEventWithSequenceData", "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;", "GetBuildReplacementEventWithSequenceData_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_Handler")]
	public override unsafe global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent? BuildReplacementEventWithSequenceData (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence? sequence)
	{
		const string __id = "buildReplacementEventWithSequenceData.(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null sequence is sent as Java null.
			__args [0] = new JniArgumentValue ((sequence == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sequence).Handle);
			// InvokeAbstractObjectMethod dispatches virtually, so the
			// buildReplacementEventWithSequenceData of the Java object's actual class runs.
			// GetObject adopts the returned local reference and yields null for a null result.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the sequence wrapper reachable until Java returns.
			GC.KeepAlive (sequence);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='isUserOperationObservedInSequence' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.sequence.EventSequence']]"
	[Register ("isUserOperationObservedInSequence", "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;", "GetIsUserOperationObservedInSequence_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_Handler")]
	public override unsafe global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType IsUserOperationObservedInSequence (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence? sequence)
	{
		const string __id = "isUserOperationObservedInSequence.(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sequence == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sequence).Handle);
			// The same virtual forwarding for isUserOperationObservedInSequence; the returned Java
			// enum constant is wrapped as an ObservedOperationResultType peer.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (sequence);
		}
	}

}
}
