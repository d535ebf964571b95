// Stand-in for Mono.Android's Java.Util.Concurrent.IFuture peer interface and its invoker.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Future", "", "Java.Util.Concurrent.IFutureInvoker")]
	public interface IFuture : IJavaObject, IJavaPeerable
	{
		bool IsCancelled { [Register ("isCancelled", "()Z", "")] get; }

		bool IsDone { [Register ("isDone", "()Z", "")] get; }

		[Register ("cancel", "(Z)Z", "")]
		bool Cancel (bool mayInterruptIfRunning);

		/// <summary>
		/// Only the no-argument get is declared here, while Mono.Android's IFuture also binds
		/// get(long, TimeUnit) as a Get overload.
		/// </summary>
		[Register ("get", "()Ljava/lang/Object;", "")]
		Java.Lang.Object? Get ();
	}

	[Register ("java/util/concurrent/Future", DoNotGenerateAcw=true)]
	internal class IFutureInvoker : Java.Lang.Object, IFuture
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/concurrent/Future", typeof (IFutureInvoker));

		/// <summary>
		/// This stub never deletes this global class reference and makes no check in the
		/// constructor that the object implements Future; Mono.Android's invoker makes that check
		/// and deletes the reference when disposed.
		/// </summary>
		IntPtr class_ref;

		public override JniPeerMembers JniPeerMembers => _members;

		public IFutureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_isCancelled;
		public bool IsCancelled {
			get {
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCancelled);
			}
		}

		IntPtr id_isDone;
		public bool IsDone {
			get {
				if (id_isDone == IntPtr.Zero)
					id_isDone = JNIEnv.GetMethodID (class_ref, "isDone", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDone);
			}
		}

		IntPtr id_cancel_Z;
		public unsafe bool Cancel (bool mayInterruptIfRunning)
		{
			if (id_cancel_Z == IntPtr.Zero)
				id_cancel_Z = JNIEnv.GetMethodID (class_ref, "cancel", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mayInterruptIfRunning);
			return JNIEnv.CallBooleanMethod (Handle, id_cancel_Z, __args);
		}

		IntPtr id_get;
		public Java.Lang.Object? Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/Object;");
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}
	}
}
