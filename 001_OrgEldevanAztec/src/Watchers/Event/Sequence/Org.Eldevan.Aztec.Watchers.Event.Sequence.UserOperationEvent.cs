/*
 * Binds the abstract Java class UserOperationEvent and its nested enum ObservedOperationResultType
 * so that managed code can drive them. Concrete Java methods such as addSequenceStep, clear,
 * isFound and needsClear are reached by nonvirtual JNI calls through the shared _members table,
 * and each reference argument is kept alive until its call returns. The two abstract methods also
 * work in the other direction: a connector named in their Register attribute lazily builds a
 * delegate, and Java then enters a managed override through the matching n_ callback.
 * UserOperationEventInvoker covers objects that come from Java, where the Java class itself
 * implements those methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event.Sequence {
// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']"
[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/sequence/UserOperationEvent", DoNotGenerateAcw=true)]
public abstract class UserOperationEvent : global::Java.Lang.Object {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/constructor[@name='UserOperationEvent' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe UserOperationEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returning early keeps the Java object that is already attached instead of allocating
		// another one.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// This constructor uses the same three steps as the one below, without arguments: allocate
		// for the runtime type, adopt the local reference, then run the Java ()V constructor.
		const string __id = "()V";
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/constructor[@name='UserOperationEvent' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.sequence.EventSequence']]"
	[Register (".ctor", "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)V", "")]
	public unsafe UserOperationEvent (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence? sequence) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same early return as the no-argument constructor, so an attached Java object is not
		// replaced.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// One JNI argument slot is allocated on the stack. A null sequence becomes a zero
			// handle, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sequence == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sequence).Handle);
			var __id = "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)V";
			// The signature string selects the Java constructor that takes an EventSequence. The
			// same __args go to both StartCreateInstance and FinishCreateInstance, so the argument
			// reaches the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps the sequence wrapper reachable until both JNI calls finish, so its handle
			// cannot be released while Java still reads it.
			GC.KeepAlive (sequence);
		}
	}

	public unsafe global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence? Sequence {
		[Register ("getSequence", "()Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;", "")] get {
			const string __id = "getSequence.()Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;";
			// Calls getSequence nonvirtually, so the version declared on UserOperationEvent runs.
			// GetObject takes over the returned local reference and yields the managed peer, or
			// null when Java returns null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setSequence", "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)V", "")] set {
			const string __id = "setSequence.(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to setSequence as Java null. The finally block keeps value
				// reachable for the whole call.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='addSequenceStep' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.text.TextWatcherEvent']]"
	[Register ("addSequenceStep", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)V", "")]
	public unsafe void AddSequenceStep (global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent? e)
	{
		// The step is passed by its handle, or as Java null when e is null.
		const string __id = "addSequenceStep.(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Nonvirtual dispatch means the addSequenceStep declared on UserOperationEvent runs
			// even when the Java object belongs to a subclass.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps e reachable until Java has finished with its handle.
			GC.KeepAlive (e);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Holds the cached delegate through which Java reaches BuildReplacementEventWithSequenceData.
	/// It stays null until the connector below first runs.
	/// </summary>
	static Delegate? cb_buildReplacementEventWithSequenceData_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_;
#pragma warning restore 0169
	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='buildReplacementEventWithSequenceData' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.sequence.EventSequence']]"
	[Register ("buildReplacementEventWithSequenceData", "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;", "GetBuildReplacementEventWithSequenceData_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_Handler")]
	public abstract global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent? BuildReplacementEventWithSequenceData (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence? sequence);

	/// <summary>
	/// The Register attribute names this connector; the runtime calls it by that name when it binds
	/// the Java native method to a managed override.
	/// </summary>
	static Delegate GetBuildReplacementEventWithSequenceData_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_Handler ()
	{
		// The delegate is created on the first request and returned from the field afterwards. The
		// _JniMarshal_PPL_L cast fixes the native shape: JNI environment and this pointers plus
		// one object reference in, one reference out.
		if (cb_buildReplacementEventWithSequenceData_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_ == null)
			cb_buildReplacementEventWithSequenceData_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BuildReplacementEventWithSequenceData_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_);
		return cb_buildReplacementEventWithSequenceData_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_;
	}

	static IntPtr n_BuildReplacementEventWithSequenceData_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sequence)
	{
		// Java owns both incoming references, so both lookups use DoNotTransfer and release
		// nothing. The ! only silences the nullable warning on the this lookup.
		global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence? sequence = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence> (native_sequence, JniHandleOwnership.DoNotTransfer);
		// Virtual call, so the managed subclass's override produces the replacement event.
		global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent? __ret = __this.BuildReplacementEventWithSequenceData (sequence);
		// The result goes back to Java as a new local reference, which the JNI caller then owns.
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='clear' and count(parameter)=0]"
	[Register ("clear", "()V", "")]
	public unsafe void Clear ()
	{
		// clear takes no arguments, so no argument array is built and null is passed instead.
		const string __id = "clear.()V";
		// Nonvirtual, so the clear declared on UserOperationEvent runs rather than any Java
		// subclass override.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='isEventFoundWithinABlock' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.text.BeforeTextChangedEventData']]"
	[Register ("isEventFoundWithinABlock", "(Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;)Z", "")]
	public unsafe bool IsEventFoundWithinABlock (global::Org.Eldevan.Aztec.Watchers.Event.Text.BeforeTextChangedEventData? data)
	{
		// The signature ends in Z, so Java returns a jboolean, which arrives here as a bool.
		const string __id = "isEventFoundWithinABlock.(Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null data is passed as Java null.
			__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// The Java isEventFoundWithinABlock declared on UserOperationEvent computes the
			// answer; nothing is decided on the managed side.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (data);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='isFound' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.sequence.UserOperationEvent.ObservedOperationResultType']]"
	[Register ("isFound", "(Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;)Z", "")]
	public unsafe bool IsFound (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType? resultType)
	{
		// resultType is one of the ObservedOperationResultType peers, such as SequenceFound, and
		// it is passed to isFound by its handle like any other Java object.
		const string __id = "isFound.(Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((resultType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultType).Handle);
			// Nonvirtual call; the Java boolean is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Keeps the enum wrapper reachable until the call returns.
			GC.KeepAlive (resultType);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached delegate for Java calls into IsUserOperationObservedInSequence, filled on first use
	/// by the connector below.
	/// </summary>
	static Delegate? cb_isUserOperationObservedInSequence_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_;
#pragma warning restore 0169
	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='isUserOperationObservedInSequence' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.sequence.EventSequence']]"
	[Register ("isUserOperationObservedInSequence", "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;", "GetIsUserOperationObservedInSequence_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_Handler")]
	public abstract global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType IsUserOperationObservedInSequence (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence? sequence);

	/// <summary>
	/// The connector named in the Register attribute for IsUserOperationObservedInSequence. It
	/// follows the same lazy create-then-reuse pattern as the BuildReplacementEventWithSequenceData
	/// connector.
	/// </summary>
	static Delegate GetIsUserOperationObservedInSequence_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_Handler ()
	{
		if (cb_isUserOperationObservedInSequence_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_ == null)
			cb_isUserOperationObservedInSequence_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IsUserOperationObservedInSequence_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_);
		return cb_isUserOperationObservedInSequence_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_;
	}

	static IntPtr n_IsUserOperationObservedInSequence_Lorg_eldevan_aztec_watchers_event_sequence_EventSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sequence)
	{
		// Both handles belong to the Java caller, so DoNotTransfer leaves them untouched.
		global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence? sequence = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence> (native_sequence, JniHandleOwnership.DoNotTransfer);
		// The managed override decides which ObservedOperationResultType constant the sequence
		// yields.
		global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType __ret = __this.IsUserOperationObservedInSequence (sequence);
		// The enum constant goes back to Java as a new local reference, the same way any
		// Java.Lang.Object result would.
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='isUserOperationPartiallyObservedInSequence' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.sequence.EventSequence']]"
	[Register ("isUserOperationPartiallyObservedInSequence", "(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Z", "")]
	public unsafe bool IsUserOperationPartiallyObservedInSequence (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence? sequence)
	{
		// Passes the sequence, or Java null, to the concrete Java
		// isUserOperationPartiallyObservedInSequence.
		const string __id = "isUserOperationPartiallyObservedInSequence.(Lorg/eldevan/aztec/watchers/event/sequence/EventSequence;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((sequence == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sequence).Handle);
			// Nonvirtual, so the Java answer comes from the method declared on UserOperationEvent.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (sequence);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/method[@name='needsClear' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.sequence.UserOperationEvent.ObservedOperationResultType']]"
	[Register ("needsClear", "(Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;)Z", "")]
	public unsafe bool NeedsClear (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType? resultType)
	{
		// needsClear takes an ObservedOperationResultType, for example SequenceFoundClearQueue,
		// and returns Java's boolean answer.
		const string __id = "needsClear.(Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((resultType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultType).Handle);
			// Nonvirtual call on the UserOperationEvent declaration; resultType is kept alive in
			// the finally block.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (resultType);
		}
	}

	/// <summary>
	/// This one table, keyed by the JNI class name, serves every instance method call, constructor
	/// and class lookup in UserOperationEvent.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/sequence/UserOperationEvent", typeof (UserOperationEvent));
	/// <summary>
	/// Returns the JNI class reference held by _members. The new modifier hides the inherited
	/// member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this table makes the base Java.Lang.Object resolve members against
	/// UserOperationEvent.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the JNI class of UserOperationEvent, which the runtime consults when deciding how to
	/// dispatch calls on this peer.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type registered in _members, here UserOperationEvent.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap an existing Java object; transfer says whether the
	/// peer takes over the given reference.
	/// </summary>
	protected UserOperationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/class[@name='ObservedOperationResultType']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType", DoNotGenerateAcw=true)]
	public sealed class ObservedOperationResultType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent.ObservedOperationResultType']/field[@name='SEQUENCE_FOUND']"
		[Register ("SEQUENCE_FOUND")]
		public static global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType SequenceFound {
			// Each read fetches the static enum field through JNI on every call. GetObject then
			// adopts the local reference and returns the peer.
			get {
				const string __id = "SEQUENCE_FOUND.Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent.ObservedOperationResultType']/field[@name='SEQUENCE_FOUND_CLEAR_QUEUE']"
		[Register ("SEQUENCE_FOUND_CLEAR_QUEUE")]
		public static global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType SequenceFoundClearQueue {
			// Same per-read lookup, for SEQUENCE_FOUND_CLEAR_QUEUE.
			get {
				const string __id = "SEQUENCE_FOUND_CLEAR_QUEUE.Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent.ObservedOperationResultType']/field[@name='SEQUENCE_NOT_FOUND']"
		[Register ("SEQUENCE_NOT_FOUND")]
		public static global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType SequenceNotFound {
			// Same per-read lookup, for SEQUENCE_NOT_FOUND.
			get {
				const string __id = "SEQUENCE_NOT_FOUND.Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A separate table for the nested enum, keyed by its $-qualified JNI name, which serves
		/// its static fields and methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType", typeof (ObservedOperationResultType));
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

		/// <summary>
		/// Internal, so only this assembly and the runtime wrap existing Java constants; other code
		/// cannot create new members of the enum.
		/// </summary>
		internal ObservedOperationResultType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/class[@name='ObservedOperationResultType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;", "")]
		public static unsafe global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType? ValueOf (string? p0)
		{
			// NewString makes a Java string local reference for the name. The finally block
			// deletes it whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call to the enum's valueOf. A Java enum rejects a name matching no
				// constant by throwing IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='UserOperationEvent']/class[@name='ObservedOperationResultType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;", "")]
		public static unsafe global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType?[]? Values ()
		{
			const string __id = "values.()[Lorg/eldevan/aztec/watchers/event/sequence/UserOperationEvent$ObservedOperationResultType;";
			// values() takes no arguments, so null stands in for the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the returned Java array into a managed array of
			// ObservedOperationResultType peers. TransferLocalRef lets it release the array's
			// local reference.
			return (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Eldevan.Aztec.Watchers.Event.Sequence.UserOperationEvent.ObservedOperationResultType));
		}
	}
}
}
