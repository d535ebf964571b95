/*
 * Lets managed code call a Java object that implements IEventInjector, and lets Java call into a
 * managed implementation of it. The constructor checks the handle against the interface and keeps
 * a global reference to the object's own class. On the first ExecuteEvent the Java method is
 * looked up on that class and its id cached, then it is called with the event's handle. In the
 * other direction, the handler delegate is built once on first request, and n_ExecuteEvent turns
 * both JNI handles into managed objects before calling ExecuteEvent on the managed peer. Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event {
	/// <summary>
	/// Wraps a Java object that implements IEventInjector, and holds the handler through which the
	/// observation queue hands a replacement event to a managed injector.
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/IEventInjector", DoNotGenerateAcw=true)]
	internal class IEventInjectorInvoker : global::Java.Lang.Object, IEventInjector {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/IEventInjector", typeof (IEventInjectorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's own runtime class, held in class_ref, rather than the
			// interface class that _members refers to.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's runtime class. It is created in the
		/// constructor, used for the method lookup in ExecuteEvent and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IEventInjector? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventInjector> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle. A Java object that does not
		/// implement the interface raises InvalidCastException naming both types, so it is never
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.watchers.event.IEventInjector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, together with zeroing the field afterwards, makes a repeated Dispose
			// harmless, because the global reference is deleted only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventInjectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// call. It is promoted to a global reference so that class_ref outlives this
			// constructor, and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_;
#pragma warning disable 0169
		static Delegate GetExecuteEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_Handler ()
		{
			// Built on first request and kept in a static field, so every request gets the same
			// delegate and the field keeps it alive for as long as Java may call it.
			if (cb_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_ == null)
				cb_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExecuteEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_);
			return cb_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_;
		}

		static void n_ExecuteEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			// DoNotTransfer is used because both handles belong to the Java caller, so neither
			// wrapper deletes them.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.IEventInjector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteEvent (data);
		}
#pragma warning restore 0169

		IntPtr id_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_;
		public unsafe void ExecuteEvent (global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent data)
		{
			// Zero means the method has not been looked up yet. After the first call the id is
			// reused for the life of this invoker.
			if (id_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_ == IntPtr.Zero)
				id_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_ = JNIEnv.GetMethodID (class_ref, "executeEvent", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// A null event reaches Java as a null reference.
			__args [0] = new JValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			JNIEnv.CallVoidMethod (Handle, id_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_, __args);
		}
	}
}
