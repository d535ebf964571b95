// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object (handle, registration, GetObject).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public partial class Object : IJavaObject, IDisposable, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public unsafe Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Peer.Bind (this, value, transfer);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var peer = (T?) JavaVM.GetPeer (handle, typeof (T));
			JNIEnv.Release (handle, transfer);
			return peer;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static Object? GetObject (IntPtr handle, JniHandleOwnership transfer) => GetObject<Object> (handle, transfer);

		public override unsafe string ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ()!;
			return JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Here Dispose(bool) releases the global reference itself. In Mono.Android it is empty, so
		/// an override that skips base behaves differently in this stub.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			Peer.Unbind (this, handle);
			handle = IntPtr.Zero;
		}
	}

	/// <summary>Binding and unbinding a peer to its Java-side object, shared by Object and Throwable.</summary>
	static class Peer
	{
		internal static IntPtr Bind (IJavaPeerable peer, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			var global = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
				JavaVM.Register (JavaVM.Target (global)!, peer);
			return global;
		}

		internal static void Unbind (IJavaPeerable peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			JavaVM.Unregister (JavaVM.Target (handle)!, peer);
			JNIEnv.DeleteGlobalRef (handle);
		}
	}
}
