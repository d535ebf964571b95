// Stand-in for the binding runtime's Java.Lang.Thread peer (java.lang.Thread) and its Thread.IUncaughtExceptionHandler
// interface with the invoker and handler that let a Java thread call a managed handler.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Thread", DoNotGenerateAcw=true)]
	public partial class Thread : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Thread", typeof (Thread));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static unsafe Thread CurrentThread ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("currentThread.()Ljava/lang/Thread;", null);
			return Java.Lang.Object.GetObject<Thread> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Read-only in this stub, while Mono.Android's Thread.Name also has a setter that calls
		/// setName.
		/// </summary>
		public unsafe string Name => JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;

		public static unsafe IUncaughtExceptionHandler? DefaultUncaughtExceptionHandler {
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultUncaughtExceptionHandler.()Ljava/lang/Thread$UncaughtExceptionHandler;", null);
				return Java.Lang.Object.GetObject<IUncaughtExceptionHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.StaticMethods.InvokeVoidMethod ("setDefaultUncaughtExceptionHandler.(Ljava/lang/Thread$UncaughtExceptionHandler;)V", __args);
				GC.KeepAlive (value);
			}
		}

		[Register ("java/lang/Thread$UncaughtExceptionHandler", "", "Java.Lang.Thread/IUncaughtExceptionHandlerInvoker")]
		public partial interface IUncaughtExceptionHandler : IJavaObject, IDisposable, IJavaPeerable
		{
			[Register ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler:Java.Lang.Thread/IUncaughtExceptionHandlerInvoker, AndroidHost")]
			void UncaughtException (Thread t, Throwable e);
		}

		[Register ("java/lang/Thread$UncaughtExceptionHandler", DoNotGenerateAcw=true)]
		internal partial class IUncaughtExceptionHandlerInvoker : Java.Lang.Object, IUncaughtExceptionHandler
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Thread$UncaughtExceptionHandler", typeof (IUncaughtExceptionHandlerInvoker));

			public override JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// This constructor does not check that the object implements
			/// Thread.UncaughtExceptionHandler, while Mono.Android's invoker does and throws
			/// InvalidCastException when it does not.
			/// </summary>
			public IUncaughtExceptionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			static Delegate? cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
#pragma warning disable 0169
			static Delegate GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler ()
			{
				if (cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == null)
					cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_);
				return cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
			}

			static void n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t, IntPtr native_e)
			{
				var __this = Java.Lang.Object.GetObject<IUncaughtExceptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var t = Java.Lang.Object.GetObject<Thread> (native_t, JniHandleOwnership.DoNotTransfer)!;
				var e = Java.Lang.Object.GetObject<Throwable> (native_e, JniHandleOwnership.DoNotTransfer)!;
				__this.UncaughtException (t, e);
			}
#pragma warning restore 0169

			public unsafe void UncaughtException (Thread t, Throwable e)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (t == null ? IntPtr.Zero : t.Handle);
				__args [1] = new JniArgumentValue (e == null ? IntPtr.Zero : e.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("uncaughtException.(Ljava/lang/Thread;Ljava/lang/Throwable;)V", this, __args);
			}
		}
	}
}
