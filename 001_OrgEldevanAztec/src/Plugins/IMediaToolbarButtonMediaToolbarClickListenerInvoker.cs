/*
 * Lets a Java IMediaToolbarClickListener and a managed one call each other for the single
 * onClick(View) callback. A call from Java into a managed listener arrives at
 * n_OnClick_Landroid_view_View_. That method maps the receiver handle and the view handle to
 * managed objects, then calls OnClick. A call from managed code on this invoker goes the other way
 * and passes the view's handle to the Java onClick method. Creating the invoker validates the
 * handle and keeps the object's class for method lookup until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Plugins {
	/// <summary>
	/// Wraps a Java object that implements IMediaToolbarButton.IMediaToolbarClickListener, and holds
	/// the handler through which a click on a media toolbar button reaches a managed listener.
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/plugins/IMediaToolbarButton$IMediaToolbarClickListener", DoNotGenerateAcw=true)]
	internal class IMediaToolbarButtonMediaToolbarClickListenerInvoker : global::Java.Lang.Object, IMediaToolbarButtonMediaToolbarClickListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/plugins/IMediaToolbarButton$IMediaToolbarClickListener", typeof (IMediaToolbarButtonMediaToolbarClickListenerInvoker));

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
		/// Global reference to the wrapped object's concrete class, used to look up onClick. It is
		/// freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IMediaToolbarButtonMediaToolbarClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMediaToolbarButtonMediaToolbarClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement IMediaToolbarClickListener, and the
			// message names its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.plugins.IMediaToolbarButton.IMediaToolbarClickListener"));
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
		/// Validate runs inside the base-constructor argument, so the check happens before the
		/// handle is wrapped.
		/// </summary>
		public IMediaToolbarButtonMediaToolbarClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			// Built on first request and kept statically, so every request gets the same delegate.
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Plugins.IMediaToolbarButtonMediaToolbarClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view handle is borrowed from the caller. A Java null view reaches OnClick as
			// null, despite the !.
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.OnClick (view);
		}
#pragma warning restore 0169

		IntPtr id_onClick_Landroid_view_View_;
		public unsafe void OnClick (global::Android.Views.View view)
		{
			// Resolved once by name and the "(Landroid/view/View;)V" signature on the concrete
			// class, then reused.
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			// A null view is sent as a zero handle, which Java sees as null.
			__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_view_View_, __args);
		}
	}
}
