/*
 * Exposes a Java content-change watcher and its observer callback interface to managed code
 * through JNI. The watcher keeps no managed state. Each of its calls resolves the Java method
 * through the shared static member table and runs it on the Java object behind Handle, so the Java
 * side holds the observer list. The nested invoker lets a Java-implemented observer be called
 * through the managed interface. It caches the object's Java class as a global reference and
 * resolves onContentChanged on first use. The static handler path works the other way, routing a
 * Java call to onContentChanged into a managed implementation of the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec {
	[global::Android.Runtime.Register ("org/eldevan/aztec/AztecContentChangeWatcher", DoNotGenerateAcw=true)]
	public sealed class AztecContentChangeWatcher : global::Java.Lang.Object {
		/// <summary>
		/// Returns the Java class handle held by the static member table, so it belongs to the type
		/// and is shared by every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this type's own Java class and managed type, taken from
		/// the same member table as class_ref.
		/// </summary>
		override protected IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
			
		override protected global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over the
		/// passed reference and releases it later.
		/// </summary>
		internal AztecContentChangeWatcher (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AztecContentChangeWatcher ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, so construction stops
			// rather than creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;
			// Creation has two phases that must stay in this order: StartCreateInstance makes the
			// Java object for the "()V" constructor, SetHandle takes ownership of its local
			// reference, and FinishCreateInstance completes the constructor with the handle
			// already attached.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Per-type table that caches the Java class and method IDs; every JNI call on the outer
		/// class goes through it, so its class name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecContentChangeWatcher", typeof (AztecContentChangeWatcher));
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecContentChangeWatcher']/method[@name='registerObserver' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecContentChangeWatcher.AztecTextChangeObserver']]"
		[global::Android.Runtime.Register ("registerObserver", "(Lorg/eldevan/aztec/AztecContentChangeWatcher$AztecTextChangeObserver;)V", "")]
		public unsafe void RegisterObserver (global::Org.Eldevan.Aztec.AztecContentChangeWatcher.IAztecTextChangeObserver observer)
		{
			// The key is the Java method name joined to its JNI signature with a dot; the member
			// table uses it to look up and cache the method ID.
			const string __id = "registerObserver.(Lorg/eldevan/aztec/AztecContentChangeWatcher$AztecTextChangeObserver;)V";
			try {
				// One stack slot holds the single argument: a null observer is sent as a null Java
				// reference, otherwise as the observer's Java handle, so any managed observer must
				// be backed by a Java object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				// The nonvirtual call runs exactly this class's Java method without virtual
				// dispatch.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the observer reachable until the Java call has returned, so its handle is
				// not released while Java is still using it.
				global::System.GC.KeepAlive (observer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecContentChangeWatcher']/method[@name='unregisterObserver' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecContentChangeWatcher.AztecTextChangeObserver']]"
		[global::Android.Runtime.Register ("unregisterObserver", "(Lorg/eldevan/aztec/AztecContentChangeWatcher$AztecTextChangeObserver;)V", "")]
		public unsafe void UnregisterObserver (global::Org.Eldevan.Aztec.AztecContentChangeWatcher.IAztecTextChangeObserver observer)
		{
			// Marshals its argument exactly as RegisterObserver does; what happens for an observer
			// that was never registered is up to the Java method.
			const string __id = "unregisterObserver.(Lorg/eldevan/aztec/AztecContentChangeWatcher$AztecTextChangeObserver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Adapts a Java object that implements the observer interface so managed code can call it
		/// as IAztecTextChangeObserver; the interface's Register attribute names this class for
		/// that role.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecContentChangeWatcher$AztecTextChangeObserver", DoNotGenerateAcw=true)]
		internal class IAztecTextChangeObserverInvoker : global::Java.Lang.Object, global::Org.Eldevan.Aztec.AztecContentChangeWatcher.IAztecTextChangeObserver {
			/// <summary>
			/// Global reference to the wrapped object's actual runtime class, unlike
			/// java_class_ref, which is the interface class from the member table.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			public static new AztecContentChangeWatcher.IAztecTextChangeObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<AztecContentChangeWatcher.IAztecTextChangeObserver> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor receives the handle, so a Java object that does not
			/// implement the interface raises InvalidCastException instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecContentChangeWatcher.AztecTextChangeObserver"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference and zeroes it, so a repeated Dispose does not delete it
			/// twice; the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAztecTextChangeObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. Promoting it to a global reference and deleting the local copy keeps it
				// usable until Dispose.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onContentChanged;
			/// <summary>
			/// Creates the JNI callback delegate once and caches it in a static field; the
			/// interface's Register attribute names this method, which binds Java calls to
			/// onContentChanged to n_OnContentChanged.
			/// </summary>
			static Delegate GetOnContentChangedHandler ()
			{
				if (cb_onContentChanged == null)
					cb_onContentChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnContentChanged);
				return cb_onContentChanged;
			}

			/// <summary>
			/// Entry point from Java: finds the managed object for native__this without taking
			/// ownership of the reference, then calls its OnContentChanged.
			/// </summary>
			static void n_OnContentChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<AztecContentChangeWatcher.IAztecTextChangeObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnContentChanged ();
			}

#pragma warning disable 0169
			IntPtr id_onContentChanged;
			public unsafe void OnContentChanged ()
			{
				// The method ID is resolved on the wrapped object's own class on the first call
				// and cached per instance; zero means not yet resolved.
				if (id_onContentChanged == IntPtr.Zero)
					id_onContentChanged = JNIEnv.GetMethodID (class_ref, "onContentChanged", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onContentChanged);
			}
#pragma warning restore 0169

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecContentChangeWatcher$AztecTextChangeObserver", typeof (IAztecTextChangeObserverInvoker));
		}

		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecContentChangeWatcher$AztecTextChangeObserver", "", "Org.Eldevan.Aztec.AztecContentChangeWatcher/IAztecTextChangeObserverInvoker")]
		public interface IAztecTextChangeObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecContentChangeWatcher.AztecTextChangeObserver']/method[@name='onContentChanged' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onContentChanged", "()V", "GetOnContentChangedHandler:Org.Eldevan.Aztec.AztecContentChangeWatcher/IAztecTextChangeObserverInvoker, AztecEditor-Android")]
			void OnContentChanged ();
		}
	}
}
