/*
 * Lets managed code call a Java object that implements MediaFormatStrategy, and lets Java call a
 * managed implementation of it. The constructor checks the handle's type first, then keeps a
 * global reference to the object's runtime class. Outbound calls look up their method ID against
 * that class once per instance, invoke it through JNI and wrap the returned object. Inbound, the
 * Handler methods named in the interface's Register attributes return cached delegates to static
 * n_ methods, which find the managed peer, call it and return the result as a local JNI handle.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Net.Selrovio.Androidtranscoder.Format {
	[Register ("net/selrovio/androidtranscoder/format/MediaFormatStrategy", DoNotGenerateAcw=true)]
	internal class IMediaFormatStrategyInvoker : global::Java.Lang.Object, IMediaFormatStrategy {
		IntPtr class_ref;

		public static IMediaFormatStrategy GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMediaFormatStrategy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor's argument, so a handle of the wrong Java type throws
			// InvalidCastException before any peer is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selrovio.androidtranscoder.format.MediaFormatStrategy"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediaFormatStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IMediaFormatStrategyInvoker.Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid for the current JNI frame,
			// so it is promoted to a global one that can outlive the constructor. The local one is
			// then deleted so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_createAudioOutputFormat_Landroid_media_MediaFormat_;
#pragma warning disable 0169
		static Delegate GetCreateAudioOutputFormat_Landroid_media_MediaFormat_Handler ()
		{
			// The delegate is built on first request and kept in a static field, so every later
			// request reuses that same delegate.
			if (cb_createAudioOutputFormat_Landroid_media_MediaFormat_ == null)
				cb_createAudioOutputFormat_Landroid_media_MediaFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAudioOutputFormat_Landroid_media_MediaFormat_);
			return cb_createAudioOutputFormat_Landroid_media_MediaFormat_;
		}

		static IntPtr n_CreateAudioOutputFormat_Landroid_media_MediaFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both handles owned by the Java caller, so the wrappers neither
			// take nor free them.
			IMediaFormatStrategy __this = Java.Lang.Object.GetObject<Net.Selrovio.Androidtranscoder.Format.IMediaFormatStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Media.MediaFormat p0 = Java.Lang.Object.GetObject<Android.Media.MediaFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a local reference, which becomes the Java method's
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.CreateAudioOutputFormat (p0));
		}
#pragma warning restore 0169

		IntPtr id_createAudioOutputFormat_Landroid_media_MediaFormat_;
		public unsafe Android.Media.MediaFormat CreateAudioOutputFormat (Android.Media.MediaFormat p0)
		{
			// A zero ID means not yet resolved. The lookup uses class_ref, the object's runtime
			// class, and the ID is cached on this instance.
			if (id_createAudioOutputFormat_Landroid_media_MediaFormat_ == IntPtr.Zero)
				id_createAudioOutputFormat_Landroid_media_MediaFormat_ = JNIEnv.GetMethodID (class_ref, "createAudioOutputFormat", "(Landroid/media/MediaFormat;)Landroid/media/MediaFormat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the wrapper ownership of the local reference that
			// CallObjectMethod returns.
			Android.Media.MediaFormat __ret = Java.Lang.Object.GetObject<Android.Media.MediaFormat> (JNIEnv.CallObjectMethod (((Java.Lang.Object) this).Handle, id_createAudioOutputFormat_Landroid_media_MediaFormat_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_createVideoOutputFormat_Landroid_media_MediaFormat_;
#pragma warning disable 0169
		static Delegate GetCreateVideoOutputFormat_Landroid_media_MediaFormat_Handler ()
		{
			if (cb_createVideoOutputFormat_Landroid_media_MediaFormat_ == null)
				cb_createVideoOutputFormat_Landroid_media_MediaFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateVideoOutputFormat_Landroid_media_MediaFormat_);
			return cb_createVideoOutputFormat_Landroid_media_MediaFormat_;
		}

		static IntPtr n_CreateVideoOutputFormat_Landroid_media_MediaFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMediaFormatStrategy __this = Java.Lang.Object.GetObject<Net.Selrovio.Androidtranscoder.Format.IMediaFormatStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Media.MediaFormat p0 = Java.Lang.Object.GetObject<Android.Media.MediaFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateVideoOutputFormat (p0));
		}
#pragma warning restore 0169

		IntPtr id_createVideoOutputFormat_Landroid_media_MediaFormat_;
		public unsafe Android.Media.MediaFormat CreateVideoOutputFormat (Android.Media.MediaFormat p0)
		{
			// Same lazy, per-instance method ID lookup as the audio call, using the video method's
			// name and the same signature.
			if (id_createVideoOutputFormat_Landroid_media_MediaFormat_ == IntPtr.Zero)
				id_createVideoOutputFormat_Landroid_media_MediaFormat_ = JNIEnv.GetMethodID (class_ref, "createVideoOutputFormat", "(Landroid/media/MediaFormat;)Landroid/media/MediaFormat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			Android.Media.MediaFormat __ret = Java.Lang.Object.GetObject<Android.Media.MediaFormat> (JNIEnv.CallObjectMethod (((Java.Lang.Object) this).Handle, id_createVideoOutputFormat_Landroid_media_MediaFormat_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Names the Java interface type. java_class_ref is derived from it for Validate's instance
		/// check, and ThresholdType reports its managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selrovio/androidtranscoder/format/MediaFormatStrategy", typeof (IMediaFormatStrategyInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
