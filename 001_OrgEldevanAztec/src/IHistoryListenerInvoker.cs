/*
 * Connects the Java IHistoryListener interface with managed code for its four callbacks: onUndo,
 * onRedo, onUndoEnabled and onRedoEnabled. For a call from Java into a managed listener, each
 * Get...Handler method supplies a delegate to a static n_ method. That method finds the managed
 * object for the Java handle and calls the matching interface method on it. For a call from
 * managed code on this invoker, each method looks up its Java method ID once on the wrapped
 * object's class (class_ref), caches it, and calls the Java object through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec {
	/// <summary>
	/// Wraps a Java object that implements IHistoryListener, and holds the handlers through which
	/// Java reaches a managed implementation when the editor's undo and redo state changes.
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/IHistoryListener", DoNotGenerateAcw=true)]
	internal class IHistoryListenerInvoker : global::Java.Lang.Object, IHistoryListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/IHistoryListener", typeof (IHistoryListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, used to resolve the method IDs
		/// below. It is freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IHistoryListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHistoryListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.IHistoryListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so an object that is not an IHistoryListener
		/// is rejected before it is wrapped.
		/// </summary>
		public IHistoryListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and kept in a static field, so every request gets the same
		/// delegate.
		/// </summary>
		static Delegate? cb_onRedo;
#pragma warning disable 0169
		static Delegate GetOnRedoHandler ()
		{
			// CreateDelegate wraps n_OnRedo in the runtime's handling for calls that come from
			// Java.
			if (cb_onRedo == null)
				cb_onRedo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRedo);
			return cb_onRedo;
		}

		static void n_OnRedo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle with the Java caller. The ! asserts a non-null peer,
			// and without one the next line throws NullReferenceException.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.IHistoryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRedo ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call, then the cached ID of Java onRedo for this instance.
		/// </summary>
		IntPtr id_onRedo;
		public unsafe void OnRedo ()
		{
			// Resolved on the object's own class on first use. Later calls skip the lookup.
			if (id_onRedo == IntPtr.Zero)
				id_onRedo = JNIEnv.GetMethodID (class_ref, "onRedo", "()V");
			// A virtual JNI call, so the Java object's own onRedo runs.
			JNIEnv.CallVoidMethod (Handle, id_onRedo);
		}

		static Delegate? cb_onRedoEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate as the redo handler, for onRedoEnabled.
		/// </summary>
		static Delegate GetOnRedoEnabledHandler ()
		{
			if (cb_onRedoEnabled == null)
				cb_onRedoEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRedoEnabled);
			return cb_onRedoEnabled;
		}

		static void n_OnRedoEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.IHistoryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRedoEnabled ();
		}
#pragma warning restore 0169

		IntPtr id_onRedoEnabled;
		public unsafe void OnRedoEnabled ()
		{
			// The ID is looked up once per instance by name and the "()V" signature.
			if (id_onRedoEnabled == IntPtr.Zero)
				id_onRedoEnabled = JNIEnv.GetMethodID (class_ref, "onRedoEnabled", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRedoEnabled);
		}

		static Delegate? cb_onUndo;
#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate for onUndo, built the same way as the other three.
		/// </summary>
		static Delegate GetOnUndoHandler ()
		{
			if (cb_onUndo == null)
				cb_onUndo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUndo);
			return cb_onUndo;
		}

		static void n_OnUndo (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the borrowed Java receiver to its managed listener before calling OnUndo.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.IHistoryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUndo ();
		}
#pragma warning restore 0169

		IntPtr id_onUndo;
		public unsafe void OnUndo ()
		{
			if (id_onUndo == IntPtr.Zero)
				id_onUndo = JNIEnv.GetMethodID (class_ref, "onUndo", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onUndo);
		}

		static Delegate? cb_onUndoEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate for onUndoEnabled.
		/// </summary>
		static Delegate GetOnUndoEnabledHandler ()
		{
			if (cb_onUndoEnabled == null)
				cb_onUndoEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUndoEnabled);
			return cb_onUndoEnabled;
		}

		static void n_OnUndoEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.IHistoryListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUndoEnabled ();
		}
#pragma warning restore 0169

		IntPtr id_onUndoEnabled;
		public unsafe void OnUndoEnabled ()
		{
			// Cached per instance, like the other three method IDs.
			if (id_onUndoEnabled == IntPtr.Zero)
				id_onUndoEnabled = JNIEnv.GetMethodID (class_ref, "onUndoEnabled", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onUndoEnabled);
		}
	}
}
