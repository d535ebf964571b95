/*
 * Binds a Java object that ties together a visual editor, a source editor and a toolbar. The
 * static With overloads call a Java static factory and wrap the Aztec it returns. Each instance
 * member forwards one call to the matching Java method. Every Set method and AddPlugin return an
 * Aztec, so calls can be chained from the result of With. Each Java method ID is looked up on
 * first use and cached in its own static field shared by all instances. Instance calls branch on
 * whether the object is exactly Aztec or a managed subclass, and reference arguments are kept
 * alive until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Org.Eldevan.Aztec;
using Java.IO;
using Org.Eldevan.Aztec.Source;
using Org.Eldevan.Aztec.Plugins;
using Android.Text;
using Android.Widget;
using Org.Eldevan.Aztec.Toolbar;
using Org.Eldevan.Aztec.Formatting;
using Android.Content;
using Android.App;
using Android.Views;
using Org.Eldevan.Aztec.Util;

namespace Org.Eldevan.Aztec {

	/// <summary>
	/// No Java wrapper class is emitted for this binding. The class is not sealed, so managed
	/// subclasses can exist, and they take the uncached lookup path in each instance method.
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/Aztec", DoNotGenerateAcw=true)]
	public class Aztec : global::Java.Lang.Object {
		/// <summary>
		/// Global JNI handle of the Java class. The cached method ID lookups use it, and it is the
		/// target of the static With calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands out the shared peer table, so member lookups from the base class resolve against
		/// org/eldevan/aztec/Aztec.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both branches of each instance method pass this class handle to a nonvirtual JNI call.
		/// As a result, the Java implementation declared on this class runs even when the Java
		/// object belongs to a derived Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared with GetType() in every instance method. Equality means the object is exactly
		/// Aztec, so the cached method ID applies.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle, and transfer says whether the wrapper takes over the
		/// passed reference. It is protected, so managed subclasses can chain to it.
		/// </summary>
		protected Aztec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until the first AddPlugin call. A JNI method ID stays valid while the Java class is
		/// loaded, so one lookup serves every later call from any instance.
		/// </summary>
		static IntPtr id_addPlugin_Lorg_eldevan_aztec_plugins_IAztecPlugin_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='addPlugin' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.plugins.IAztecPlugin']]"
		[Register ("addPlugin", "(Lorg/eldevan/aztec/plugins/IAztecPlugin;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec AddPlugin (global::Org.Eldevan.Aztec.Plugins.IAztecPlugin? plugin)
		{
			// The lookup runs only while the cache is still zero. For example, the first AddPlugin
			// call pays for GetMethodID and the second reuses the stored value.
			if (id_addPlugin_Lorg_eldevan_aztec_plugins_IAztecPlugin_ == IntPtr.Zero)
				id_addPlugin_Lorg_eldevan_aztec_plugins_IAztecPlugin_ = JNIEnv.GetMethodID (class_ref, "addPlugin", "(Lorg/eldevan/aztec/plugins/IAztecPlugin;)Lorg/eldevan/aztec/Aztec;");
			// One-slot argument buffer on the stack. It lives only until this method returns,
			// which is enough because the JNI call finishes before then.
			JValue* __args = stackalloc JValue [1];
			// A null plugin becomes IntPtr.Zero, which Java receives as null. A non-null plugin
			// must be a Java.Lang.Object, otherwise the cast throws InvalidCastException.
			__args [0] = new JValue (plugin == null ? IntPtr.Zero : ((global::Java.Lang.Object) plugin).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			// Trace: for a subclass MyAztec, GetType() is MyAztec while ThresholdType is Aztec, so
			// the else branch runs GetMethodID on ThresholdClass at every call instead of using
			// the cached field. Both branches call nonvirtually, and GetObject takes ownership of
			// the returned local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addPlugin_Lorg_eldevan_aztec_plugins_IAztecPlugin_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPlugin", "(Lorg/eldevan/aztec/plugins/IAztecPlugin;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Keeps the managed plugin reachable until the Java call has returned, so it is not
			// collected while Java is working with the raw handle in __args.
			global::System.GC.KeepAlive (plugin);
			return __ret;
		}

		/// <summary>
		/// Cache for the Java method with signature ()V, which takes no arguments and returns
		/// nothing.
		/// </summary>
		static IntPtr id_initSourceEditorHistory;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='initSourceEditorHistory' and count(parameter)=0]"
		[Register ("initSourceEditorHistory", "()V", "")]
		public unsafe void InitSourceEditorHistory ()
		{
			// Same first-use lookup as the other instance methods, keyed by the "()V" signature.
			if (id_initSourceEditorHistory == IntPtr.Zero)
				id_initSourceEditorHistory = JNIEnv.GetMethodID (class_ref, "initSourceEditorHistory", "()V");
			// With no arguments and no result there is nothing to wrap or keep alive, so the two
			// branches differ only in how the method ID is obtained.
			if (GetType () == ThresholdType)
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_initSourceEditorHistory);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initSourceEditorHistory", "()V"));
		}

		/// <summary>
		/// Cache keyed by the nested Java interface AztecText$OnAztecKeyListener; the $ in the JNI
		/// signature marks a nested type.
		/// </summary>
		static IntPtr id_setAztecKeyListener_Lorg_eldevan_aztec_AztecText_OnAztecKeyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setAztecKeyListener' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecText.OnAztecKeyListener']]"
		[Register ("setAztecKeyListener", "(Lorg/eldevan/aztec/AztecText$OnAztecKeyListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetAztecKeyListener (global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener? aztecKeyListener)
		{
			if (id_setAztecKeyListener_Lorg_eldevan_aztec_AztecText_OnAztecKeyListener_ == IntPtr.Zero)
				id_setAztecKeyListener_Lorg_eldevan_aztec_AztecText_OnAztecKeyListener_ = JNIEnv.GetMethodID (class_ref, "setAztecKeyListener", "(Lorg/eldevan/aztec/AztecText$OnAztecKeyListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// A null listener is forwarded as a Java null rather than rejected on the managed
			// side.
			__args [0] = new JValue (aztecKeyListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) aztecKeyListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setAztecKeyListener_Lorg_eldevan_aztec_AztecText_OnAztecKeyListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAztecKeyListener", "(Lorg/eldevan/aztec/AztecText$OnAztecKeyListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Guarantees only that the listener stays reachable through the Java call itself.
			global::System.GC.KeepAlive (aztecKeyListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setHistoryListener. The key includes the parameter type, so an overload with
		/// another parameter type would need a field of its own.
		/// </summary>
		static IntPtr id_setHistoryListener_Lorg_eldevan_aztec_IHistoryListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setHistoryListener' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.IHistoryListener']]"
		[Register ("setHistoryListener", "(Lorg/eldevan/aztec/IHistoryListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetHistoryListener (global::Org.Eldevan.Aztec.IHistoryListener? historyListener)
		{
			if (id_setHistoryListener_Lorg_eldevan_aztec_IHistoryListener_ == IntPtr.Zero)
				id_setHistoryListener_Lorg_eldevan_aztec_IHistoryListener_ = JNIEnv.GetMethodID (class_ref, "setHistoryListener", "(Lorg/eldevan/aztec/IHistoryListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// A null history listener goes to Java as null; otherwise the peer's Java handle is
			// passed.
			__args [0] = new JValue (historyListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) historyListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setHistoryListener_Lorg_eldevan_aztec_IHistoryListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHistoryListener", "(Lorg/eldevan/aztec/IHistoryListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Holds the listener until the Java method has returned.
			global::System.GC.KeepAlive (historyListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setImageGetter, whose parameter is the nested Java interface Html$ImageGetter.
		/// </summary>
		static IntPtr id_setImageGetter_Lorg_eldevan_aztec_Html_ImageGetter_;
		[Register ("setImageGetter", "(Lorg/eldevan/aztec/Html$ImageGetter;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetImageGetter (global::Org.Eldevan.Aztec.Html.IImageGetter? imageGetter)
		{
			if (id_setImageGetter_Lorg_eldevan_aztec_Html_ImageGetter_ == IntPtr.Zero)
				id_setImageGetter_Lorg_eldevan_aztec_Html_ImageGetter_ = JNIEnv.GetMethodID (class_ref, "setImageGetter", "(Lorg/eldevan/aztec/Html$ImageGetter;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// The image getter must be a Java.Lang.Object for its handle to be taken; null passes
			// through as a Java null.
			__args [0] = new JValue (imageGetter == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageGetter).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setImageGetter_Lorg_eldevan_aztec_Html_ImageGetter_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageGetter", "(Lorg/eldevan/aztec/Html$ImageGetter;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Keeps the image getter reachable through the call.
			global::System.GC.KeepAlive (imageGetter);
			return __ret;
		}

		/// <summary>
		/// Cache for setLinkTapEnabled; the trailing Z matches the JNI letter for a boolean
		/// parameter.
		/// </summary>
		static IntPtr id_setLinkTapEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setLinkTapEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLinkTapEnabled", "(Z)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetLinkTapEnabled (bool isLinkTapEnabled)
		{
			// First call looks up "(Z)Lorg/eldevan/aztec/Aztec;" and stores it; later calls skip
			// the lookup.
			if (id_setLinkTapEnabled_Z == IntPtr.Zero)
				id_setLinkTapEnabled_Z = JNIEnv.GetMethodID (class_ref, "setLinkTapEnabled", "(Z)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// The bool goes by value as a JNI boolean, so there is no handle to null-check and
			// nothing to keep alive afterwards.
			__args [0] = new JValue (isLinkTapEnabled);
			// Returns straight from each branch because no argument needs a KeepAlive after the
			// call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setLinkTapEnabled_Z, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinkTapEnabled", "(Z)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for setOnAudioTappedListener, keyed to the nested interface
		/// AztecText$OnAudioTappedListener.
		/// </summary>
		static IntPtr id_setOnAudioTappedListener_Lorg_eldevan_aztec_AztecText_OnAudioTappedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setOnAudioTappedListener' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecText.OnAudioTappedListener']]"
		[Register ("setOnAudioTappedListener", "(Lorg/eldevan/aztec/AztecText$OnAudioTappedListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetOnAudioTappedListener (global::Org.Eldevan.Aztec.AztecText.IOnAudioTappedListener? onAudioTappedListener)
		{
			if (id_setOnAudioTappedListener_Lorg_eldevan_aztec_AztecText_OnAudioTappedListener_ == IntPtr.Zero)
				id_setOnAudioTappedListener_Lorg_eldevan_aztec_AztecText_OnAudioTappedListener_ = JNIEnv.GetMethodID (class_ref, "setOnAudioTappedListener", "(Lorg/eldevan/aztec/AztecText$OnAudioTappedListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a Java null; otherwise the listener's Java handle is passed.
			__args [0] = new JValue (onAudioTappedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onAudioTappedListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setOnAudioTappedListener_Lorg_eldevan_aztec_AztecText_OnAudioTappedListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnAudioTappedListener", "(Lorg/eldevan/aztec/AztecText$OnAudioTappedListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Holds the audio listener until Java has returned.
			global::System.GC.KeepAlive (onAudioTappedListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setOnImageTappedListener, keyed to AztecText$OnImageTappedListener.
		/// </summary>
		static IntPtr id_setOnImageTappedListener_Lorg_eldevan_aztec_AztecText_OnImageTappedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setOnImageTappedListener' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecText.OnImageTappedListener']]"
		[Register ("setOnImageTappedListener", "(Lorg/eldevan/aztec/AztecText$OnImageTappedListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetOnImageTappedListener (global::Org.Eldevan.Aztec.AztecText.IOnImageTappedListener? onImageTappedListener)
		{
			if (id_setOnImageTappedListener_Lorg_eldevan_aztec_AztecText_OnImageTappedListener_ == IntPtr.Zero)
				id_setOnImageTappedListener_Lorg_eldevan_aztec_AztecText_OnImageTappedListener_ = JNIEnv.GetMethodID (class_ref, "setOnImageTappedListener", "(Lorg/eldevan/aztec/AztecText$OnImageTappedListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// The listener must be a Java.Lang.Object peer or null.
			__args [0] = new JValue (onImageTappedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onImageTappedListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setOnImageTappedListener_Lorg_eldevan_aztec_AztecText_OnImageTappedListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnImageTappedListener", "(Lorg/eldevan/aztec/AztecText$OnImageTappedListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Keeps the image-tap listener reachable through the call.
			global::System.GC.KeepAlive (onImageTappedListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setOnImeBackListener, keyed to the nested interface
		/// AztecText$OnImeBackListener.
		/// </summary>
		static IntPtr id_setOnImeBackListener_Lorg_eldevan_aztec_AztecText_OnImeBackListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setOnImeBackListener' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecText.OnImeBackListener']]"
		[Register ("setOnImeBackListener", "(Lorg/eldevan/aztec/AztecText$OnImeBackListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetOnImeBackListener (global::Org.Eldevan.Aztec.AztecText.IOnImeBackListener? imeBackListener)
		{
			if (id_setOnImeBackListener_Lorg_eldevan_aztec_AztecText_OnImeBackListener_ == IntPtr.Zero)
				id_setOnImeBackListener_Lorg_eldevan_aztec_AztecText_OnImeBackListener_ = JNIEnv.GetMethodID (class_ref, "setOnImeBackListener", "(Lorg/eldevan/aztec/AztecText$OnImeBackListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed to Java as null.
			__args [0] = new JValue (imeBackListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) imeBackListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setOnImeBackListener_Lorg_eldevan_aztec_AztecText_OnImeBackListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnImeBackListener", "(Lorg/eldevan/aztec/AztecText$OnImeBackListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Holds the IME back listener until the call returns.
			global::System.GC.KeepAlive (imeBackListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setOnLinkTappedListener. This is a separate Java method from
		/// setLinkTapEnabled, with its own cached ID.
		/// </summary>
		static IntPtr id_setOnLinkTappedListener_Lorg_eldevan_aztec_AztecText_OnLinkTappedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setOnLinkTappedListener' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecText.OnLinkTappedListener']]"
		[Register ("setOnLinkTappedListener", "(Lorg/eldevan/aztec/AztecText$OnLinkTappedListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetOnLinkTappedListener (global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListener? onLinkTappedListener)
		{
			if (id_setOnLinkTappedListener_Lorg_eldevan_aztec_AztecText_OnLinkTappedListener_ == IntPtr.Zero)
				id_setOnLinkTappedListener_Lorg_eldevan_aztec_AztecText_OnLinkTappedListener_ = JNIEnv.GetMethodID (class_ref, "setOnLinkTappedListener", "(Lorg/eldevan/aztec/AztecText$OnLinkTappedListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// Null is forwarded as a Java null; non-null values pass their handle.
			__args [0] = new JValue (onLinkTappedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onLinkTappedListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setOnLinkTappedListener_Lorg_eldevan_aztec_AztecText_OnLinkTappedListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnLinkTappedListener", "(Lorg/eldevan/aztec/AztecText$OnLinkTappedListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Keeps the link listener alive through the call.
			global::System.GC.KeepAlive (onLinkTappedListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setOnMediaDeletedListener, keyed to AztecText$OnMediaDeletedListener.
		/// </summary>
		static IntPtr id_setOnMediaDeletedListener_Lorg_eldevan_aztec_AztecText_OnMediaDeletedListener_;
		[Register ("setOnMediaDeletedListener", "(Lorg/eldevan/aztec/AztecText$OnMediaDeletedListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetOnMediaDeletedListener (global::Org.Eldevan.Aztec.AztecText.IOnMediaDeletedListener? onMediaDeletedListener)
		{
			if (id_setOnMediaDeletedListener_Lorg_eldevan_aztec_AztecText_OnMediaDeletedListener_ == IntPtr.Zero)
				id_setOnMediaDeletedListener_Lorg_eldevan_aztec_AztecText_OnMediaDeletedListener_ = JNIEnv.GetMethodID (class_ref, "setOnMediaDeletedListener", "(Lorg/eldevan/aztec/AztecText$OnMediaDeletedListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// The listener must be a Java.Lang.Object peer or null.
			__args [0] = new JValue (onMediaDeletedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onMediaDeletedListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setOnMediaDeletedListener_Lorg_eldevan_aztec_AztecText_OnMediaDeletedListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMediaDeletedListener", "(Lorg/eldevan/aztec/AztecText$OnMediaDeletedListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Holds the media-deleted listener until Java returns.
			global::System.GC.KeepAlive (onMediaDeletedListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setOnTouchListener. Unlike the other listeners, its parameter is the platform
		/// type View$OnTouchListener rather than an Aztec type.
		/// </summary>
		static IntPtr id_setOnTouchListener_Landroid_view_View_OnTouchListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setOnTouchListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnTouchListener']]"
		[Register ("setOnTouchListener", "(Landroid/view/View$OnTouchListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetOnTouchListener (global::Android.Views.View.IOnTouchListener? onTouchListener)
		{
			if (id_setOnTouchListener_Landroid_view_View_OnTouchListener_ == IntPtr.Zero)
				id_setOnTouchListener_Landroid_view_View_OnTouchListener_ = JNIEnv.GetMethodID (class_ref, "setOnTouchListener", "(Landroid/view/View$OnTouchListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// A managed IOnTouchListener must derive from Java.Lang.Object for its handle to be
			// passed; null goes through as a Java null.
			__args [0] = new JValue (onTouchListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onTouchListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setOnTouchListener_Landroid_view_View_OnTouchListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnTouchListener", "(Landroid/view/View$OnTouchListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Keeps the touch listener reachable through the call.
			global::System.GC.KeepAlive (onTouchListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setOnVideoInfoRequestedListener, keyed to
		/// AztecText$OnVideoInfoRequestedListener.
		/// </summary>
		static IntPtr id_setOnVideoInfoRequestedListener_Lorg_eldevan_aztec_AztecText_OnVideoInfoRequestedListener_;
		[Register ("setOnVideoInfoRequestedListener", "(Lorg/eldevan/aztec/AztecText$OnVideoInfoRequestedListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetOnVideoInfoRequestedListener (global::Org.Eldevan.Aztec.AztecText.IOnVideoInfoRequestedListener? onVideoInfoRequestedListener)
		{
			if (id_setOnVideoInfoRequestedListener_Lorg_eldevan_aztec_AztecText_OnVideoInfoRequestedListener_ == IntPtr.Zero)
				id_setOnVideoInfoRequestedListener_Lorg_eldevan_aztec_AztecText_OnVideoInfoRequestedListener_ = JNIEnv.GetMethodID (class_ref, "setOnVideoInfoRequestedListener", "(Lorg/eldevan/aztec/AztecText$OnVideoInfoRequestedListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a Java null; otherwise the peer's handle is used.
			__args [0] = new JValue (onVideoInfoRequestedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onVideoInfoRequestedListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setOnVideoInfoRequestedListener_Lorg_eldevan_aztec_AztecText_OnVideoInfoRequestedListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnVideoInfoRequestedListener", "(Lorg/eldevan/aztec/AztecText$OnVideoInfoRequestedListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Holds the video-info listener until Java returns.
			global::System.GC.KeepAlive (onVideoInfoRequestedListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setOnVideoTappedListener, keyed to AztecText$OnVideoTappedListener.
		/// </summary>
		static IntPtr id_setOnVideoTappedListener_Lorg_eldevan_aztec_AztecText_OnVideoTappedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setOnVideoTappedListener' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecText.OnVideoTappedListener']]"
		[Register ("setOnVideoTappedListener", "(Lorg/eldevan/aztec/AztecText$OnVideoTappedListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetOnVideoTappedListener (global::Org.Eldevan.Aztec.AztecText.IOnVideoTappedListener? onVideoTappedListener)
		{
			if (id_setOnVideoTappedListener_Lorg_eldevan_aztec_AztecText_OnVideoTappedListener_ == IntPtr.Zero)
				id_setOnVideoTappedListener_Lorg_eldevan_aztec_AztecText_OnVideoTappedListener_ = JNIEnv.GetMethodID (class_ref, "setOnVideoTappedListener", "(Lorg/eldevan/aztec/AztecText$OnVideoTappedListener;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// The listener must be a Java.Lang.Object peer or null.
			__args [0] = new JValue (onVideoTappedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onVideoTappedListener).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setOnVideoTappedListener_Lorg_eldevan_aztec_AztecText_OnVideoTappedListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnVideoTappedListener", "(Lorg/eldevan/aztec/AztecText$OnVideoTappedListener;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Keeps the video-tap listener reachable through the call.
			global::System.GC.KeepAlive (onVideoTappedListener);
			return __ret;
		}

		/// <summary>
		/// Cache for setVideoThumbnailGetter, keyed to the nested interface
		/// Html$VideoThumbnailGetter.
		/// </summary>
		static IntPtr id_setVideoThumbnailGetter_Lorg_eldevan_aztec_Html_VideoThumbnailGetter_;
		[Register ("setVideoThumbnailGetter", "(Lorg/eldevan/aztec/Html$VideoThumbnailGetter;)Lorg/eldevan/aztec/Aztec;", "")]
		public unsafe global::Org.Eldevan.Aztec.Aztec SetVideoThumbnailGetter (global::Org.Eldevan.Aztec.Html.IVideoThumbnailGetter? videoThumbnailGetter)
		{
			if (id_setVideoThumbnailGetter_Lorg_eldevan_aztec_Html_VideoThumbnailGetter_ == IntPtr.Zero)
				id_setVideoThumbnailGetter_Lorg_eldevan_aztec_Html_VideoThumbnailGetter_ = JNIEnv.GetMethodID (class_ref, "setVideoThumbnailGetter", "(Lorg/eldevan/aztec/Html$VideoThumbnailGetter;)Lorg/eldevan/aztec/Aztec;");
			JValue* __args = stackalloc JValue [1];
			// Null passes as a Java null; otherwise the getter's handle is passed.
			__args [0] = new JValue (videoThumbnailGetter == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoThumbnailGetter).Handle);
			global::Org.Eldevan.Aztec.Aztec __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_setVideoThumbnailGetter_Lorg_eldevan_aztec_Html_VideoThumbnailGetter_, __args), JniHandleOwnership.TransferLocalRef)!;
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoThumbnailGetter", "(Lorg/eldevan/aztec/Html$VideoThumbnailGetter;)Lorg/eldevan/aztec/Aztec;"), __args), JniHandleOwnership.TransferLocalRef)!;
			// Holds the thumbnail getter until the Java method returns.
			global::System.GC.KeepAlive (videoThumbnailGetter);
			return __ret;
		}

		/// <summary>
		/// Cache for the five-parameter static with overload; "III" in the name mirrors the three
		/// int parameters in its JNI signature.
		/// </summary>
		static IntPtr id_with_Landroid_app_Activity_IIILorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='with' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='org.eldevan.aztec.toolbar.IAztecToolbarClickListener']]"
		[Register ("with", "(Landroid/app/Activity;IIILorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public static unsafe global::Org.Eldevan.Aztec.Aztec With (global::Android.App.Activity activity, int aztecTextId, int sourceTextId, int toolbarId, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener? toolbarClickListener)
		{
			// Uses a static method ID looked up on class_ref, because with is called on the class
			// and not on an instance.
			if (id_with_Landroid_app_Activity_IIILorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ == IntPtr.Zero)
				id_with_Landroid_app_Activity_IIILorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ = JNIEnv.GetStaticMethodID (class_ref, "with", "(Landroid/app/Activity;IIILorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)Lorg/eldevan/aztec/Aztec;");
			// Five slots in declaration order: activity, the three ids, then the listener. This
			// order has to match the JNI signature.
			JValue* __args = stackalloc JValue [5];
			// activity is declared non-nullable, but a null is still mapped to a Java null here
			// rather than rejected.
			__args [0] = new JValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// The three ints are passed unchanged as JNI ints, and no range check happens on the
			// managed side.
			__args [1] = new JValue (aztecTextId);
			__args [2] = new JValue (sourceTextId);
			__args [3] = new JValue (toolbarId);
			__args [4] = new JValue (toolbarClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) toolbarClickListener).Handle);
			// Static calls have no virtual dispatch, so there is no ThresholdType branch.
			// GetObject takes ownership of the returned local reference and wraps it as an Aztec.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallStaticObjectMethod  (class_ref, id_with_Landroid_app_Activity_IIILorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_, __args), JniHandleOwnership.TransferLocalRef);
			// Both reference arguments are kept alive past the call; the int arguments need no
			// such step.
			global::System.GC.KeepAlive (activity);
			global::System.GC.KeepAlive (toolbarClickListener);
			return __rm;
		}

		/// <summary>
		/// Cache for the four-parameter with overload, which takes a visual editor, a source
		/// editor, a toolbar and a click listener.
		/// </summary>
		static IntPtr id_with_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_Lorg_eldevan_aztec_toolbar_AztecToolbar_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='with' and count(parameter)=4 and parameter[1][@type='org.eldevan.aztec.AztecText'] and parameter[2][@type='org.eldevan.aztec.source.SourceViewEditText'] and parameter[3][@type='org.eldevan.aztec.toolbar.AztecToolbar'] and parameter[4][@type='org.eldevan.aztec.toolbar.IAztecToolbarClickListener']]"
		[Register ("with", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/source/SourceViewEditText;Lorg/eldevan/aztec/toolbar/AztecToolbar;Lorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public static unsafe global::Org.Eldevan.Aztec.Aztec With (global::Org.Eldevan.Aztec.AztecText? visualEditor, global::Org.Eldevan.Aztec.Source.SourceViewEditText? sourceEditor, global::Org.Eldevan.Aztec.Toolbar.AztecToolbar? toolbar, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener? toolbarClickListener)
		{
			// First use looks up the static method by its full four-parameter signature.
			if (id_with_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_Lorg_eldevan_aztec_toolbar_AztecToolbar_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ == IntPtr.Zero)
				id_with_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_Lorg_eldevan_aztec_toolbar_AztecToolbar_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ = JNIEnv.GetStaticMethodID (class_ref, "with", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/source/SourceViewEditText;Lorg/eldevan/aztec/toolbar/AztecToolbar;Lorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)Lorg/eldevan/aztec/Aztec;");
			// Four slots in signature order; any of them may be null and is then passed as a Java
			// null.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (visualEditor == null ? IntPtr.Zero : ((global::Java.Lang.Object) visualEditor).Handle);
			__args [1] = new JValue (sourceEditor == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceEditor).Handle);
			__args [2] = new JValue (toolbar == null ? IntPtr.Zero : ((global::Java.Lang.Object) toolbar).Handle);
			__args [3] = new JValue (toolbarClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) toolbarClickListener).Handle);
			// Same static call and wrapping as the Activity overload, but with its own cached ID.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallStaticObjectMethod  (class_ref, id_with_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_source_SourceViewEditText_Lorg_eldevan_aztec_toolbar_AztecToolbar_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_, __args), JniHandleOwnership.TransferLocalRef);
			// Each reference argument gets its own KeepAlive, so all four stay reachable until the
			// Java method has returned.
			global::System.GC.KeepAlive (visualEditor);
			global::System.GC.KeepAlive (sourceEditor);
			global::System.GC.KeepAlive (toolbar);
			global::System.GC.KeepAlive (toolbarClickListener);
			return __rm;
		}

		/// <summary>
		/// Cache for the three-parameter with overload, which has no source-editor parameter.
		/// </summary>
		static IntPtr id_with_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_toolbar_AztecToolbar_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='with' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.AztecText'] and parameter[2][@type='org.eldevan.aztec.toolbar.AztecToolbar'] and parameter[3][@type='org.eldevan.aztec.toolbar.IAztecToolbarClickListener']]"
		[Register ("with", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/toolbar/AztecToolbar;Lorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)Lorg/eldevan/aztec/Aztec;", "")]
		public static unsafe global::Org.Eldevan.Aztec.Aztec With (global::Org.Eldevan.Aztec.AztecText? visualEditor, global::Org.Eldevan.Aztec.Toolbar.AztecToolbar? toolbar, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener? toolbarClickListener)
		{
			// Looked up once on class_ref with the three-parameter signature.
			if (id_with_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_toolbar_AztecToolbar_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ == IntPtr.Zero)
				id_with_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_toolbar_AztecToolbar_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_ = JNIEnv.GetStaticMethodID (class_ref, "with", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/toolbar/AztecToolbar;Lorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)Lorg/eldevan/aztec/Aztec;");
			// Three slots: visual editor, toolbar, listener, in that order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (visualEditor == null ? IntPtr.Zero : ((global::Java.Lang.Object) visualEditor).Handle);
			__args [1] = new JValue (toolbar == null ? IntPtr.Zero : ((global::Java.Lang.Object) toolbar).Handle);
			__args [2] = new JValue (toolbarClickListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) toolbarClickListener).Handle);
			// Calls the static factory and wraps its result; the local reference passes to
			// GetObject.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Aztec> (JNIEnv.CallStaticObjectMethod  (class_ref, id_with_Lorg_eldevan_aztec_AztecText_Lorg_eldevan_aztec_toolbar_AztecToolbar_Lorg_eldevan_aztec_toolbar_IAztecToolbarClickListener_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps each of the three reference arguments alive through the call.
			global::System.GC.KeepAlive (visualEditor);
			global::System.GC.KeepAlive (toolbar);
			global::System.GC.KeepAlive (toolbarClickListener);
			return __rm;
		}

		/// <summary>
		/// IDs for the Java getter and setter behind SourceEditor. Each is cached on the first use
		/// of its own accessor.
		/// </summary>
		static IntPtr id_getSourceEditor;
		static IntPtr id_setSourceEditor_Lorg_eldevan_aztec_source_SourceViewEditText_;
		/// <summary>
		/// Every read and write goes straight to Java, and no value is cached on the managed side.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Source.SourceViewEditText? SourceEditor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='getSourceEditor' and count(parameter)=0]"
			[Register ("getSourceEditor", "()Lorg/eldevan/aztec/source/SourceViewEditText;", "")]
			get {
				// The getter's ID is filled on the first read of SourceEditor.
				if (id_getSourceEditor == IntPtr.Zero)
					id_getSourceEditor = JNIEnv.GetMethodID (class_ref, "getSourceEditor", "()Lorg/eldevan/aztec/source/SourceViewEditText;");
				// Without arguments, the two branches differ only in where the method ID comes
				// from; both wrap the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Source.SourceViewEditText> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getSourceEditor), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Source.SourceViewEditText> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourceEditor", "()Lorg/eldevan/aztec/source/SourceViewEditText;")), JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='setSourceEditor' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.source.SourceViewEditText']]"
			[Register ("setSourceEditor", "(Lorg/eldevan/aztec/source/SourceViewEditText;)V", "")]
			set {
				// The setter's ID is filled on the first assignment to SourceEditor.
				if (id_setSourceEditor_Lorg_eldevan_aztec_source_SourceViewEditText_ == IntPtr.Zero)
					id_setSourceEditor_Lorg_eldevan_aztec_source_SourceViewEditText_ = JNIEnv.GetMethodID (class_ref, "setSourceEditor", "(Lorg/eldevan/aztec/source/SourceViewEditText;)V");
				// The try/finally makes the KeepAlive run even if the Java call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					// Assigning null passes a Java null to setSourceEditor.
					__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					if (GetType () == ThresholdType)
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSourceEditor_Lorg_eldevan_aztec_source_SourceViewEditText_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSourceEditor", "(Lorg/eldevan/aztec/source/SourceViewEditText;)V"), __args);
				} finally {
					// Keeps the assigned editor reachable until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for getToolbar. Toolbar is read-only in this binding.
		/// </summary>
		static IntPtr id_getToolbar;
		/// <summary>
		/// Returns the Java toolbar through the IAztecToolbar interface type.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar? Toolbar {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='getToolbar' and count(parameter)=0]"
			[Register ("getToolbar", "()Lorg/eldevan/aztec/toolbar/IAztecToolbar;", "")]
			get {
				// The lookup runs on the first read of Toolbar only.
				if (id_getToolbar == IntPtr.Zero)
					id_getToolbar = JNIEnv.GetMethodID (class_ref, "getToolbar", "()Lorg/eldevan/aztec/toolbar/IAztecToolbar;");
				// GetObject wraps the returned reference as the interface type and takes ownership
				// of it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getToolbar), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToolbar", "()Lorg/eldevan/aztec/toolbar/IAztecToolbar;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for getVisualEditor, filled on the first read of VisualEditor.
		/// </summary>
		static IntPtr id_getVisualEditor;
		/// <summary>
		/// Read-only: each read calls Java and wraps the AztecText it returns.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.AztecText? VisualEditor {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='Aztec']/method[@name='getVisualEditor' and count(parameter)=0]"
			[Register ("getVisualEditor", "()Lorg/eldevan/aztec/AztecText;", "")]
			get {
				if (id_getVisualEditor == IntPtr.Zero)
					id_getVisualEditor = JNIEnv.GetMethodID (class_ref, "getVisualEditor", "()Lorg/eldevan/aztec/AztecText;");
				// Exact Aztec instances use the cached ID; subclasses look the ID up again on each
				// read.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getVisualEditor), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisualEditor", "()Lorg/eldevan/aztec/AztecText;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Static peer table for this Java class. It is created once, shared by every instance, and
		/// read by class_ref, ThresholdClass and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/Aztec", typeof (Aztec));
	}
}
