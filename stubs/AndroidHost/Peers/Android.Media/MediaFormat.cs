// Stand-in for Mono.Android's Android.Media.MediaFormat peer: the members a format strategy uses.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Media
{
	[Register ("android/media/MediaFormat", DoNotGenerateAcw=true)]
	public sealed class MediaFormat : Java.Lang.Object
	{
		public const string KeyMime = "mime";
		public const string KeyWidth = "width";
		public const string KeyHeight = "height";
		public const string KeyBitRate = "bitrate";
		public const string KeyFrameRate = "frame-rate";
		public const string KeyIFrameInterval = "i-frame-interval";
		public const string KeySampleRate = "sample-rate";
		public const string KeyChannelCount = "channel-count";
		public const string MimetypeVideoAvc = "video/avc";
		public const string MimetypeAudioAac = "audio/mp4a-latm";

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/media/MediaFormat", typeof (MediaFormat));

		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Mono.Android also has a public parameterless MediaFormat constructor; here there is
		/// none, so an instance comes only from CreateVideoFormat, CreateAudioFormat or a Java-side
		/// handle.
		/// </summary>
		internal MediaFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static unsafe MediaFormat CreateVideoFormat (string mime, int width, int height)
		{
			var native_mime = JNIEnv.NewString (mime);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_mime);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				return GetObject<MediaFormat> (_members.StaticMethods.InvokeObjectMethod ("createVideoFormat.(Ljava/lang/String;II)Landroid/media/MediaFormat;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_mime);
			}
		}

		public static unsafe MediaFormat CreateAudioFormat (string mime, int sampleRate, int channelCount)
		{
			var native_mime = JNIEnv.NewString (mime);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_mime);
				__args [1] = new JniArgumentValue (sampleRate);
				__args [2] = new JniArgumentValue (channelCount);
				return GetObject<MediaFormat> (_members.StaticMethods.InvokeObjectMethod ("createAudioFormat.(Ljava/lang/String;II)Landroid/media/MediaFormat;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_mime);
			}
		}

		public unsafe bool ContainsKey (string name)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsKey.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public unsafe int GetInteger (string name)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getInteger.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public unsafe string? GetString (string name)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getString.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public unsafe void SetInteger (string name, int value)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setInteger.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
