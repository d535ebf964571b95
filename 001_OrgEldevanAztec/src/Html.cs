/*
 * Binds the Java org.eldevan.aztec.Html class and its two nested interfaces, ImageGetter and
 * VideoThumbnailGetter, and exposes only the interface types. Each interface has an invoker class
 * that wraps a Java object implementing it when that object reaches managed code. Creating an
 * invoker first checks the handle with Validate, which runs before the base constructor. It then
 * keeps a global reference to the object's concrete class; ThresholdClass reports that reference
 * and Dispose releases it. Both invokers repeat the same steps, so a change made to one usually
 * belongs in the other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec {
	/// <summary>
	/// The editor's HTML conversion. Only its nested getter interfaces are bound: the editor asks
	/// them for the drawables of images and video thumbnails.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Html']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/Html", DoNotGenerateAcw=true)]
	public partial class Html : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/Html", typeof (Html));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java Html object. The transfer flag says who owns the
		/// reference.
		/// </summary>
		protected Html (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Loads the drawables of the editor's images (Aztec.SetImageGetter, AztecText.ImageGetter).
		/// None of its methods is bound: the binding only passes it on.
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec']/interface[@name='Html.ImageGetter']"
		[Register ("org/eldevan/aztec/Html$ImageGetter", "", "Org.Eldevan.Aztec.Html/IImageGetterInvoker")]
		public partial interface IImageGetter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		}

		/// <summary>
		/// The interface's Register attribute names this class as its invoker. The runtime
		/// therefore builds one to wrap a Java ImageGetter that has no managed peer of its own.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/Html$ImageGetter", DoNotGenerateAcw=true)]
		internal class IImageGetterInvoker : global::Java.Lang.Object, IImageGetter {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/Html$ImageGetter", typeof (IImageGetterInvoker));

			/// <summary>
			/// Handle of the interface type itself. It is used only by Validate; class_ref below
			/// holds the wrapped object's concrete class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Gives the concrete Java class of the wrapped object, not the interface.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. The constructor sets it, and it is
			/// zero again after Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle if there is one, and otherwise a
			/// new wrapper.
			/// </summary>
			public static new IImageGetter? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IImageGetter> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// A handle whose object does not implement ImageGetter throws
				// InvalidCastException, and the message names the object's real Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.Html.ImageGetter"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check stops a second Dispose from deleting the same global reference
				// twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IImageGetterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// stays valid after this call, and the local one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Loads the thumbnails of the editor's videos (Aztec.SetVideoThumbnailGetter,
		/// AztecText.VideoThumbnailGetter). None of its methods is bound: the binding only passes it on.
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec']/interface[@name='Html.VideoThumbnailGetter']"
		[Register ("org/eldevan/aztec/Html$VideoThumbnailGetter", "", "Org.Eldevan.Aztec.Html/IVideoThumbnailGetterInvoker")]
		public partial interface IVideoThumbnailGetter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		}

		/// <summary>
		/// Same wrapping and checks as IImageGetterInvoker, but for VideoThumbnailGetter.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/Html$VideoThumbnailGetter", DoNotGenerateAcw=true)]
		internal class IVideoThumbnailGetterInvoker : global::Java.Lang.Object, IVideoThumbnailGetter {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/Html$VideoThumbnailGetter", typeof (IVideoThumbnailGetterInvoker));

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

			IntPtr class_ref;

			public static new IVideoThumbnailGetter? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IVideoThumbnailGetter> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names VideoThumbnailGetter as the expected type.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.Html.VideoThumbnailGetter"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the class reference only once, then zeroes the field.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IVideoThumbnailGetterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and the local one is
				// freed, as in IImageGetterInvoker.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
