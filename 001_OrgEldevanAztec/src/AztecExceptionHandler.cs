/*
 * Exposes a Java uncaught-exception handler built around an editor view, and the helper interface
 * it consults, to managed code through JNI. The handler's constructor passes a helper and an
 * editor to Java as handles. The handler implements Thread.IUncaughtExceptionHandler, and each of
 * its calls is forwarded to the Java object through the shared member table. RestoreDefaultHandler
 * and UncaughtException do no work in managed code, so what they install or log is decided on the
 * Java side. The nested invoker lets a Java-implemented helper be called as
 * IExceptionHandlerHelper. The static handler path lets Java call ShouldLog on a managed helper
 * and receive its bool.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec {
	[global::Android.Runtime.Register ("org/eldevan/aztec/AztecExceptionHandler", DoNotGenerateAcw=true)]
	public sealed class AztecExceptionHandler : global::Java.Lang.Object, global::Java.Lang.Thread.IUncaughtExceptionHandler {
		/// <summary>
		/// Java class handle from the static member table, shared by every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		override protected IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
			
		override protected global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns and later
		/// releases it.
		/// </summary>
		internal AztecExceptionHandler (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/eldevan/aztec/AztecExceptionHandler$ExceptionHandlerHelper;Lorg/eldevan/aztec/AztecText;)V", "")]
		public unsafe AztecExceptionHandler (global::Org.Eldevan.Aztec.AztecExceptionHandler.IExceptionHandlerHelper logHelper, global::Org.Eldevan.Aztec.AztecText visualEditor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object was already created, so no second instance
			// is made.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Two stack slots hold the arguments in constructor order; a null helper or editor
				// becomes a null Java reference, otherwise its Java handle is passed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (logHelper == null ? IntPtr.Zero : ((global::Java.Lang.Object) logHelper).Handle);
				__args [1] = new JniArgumentValue (visualEditor == null ? IntPtr.Zero : ((global::Java.Lang.Object) visualEditor).Handle);
				// Two-phase creation with the same argument array in both calls: the Java object
				// is made, its local reference is adopted by SetHandle, and construction is then
				// completed. The signature string must match the Java constructor in all three
				// steps.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lorg/eldevan/aztec/AztecExceptionHandler$ExceptionHandlerHelper;Lorg/eldevan/aztec/AztecText;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/eldevan/aztec/AztecExceptionHandler$ExceptionHandlerHelper;Lorg/eldevan/aztec/AztecText;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned, so
				// neither handle is released while Java reads it.
				global::System.GC.KeepAlive (logHelper);
				global::System.GC.KeepAlive (visualEditor);
			}
		}

		/// <summary>
		/// Per-type table caching the handler's Java class and method IDs; each JNI call on the
		/// outer class looks up its method here by name-and-signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecExceptionHandler", typeof (AztecExceptionHandler));
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecExceptionHandler']/method[@name='restoreDefaultHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restoreDefaultHandler", "()V", "")]
		public unsafe void RestoreDefaultHandler ()
		{
			const string __id = "restoreDefaultHandler.()V";
			// The method takes no arguments, so null is passed for the argument array; the
			// nonvirtual call runs this class's own Java method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecExceptionHandler']/method[@name='uncaughtException' and count(parameter)=2 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "")]
		public unsafe void UncaughtException (global::Java.Lang.Thread thread, global::Java.Lang.Throwable ex)
		{
			const string __id = "uncaughtException.(Ljava/lang/Thread;Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (thread == null ? IntPtr.Zero : ((global::Java.Lang.Object) thread).Handle);
				// Throwable exposes Handle directly, so no cast is needed; a null exception is
				// sent as a null reference.
				__args [1] = new JniArgumentValue (ex == null ? IntPtr.Zero : ex.Handle);
				// Unlike the nonvirtual calls elsewhere in this class, this call dispatches
				// virtually on the Java object, as fits an interface method.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps thread and exception reachable until the Java call has returned.
				global::System.GC.KeepAlive (thread);
				global::System.GC.KeepAlive (ex);
			}
		}

		/// <summary>
		/// Adapts a Java object that implements the helper interface so managed code can call
		/// ShouldLog on it; the interface's Register attribute names this class for that role.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecExceptionHandler$ExceptionHandlerHelper", DoNotGenerateAcw=true)]
		internal class IExceptionHandlerHelperInvoker : global::Java.Lang.Object, global::Org.Eldevan.Aztec.AztecExceptionHandler.IExceptionHandlerHelper {
			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class, used to resolve
			/// method IDs; released in Dispose.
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

			public static new AztecExceptionHandler.IExceptionHandlerHelper GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<AztecExceptionHandler.IExceptionHandlerHelper> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor receives the handle, so an object that does not
			/// implement the helper interface raises InvalidCastException instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecExceptionHandler.ExceptionHandlerHelper"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference and zeroes it, so a repeated Dispose does not delete it
			/// again; the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IExceptionHandlerHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference lasts only for the current JNI frame; a global copy
				// keeps it valid until Dispose, and the local copy is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_shouldLog_Ljava_lang_Throwable_;
			/// <summary>
			/// Builds the JNI callback delegate once and caches it statically; the cast fixes the
			/// native signature the delegate is marshalled with, and the interface's Register
			/// attribute names this method for binding Java's shouldLog.
			/// </summary>
			static Delegate GetShouldLog_Ljava_lang_Throwable_Handler ()
			{
				if (cb_shouldLog_Ljava_lang_Throwable_ == null)
					cb_shouldLog_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ShouldLog_Ljava_lang_Throwable_);
				return cb_shouldLog_Ljava_lang_Throwable_;
			}

			/// <summary>
			/// Java-to-managed path: both the helper and the exception are looked up without taking
			/// ownership of their references, then the managed ShouldLog result is returned to Java
			/// as its boolean.
			/// </summary>
			static bool n_ShouldLog_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ex)
			{
				global::Org.Eldevan.Aztec.AztecExceptionHandler.IExceptionHandlerHelper __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecExceptionHandler.IExceptionHandlerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Throwable ex = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_ex, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.ShouldLog (ex);
				return __ret;
			}

#pragma warning disable 0169
			IntPtr id_shouldLog_Ljava_lang_Throwable_;
			public unsafe bool ShouldLog (global::Java.Lang.Throwable ex)
			{
				// The method ID is resolved on the wrapped object's own class on the first call
				// and cached per instance; zero means not yet resolved.
				if (id_shouldLog_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_shouldLog_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "shouldLog", "(Ljava/lang/Throwable;)Z");
				JValue* __args = stackalloc JValue [1];
				// The exception is wrapped as a JNI value holding its Java reference for the
				// single argument slot.
				__args [0] = new JValue (ex);
				// Calls shouldLog on the wrapped Java object and returns its Java boolean as a
				// managed bool.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_shouldLog_Ljava_lang_Throwable_, __args);
				return __ret;
			}
#pragma warning restore 0169

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecExceptionHandler$ExceptionHandlerHelper", typeof (IExceptionHandlerHelperInvoker));
		}

		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecExceptionHandler$ExceptionHandlerHelper", "", "Org.Eldevan.Aztec.AztecExceptionHandler/IExceptionHandlerHelperInvoker")]
		public interface IExceptionHandlerHelper : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecExceptionHandler.ExceptionHandlerHelper']/method[@name='shouldLog' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register ("shouldLog", "(Ljava/lang/Throwable;)Z", "GetShouldLog_Ljava_lang_Throwable_Handler:Org.Eldevan.Aztec.AztecExceptionHandler/IExceptionHandlerHelperInvoker, AztecEditor-Android")]
			bool ShouldLog (global::Java.Lang.Throwable ex);
		}
	}
}
