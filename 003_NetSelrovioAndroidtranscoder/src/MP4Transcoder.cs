/*
 * Lets C# code drive a Java media transcoder and receive its callbacks through JNI. A single
 * peer-member table, keyed by the Java class name, resolves the class and every method call made
 * from managed code. Instance calls the Java static getInstance, and each TranscodeVideo overload
 * converts its managed arguments to JNI values, calls the Java virtual method and wraps the
 * returned Future. Each overload is paired with a cached delegate and a static n_ entry point, so
 * Java calls on a managed subclass reach the C# override. The nested IListener declares four
 * transcoding callbacks, and IListenerInvoker lets managed code call a listener that exists only
 * on the Java side.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;
using Java.Util.Concurrent;
using Net.Selrovio.Androidtranscoder.Format;

namespace Net.Selrovio.Androidtranscoder
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.selrovio.androidtranscoder']/class[@name='MediaTranscoder']"
    [global::Android.Runtime.Register("net/selrovio/androidtranscoder/MediaTranscoder", DoNotGenerateAcw=true)]
    public class MediaTranscoder : global::Java.Lang.Object {

        /// <summary>
        /// Shared by every member of this class: it resolves the Java class by its JNI name and
        /// caches the method lookups that the Invoke calls below perform by "name.signature" key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/selrovio/androidtranscoder/MediaTranscoder", typeof (MediaTranscoder));

        /// <summary>
        /// Handle of the Java class object held by the peer members; 'new' hides the inherited
        /// member of the same name.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// binding stands for, so it can tell an exact instance from a managed subclass when
        /// dispatching.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer states whether this wrapper takes
        /// over the incoming reference (for example TransferLocalRef) or leaves it with the caller.
        /// </summary>
        protected MediaTranscoder (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public static unsafe global::Net.Selrovio.Androidtranscoder.MediaTranscoder Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='net.selrovio.androidtranscoder']/class[@name='MediaTranscoder']/method[@name='getInstance' and count(parameter)=0]"
            [Register ("getInstance", "()Lnet/selrovio/androidtranscoder/MediaTranscoder;", "")]
            get {
                // Every read calls Java again rather than caching a field; TransferLocalRef hands
                // the returned local reference to the wrapper so it is freed with it.
                return global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lnet/selrovio/androidtranscoder/MediaTranscoder;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

		/// <summary>
		/// Delegate cache for the four-argument file-descriptor overload; stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_transcodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the matching TranscodeVideo;
		/// the runtime calls it when binding the Java method to managed code. The delegate is
		/// created once and then reused, and its Func shape is JNIEnv, this, four argument handles,
		/// and an IntPtr result.
		/// </summary>
		static Delegate GetTranscodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_Handler ()
		{
			if (cb_transcodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_ == null)
				cb_transcodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TranscodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_);
			return cb_transcodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_;
		}

		/// <summary>
		/// Entry point when Java invokes transcodeVideo on an object backed by a managed subclass.
		/// Each incoming handle is wrapped with DoNotTransfer because the JNI caller still owns
		/// those references; the call then goes through the virtual method so an override runs.
		/// </summary>
		static IntPtr n_TranscodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inFileDescriptor, IntPtr native_outPath, IntPtr native_outFormatStrategy, IntPtr native_listener)
		{
			global::Net.Selrovio.Androidtranscoder.MediaTranscoder __this = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.FileDescriptor inFileDescriptor = global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (native_inFileDescriptor, JniHandleOwnership.DoNotTransfer);
			string outPath = global::Android.Runtime.JNIEnv.GetString (native_outPath, JniHandleOwnership.DoNotTransfer);
			global::Net.Selrovio.Androidtranscoder.Format.IMediaFormatStrategy outFormatStrategy = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.Format.IMediaFormatStrategy> (native_outFormatStrategy, JniHandleOwnership.DoNotTransfer);
			global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener listener = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The managed Future is turned back into a new local reference, which is what the Java
			// caller receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TranscodeVideo (inFileDescriptor, outPath, outFormatStrategy, listener));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selrovio.androidtranscoder']/class[@name='MediaTranscoder']/method[@name='transcodeVideo' and count(parameter)=4 and parameter[1][@type='java.io.FileDescriptor'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.selrovio.androidtranscoder.format.MediaFormatStrategy'] and parameter[4][@type='net.selrovio.androidtranscoder.MediaTranscoder.Listener']]"
		[Register ("transcodeVideo", "(Ljava/io/FileDescriptor;Ljava/lang/String;Lnet/selrovio/androidtranscoder/format/MediaFormatStrategy;Lnet/selrovio/androidtranscoder/MediaTranscoder$Listener;)Ljava/util/concurrent/Future;", "GetTranscodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture TranscodeVideo (global::Java.IO.FileDescriptor inFileDescriptor, string outPath, global::Net.Selrovio.Androidtranscoder.Format.IMediaFormatStrategy outFormatStrategy, global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener listener)
		{
			// Creates a Java string for the path; it is a local reference that must be released,
			// which the finally block does.
			var native_outPath = JNIEnv.NewString (outPath);
			try {
				// Four slots on the stack, filled in the exact order of the JNI signature:
				// descriptor, path, strategy, listener.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((inFileDescriptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inFileDescriptor).Handle);
				__args [1] = new JniArgumentValue (native_outPath);
				__args [2] = new JniArgumentValue ((outFormatStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outFormatStrategy).Handle);
				__args [3] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Virtual invocation, so a Java subclass's override of transcodeVideo is honoured;
				// the lookup key is the method name joined to its JNI signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transcodeVideo.(Ljava/io/FileDescriptor;Ljava/lang/String;Lnet/selrovio/androidtranscoder/format/MediaFormatStrategy;Lnet/selrovio/androidtranscoder/MediaTranscoder$Listener;)Ljava/util/concurrent/Future;", this, __args);
				// The Future's local reference is handed to the wrapper, so no separate delete is
				// needed for it.
				var __r = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				// Runs whether or not the Java call threw, so the path string's local reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_outPath);
				// Keeps the managed wrappers reachable until the Java call has returned, so their
				// handles cannot be collected while Java is still using them.
				GC.KeepAlive (inFileDescriptor);
				GC.KeepAlive (outFormatStrategy);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument overload that takes no format strategy.
		/// </summary>
		static Delegate cb_transcodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the four-argument handler, but the Func has one fewer IntPtr
		/// argument to match the shorter Java signature.
		/// </summary>
		static Delegate GetTranscodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_Handler ()
		{
			if (cb_transcodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_ == null)
				cb_transcodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TranscodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_);
			return cb_transcodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_;
		}

		/// <summary>
		/// Java-to-managed entry for the three-argument overload; handles are borrowed, not owned,
		/// and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_TranscodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inFileDescriptor, IntPtr native_outPath, IntPtr native_listener)
		{
			global::Net.Selrovio.Androidtranscoder.MediaTranscoder __this = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.FileDescriptor inFileDescriptor = global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (native_inFileDescriptor, JniHandleOwnership.DoNotTransfer);
			string outPath = global::Android.Runtime.JNIEnv.GetString (native_outPath, JniHandleOwnership.DoNotTransfer);
			global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener listener = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TranscodeVideo (inFileDescriptor, outPath, listener));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selrovio.androidtranscoder']/class[@name='MediaTranscoder']/method[@name='transcodeVideo' and count(parameter)=3 and parameter[1][@type='java.io.FileDescriptor'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.selrovio.androidtranscoder.MediaTranscoder.Listener']]"
		[Register ("transcodeVideo", "(Ljava/io/FileDescriptor;Ljava/lang/String;Lnet/selrovio/androidtranscoder/MediaTranscoder$Listener;)Ljava/util/concurrent/Future;", "GetTranscodeVideo_Ljava_io_FileDescriptor_Ljava_lang_String_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture TranscodeVideo (global::Java.IO.FileDescriptor inFileDescriptor, string outPath, global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener listener)
		{
			// Only the output path needs a new Java string here; it is released in the finally
			// block.
			var native_outPath = JNIEnv.NewString (outPath);
			try {
				// Three slots matching the signature order: descriptor, path, listener.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inFileDescriptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inFileDescriptor).Handle);
				__args [1] = new JniArgumentValue (native_outPath);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Dispatches virtually to the Java transcodeVideo whose signature has no strategy
				// parameter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transcodeVideo.(Ljava/io/FileDescriptor;Ljava/lang/String;Lnet/selrovio/androidtranscoder/MediaTranscoder$Listener;)Ljava/util/concurrent/Future;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				// Releases the path string and keeps the two object arguments alive until after
				// the call.
				JNIEnv.DeleteLocalRef (native_outPath);
				GC.KeepAlive (inFileDescriptor);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the overload whose input is a path string instead of a file
		/// descriptor.
		/// </summary>
		static Delegate cb_transcodeVideo_Ljava_lang_String_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_;
#pragma warning disable 0169
		static Delegate GetTranscodeVideo_Ljava_lang_String_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_Handler ()
		{
			if (cb_transcodeVideo_Ljava_lang_String_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_ == null)
				cb_transcodeVideo_Ljava_lang_String_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TranscodeVideo_Ljava_lang_String_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_);
			return cb_transcodeVideo_Ljava_lang_String_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_;
		}

		/// <summary>
		/// Java-to-managed entry for the path-based overload; both strings are copied into managed
		/// strings before the virtual call.
		/// </summary>
		static IntPtr n_TranscodeVideo_Ljava_lang_String_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inPath, IntPtr native_outPath, IntPtr native_outFormatStrategy, IntPtr native_listener)
		{
			global::Net.Selrovio.Androidtranscoder.MediaTranscoder __this = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string inPath = global::Android.Runtime.JNIEnv.GetString (native_inPath, JniHandleOwnership.DoNotTransfer);
			string outPath = global::Android.Runtime.JNIEnv.GetString (native_outPath, JniHandleOwnership.DoNotTransfer);
			global::Net.Selrovio.Androidtranscoder.Format.IMediaFormatStrategy outFormatStrategy = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.Format.IMediaFormatStrategy> (native_outFormatStrategy, JniHandleOwnership.DoNotTransfer);
			global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener listener = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TranscodeVideo (inPath, outPath, outFormatStrategy, listener));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selrovio.androidtranscoder']/class[@name='MediaTranscoder']/method[@name='transcodeVideo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='net.selrovio.androidtranscoder.format.MediaFormatStrategy'] and parameter[4][@type='net.selrovio.androidtranscoder.MediaTranscoder.Listener']]"
		[Register ("transcodeVideo", "(Ljava/lang/String;Ljava/lang/String;Lnet/selrovio/androidtranscoder/format/MediaFormatStrategy;Lnet/selrovio/androidtranscoder/MediaTranscoder$Listener;)Ljava/util/concurrent/Future;", "GetTranscodeVideo_Ljava_lang_String_Ljava_lang_String_Lnet_selrovio_androidtranscoder_format_MediaFormatStrategy_Lnet_selrovio_androidtranscoder_MediaTranscoder_Listener_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture TranscodeVideo (string inPath, string outPath, global::Net.Selrovio.Androidtranscoder.Format.IMediaFormatStrategy outFormatStrategy, global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener listener)
		{
			// Two Java strings are created here, one per path, and both are released in the
			// finally block.
			var native_inPath = JNIEnv.NewString (inPath);
			var native_outPath = JNIEnv.NewString (outPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Both paths go in as string handles, in the order the signature lists them.
				__args [0] = new JniArgumentValue (native_inPath);
				__args [1] = new JniArgumentValue (native_outPath);
				__args [2] = new JniArgumentValue ((outFormatStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outFormatStrategy).Handle);
				__args [3] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Virtual call to the Java overload taking two strings, a strategy and a listener.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transcodeVideo.(Ljava/lang/String;Ljava/lang/String;Lnet/selrovio/androidtranscoder/format/MediaFormatStrategy;Lnet/selrovio/androidtranscoder/MediaTranscoder$Listener;)Ljava/util/concurrent/Future;", this, __args);
				var __r = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				// Both string local references are deleted; the strategy and listener only need to
				// stay alive, since their references belong to their wrappers.
				JNIEnv.DeleteLocalRef (native_inPath);
				JNIEnv.DeleteLocalRef (native_outPath);
				GC.KeepAlive (outFormatStrategy);
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='net.selrovio.androidtranscoder']/class[@name='MediaTranscoder']/interface[@name='MediaTranscoder.Listener']"
		[Register ("net/selrovio/androidtranscoder/MediaTranscoder$Listener", "", "Net.Selrovio.Androidtranscoder.MediaTranscoder/IListenerInvoker")]
		public interface IListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The third Register argument names the handler getter plus the type and assembly that
			/// contain it, which the runtime uses when a managed class implements this interface.
			/// </summary>
			[Register ("onTranscodeCanceled", "()V", "GetOnTranscodeCanceledHandler:Net.Selrovio.Androidtranscoder.MediaTranscoder/IListenerInvoker, MP4Transcoder")]
			void OnTranscodeCanceled ();

			[Register ("onTranscodeCompleted", "()V", "GetOnTranscodeCompletedHandler:Net.Selrovio.Androidtranscoder.MediaTranscoder/IListenerInvoker, MP4Transcoder")]
			void OnTranscodeCompleted ();

			/// <summary>
			/// p0 is the Java exception reported to the listener; through the invoker a null
			/// argument is sent as a Java null.
			/// </summary>
			[Register ("onTranscodeFailed", "(Ljava/lang/Exception;)V", "GetOnTranscodeFailed_Ljava_lang_Exception_Handler:Net.Selrovio.Androidtranscoder.MediaTranscoder/IListenerInvoker, MP4Transcoder")]
			void OnTranscodeFailed (global::Java.Lang.Exception p0);

			/// <summary>
			/// p0 is a Java double passed by value; this code sets no range on it.
			/// </summary>
			[Register ("onTranscodeProgress", "(D)V", "GetOnTranscodeProgress_DHandler:Net.Selrovio.Androidtranscoder.MediaTranscoder/IListenerInvoker, MP4Transcoder")]
			void OnTranscodeProgress (double p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener so managed code can call it through
		/// IListener; DoNotGenerateAcw means no Java class is produced for this type.
		/// </summary>
		[Register ("net/selrovio/androidtranscoder/MediaTranscoder$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Keyed by the listener interface name rather than MediaTranscoder, so its managed
			/// peer type is this invoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selrovio/androidtranscoder/MediaTranscoder$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// The interface's class handle, used only by Validate to check incoming objects.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not the interface; every
			/// method ID below is looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited GetObject so that code can get an IListener from a raw handle.
			/// </summary>
			public static new IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Called from the constructor initializer, so the check happens before the base
			/// constructor wraps the handle. If the object is not an instance of the listener
			/// interface, it throws with the actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.selrovio.androidtranscoder.MediaTranscoder.Listener"));
				return handle;
			}

			/// <summary>
			/// Returns the per-instance concrete class instead of the interface class used by
			/// ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Deletes the global class reference at most once: the field is zeroed afterwards, so
			/// a second Dispose skips the delete. Base disposal runs last and releases the object
			/// handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Handle is used here, so it must already be set by the base constructor, which
				// holds because the initializer runs first.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so the class stays usable after the current JNI
				// frame ends; the temporary local reference is then freed.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for onTranscodeCanceled, filled on first request from the runtime.
			/// </summary>
			static Delegate cb_onTranscodeCanceled;
#pragma warning disable 0169
			static Delegate GetOnTranscodeCanceledHandler ()
			{
				if (cb_onTranscodeCanceled == null)
					cb_onTranscodeCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTranscodeCanceled);
				return cb_onTranscodeCanceled;
			}

			/// <summary>
			/// Entry point when Java calls onTranscodeCanceled on a listener that is a managed
			/// object; the managed instance is looked up without taking ownership of the handle and
			/// its method is called.
			/// </summary>
			static void n_OnTranscodeCanceled (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener __this = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTranscodeCanceled ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache: zero until the first call, then looked up on class_ref. Method IDs
			/// stay valid while the class is loaded, and the global class reference keeps it
			/// loaded.
			/// </summary>
			IntPtr id_onTranscodeCanceled;
			public unsafe void OnTranscodeCanceled ()
			{
				if (id_onTranscodeCanceled == IntPtr.Zero)
					id_onTranscodeCanceled = JNIEnv.GetMethodID (class_ref, "onTranscodeCanceled", "()V");
				// Calls the Java method on the wrapped object, so the Java implementation's
				// override runs.
				JNIEnv.CallVoidMethod  (Handle, id_onTranscodeCanceled);
			}

			/// <summary>
			/// Delegate cache for onTranscodeCompleted.
			/// </summary>
			static Delegate cb_onTranscodeCompleted;
#pragma warning disable 0169
			static Delegate GetOnTranscodeCompletedHandler ()
			{
				if (cb_onTranscodeCompleted == null)
					cb_onTranscodeCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTranscodeCompleted);
				return cb_onTranscodeCompleted;
			}

			/// <summary>
			/// Java-to-managed route for the completion callback, same borrowed-handle pattern as
			/// the cancel callback.
			/// </summary>
			static void n_OnTranscodeCompleted (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener __this = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTranscodeCompleted ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled method ID for onTranscodeCompleted, looked up on the concrete class.
			/// </summary>
			IntPtr id_onTranscodeCompleted;
			public unsafe void OnTranscodeCompleted ()
			{
				if (id_onTranscodeCompleted == IntPtr.Zero)
					id_onTranscodeCompleted = JNIEnv.GetMethodID (class_ref, "onTranscodeCompleted", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onTranscodeCompleted);
			}

			/// <summary>
			/// Delegate cache for onTranscodeFailed; its Action carries one extra IntPtr for the
			/// exception handle.
			/// </summary>
			static Delegate cb_onTranscodeFailed_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnTranscodeFailed_Ljava_lang_Exception_Handler ()
			{
				if (cb_onTranscodeFailed_Ljava_lang_Exception_ == null)
					cb_onTranscodeFailed_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTranscodeFailed_Ljava_lang_Exception_);
				return cb_onTranscodeFailed_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Wraps the incoming exception handle without taking ownership before passing it to
			/// the managed listener.
			/// </summary>
			static void n_OnTranscodeFailed_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener __this = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTranscodeFailed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled method ID whose signature takes a java.lang.Exception.
			/// </summary>
			IntPtr id_onTranscodeFailed_Ljava_lang_Exception_;
			public unsafe void OnTranscodeFailed (global::Java.Lang.Exception p0)
			{
				if (id_onTranscodeFailed_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onTranscodeFailed_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onTranscodeFailed", "(Ljava/lang/Exception;)V");
				// One JValue slot holds the exception argument.
				JValue* __args = stackalloc JValue [1];
				// The exception is read as a Throwable to get its handle; null is sent as a zero
				// handle.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onTranscodeFailed_Ljava_lang_Exception_, __args);
			}

			/// <summary>
			/// Delegate cache for the progress callback; the Action takes the double directly, with
			/// no handle.
			/// </summary>
			static Delegate cb_onTranscodeProgress_D;
#pragma warning disable 0169
			static Delegate GetOnTranscodeProgress_DHandler ()
			{
				if (cb_onTranscodeProgress_D == null)
					cb_onTranscodeProgress_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_OnTranscodeProgress_D);
				return cb_onTranscodeProgress_D;
			}

			/// <summary>
			/// The progress value arrives as a plain double, so only the listener itself needs
			/// wrapping.
			/// </summary>
			static void n_OnTranscodeProgress_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener __this = global::Java.Lang.Object.GetObject<global::Net.Selrovio.Androidtranscoder.MediaTranscoder.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTranscodeProgress (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled method ID for onTranscodeProgress with a single double parameter.
			/// </summary>
			IntPtr id_onTranscodeProgress_D;
			public unsafe void OnTranscodeProgress (double p0)
			{
				if (id_onTranscodeProgress_D == IntPtr.Zero)
					id_onTranscodeProgress_D = JNIEnv.GetMethodID (class_ref, "onTranscodeProgress", "(D)V");
				JValue* __args = stackalloc JValue [1];
				// The double goes straight into the JValue; there is no reference to create or
				// release.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onTranscodeProgress_D, __args);
			}

		}
	}
}
