using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec {
	

	/// <summary>
	/// Managed peer for the Java class org/eldevan/aztec/AztecText. Nearly every member forwards
	/// through JNI to a Java method of the same name, and the managed side adds no checks of its
	/// own: ranges, offsets and nulls reach Java unchanged. DoNotGenerateAcw=true means the Java
	/// class already exists and this type binds to it rather than defining a new one.
	/// </summary>
	[Register ("org/eldevan/aztec/AztecText", DoNotGenerateAcw=true)]
	public class AztecText : global::Google.Android.Material.TextField.TextInputEditText, global::Android.Text.ITextWatcher, global::Android.Text.INoCopySpan, global::Org.Eldevan.Aztec.Spans.UnknownHtmlSpan.IOnUnknownHtmlTappedListener, global::Org.Eldevan.Aztec.Watchers.Event.IEventInjector {

		/// <summary>
		/// Shared by every AztecText instance, this table looks up and caches JNI method and field
		/// IDs keyed by the "name.signature" strings in the __id constants below. Each string must
		/// match the Java method's name and JNI signature exactly. A mismatch is only found when
		/// that member is first called, because that is when the lookup runs and fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText", typeof (AztecText));

		/// <summary>
		/// Raw JNI handle of the Java class. It hides the base class's member of the same name, so
		/// code that asks this type for its class gets AztecText's class rather than the parent
		/// view's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table, so calls made on this peer resolve against
		/// org/eldevan/aztec/AztecText and not against the parent view's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this binding layer
		/// belongs to. The runtime compares them with an instance's actual type to tell a plain
		/// AztecText from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example one handed
		/// back from a Java call. No Java constructor runs, and transfer says whether this peer
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected AztecText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds the Java object itself. The base call with IntPtr.Zero attaches nothing, so the
		/// body allocates the Java instance and then runs its (Context) constructor, in two
		/// separate steps.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AztecText (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this peer is being attached to an existing Java
			// object. Returning here keeps a second Java instance from being created for the same
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference. The managed side does not
				// reject it, and what follows is up to the Java constructor.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates the Java object without running any constructor. Passing GetType()
				// rather than typeof(AztecText) means a managed subclass gets an instance of its
				// own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so any virtual call
				// that constructor makes back into managed code can already find this peer.
				// TransferLocalRef lets the peer take over the local reference returned by the
				// allocation.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that matches the signature string on the
				// already-allocated object, using the same argument block.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context wrapper, and therefore its JNI handle, alive until the
				// Java constructor has returned. Without this, the collector could reclaim the
				// wrapper while Java is still using the handle taken from it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same two-step construction, with an attribute set added. This is the constructor shape
		/// Android layout inflation uses for views. attrs may be null and is passed on unchanged.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AztecText (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attribute set becomes a Java null; only a non-null value contributes a
				// handle.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				// Both wrappers are held until the Java constructor returns, because their handles
				// sit in the argument block.
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds defStyleAttr as a raw int. No managed check is made on it, so zero or any other
		/// number reaches the Java constructor exactly as given.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AztecText (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Construction overload that hands Java an AlignmentRendering value in place of an
		/// attribute set. A null alignmentRendering is sent as a Java null.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lorg/eldevan/aztec/AlignmentRendering;)V", "")]
		public unsafe AztecText (global::Android.Content.Context context, global::Org.Eldevan.Aztec.AlignmentRendering? alignmentRendering)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((alignmentRendering == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alignmentRendering).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lorg/eldevan/aztec/AlignmentRendering;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lorg/eldevan/aztec/AlignmentRendering;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				// Kept alive alongside context for the whole Java constructor call, since its
				// handle is in the argument block.
				GC.KeepAlive (alignmentRendering);
			}
		}

		/// <summary>
		/// Only a getter is bound here, so managed code can read this value but has no setter for
		/// it. The AlignmentRendering constructor above is the only shown place where one is passed
		/// in.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.AlignmentRendering AlignmentRendering {
			[Register ("getAlignmentRendering", "()Lorg/eldevan/aztec/AlignmentRendering;", "")]
			get {
				const string __id = "getAlignmentRendering.()Lorg/eldevan/aztec/AlignmentRendering;";
				// A null argument block means the Java getter takes no arguments. The call is
				// nonvirtual, so it always runs AztecText's own Java getter, even if a Java
				// subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference as a managed peer and releases that
				// reference. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AlignmentRendering> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BackspaceKey and EnterKey install their implementor through this same setter (see their
		/// add and remove accessors), so a direct assignment here competes with those events for
		/// the listener Java calls.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener AztecKeyListener {
			[Register ("getAztecKeyListener", "()Lorg/eldevan/aztec/AztecText$OnAztecKeyListener;", "")]
			get {
				const string __id = "getAztecKeyListener.()Lorg/eldevan/aztec/AztecText$OnAztecKeyListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// When the Java listener is not itself a managed peer, the runtime wraps it in
				// IOnAztecKeyListenerInvoker, the invoker type named in the interface's Register
				// attribute.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAztecKeyListener", "(Lorg/eldevan/aztec/AztecText$OnAztecKeyListener;)V", "")]
			set {
				const string __id = "setAztecKeyListener.(Lorg/eldevan/aztec/AztecText$OnAztecKeyListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a Java null; the managed side adds no check of its own.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the listener wrapper alive until the setter returns, so its handle
					// stays valid for the whole JNI call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter and setter forward to getBlockFormatter and setBlockFormatter. The formatter is
		/// passed by handle, so Java holds the very object managed code passed in, not a copy of
		/// it.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Formatting.BlockFormatter BlockFormatter {
			[Register ("getBlockFormatter", "()Lorg/eldevan/aztec/formatting/BlockFormatter;", "")]
			get {
				const string __id = "getBlockFormatter.()Lorg/eldevan/aztec/formatting/BlockFormatter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.BlockFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBlockFormatter", "(Lorg/eldevan/aztec/formatting/BlockFormatter;)V", "")]
			set {
				const string __id = "setBlockFormatter.(Lorg/eldevan/aztec/formatting/BlockFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean properties need no GC.KeepAlive, because the value travels as a JNI boolean with
		/// no object handle to protect.
		/// </summary>
		public unsafe bool CommentsVisible {
			[Register ("getCommentsVisible", "()Z", "")]
			get {
				const string __id = "getCommentsVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setCommentsVisible", "(Z)V", "")]
			set {
				const string __id = "setCommentsVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read and written through JNI on every access. Nothing is cached on the managed side, so
		/// the getter returns whatever the Java getter reports at that moment.
		/// </summary>
		public unsafe bool ConsumeHistoryEvent {
			[Register ("getConsumeHistoryEvent", "()Z", "")]
			get {
				const string __id = "getConsumeHistoryEvent.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setConsumeHistoryEvent", "(Z)V", "")]
			set {
				const string __id = "setConsumeHistoryEvent.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only here; the getter returns the Java watcher object wrapped as a managed peer.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.AztecContentChangeWatcher ContentChangeWatcher {
			[Register ("getContentChangeWatcher", "()Lorg/eldevan/aztec/AztecContentChangeWatcher;", "")]
			get {
				const string __id = "getContentChangeWatcher.()Lorg/eldevan/aztec/AztecContentChangeWatcher;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecContentChangeWatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The int is passed through unchanged in both directions. There is no managed range or
		/// validity check, so Java decides what any given number means.
		/// </summary>
		public unsafe int DrawableFailed {
			[Register ("getDrawableFailed", "()I", "")]
			get {
				const string __id = "getDrawableFailed.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDrawableFailed", "(I)V", "")]
			set {
				const string __id = "setDrawableFailed.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Set independently of DrawableFailed. Each setter forwards only its own int, and neither
		/// one looks at the other.
		/// </summary>
		public unsafe int DrawableLoading {
			[Register ("getDrawableLoading", "()I", "")]
			get {
				const string __id = "getDrawableLoading.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDrawableLoading", "(I)V", "")]
			set {
				const string __id = "setDrawableLoading.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Accepts any managed or Java implementation of the nested logger interface. Java reaches
		/// a managed implementation through that object's own peer.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Util.AztecLog.IExternalLogger ExternalLogger {
			[Register ("getExternalLogger", "()Lorg/eldevan/aztec/util/AztecLog$ExternalLogger;", "")]
			get {
				const string __id = "getExternalLogger.()Lorg/eldevan/aztec/util/AztecLog$ExternalLogger;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Util.AztecLog.IExternalLogger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExternalLogger", "(Lorg/eldevan/aztec/util/AztecLog$ExternalLogger;)V", "")]
			set {
				const string __id = "setExternalLogger.(Lorg/eldevan/aztec/util/AztecLog$ExternalLogger;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Replacing History hands Java a different object by handle. This setter does nothing else
		/// with the previous History object.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.History History {
			[Register ("getHistory", "()Lorg/eldevan/aztec/History;", "")]
			get {
				const string __id = "getHistory.()Lorg/eldevan/aztec/History;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.History> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHistory", "(Lorg/eldevan/aztec/History;)V", "")]
			set {
				const string __id = "setHistory.(Lorg/eldevan/aztec/History;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Html.IImageGetter is the nested interface of the Html binding. Assigning null sends a
		/// Java null.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Html.IImageGetter ImageGetter {
			[Register ("getImageGetter", "()Lorg/eldevan/aztec/Html$ImageGetter;", "")]
			get {
				const string __id = "getImageGetter.()Lorg/eldevan/aztec/Html$ImageGetter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Html.IImageGetter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setImageGetter", "(Lorg/eldevan/aztec/Html$ImageGetter;)V", "")]
			set {
				const string __id = "setImageGetter.(Lorg/eldevan/aztec/Html$ImageGetter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The setter calls setInCalypsoMode, which is a different Java method from the
		/// setCalypsoMode call behind SetCalypsoMode further down. Setting this property does not
		/// go through that method.
		/// </summary>
		public unsafe bool InCalypsoMode {
			[Register ("isInCalypsoMode", "()Z", "")]
			get {
				const string __id = "isInCalypsoMode.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setInCalypsoMode", "(Z)V", "")]
			set {
				const string __id = "setInCalypsoMode.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// As with InCalypsoMode, the setter here is setInGutenbergMode, which is separate from the
		/// setGutenbergMode call made by SetGutenbergMode.
		/// </summary>
		public unsafe bool InGutenbergMode {
			[Register ("isInGutenbergMode", "()Z", "")]
			get {
				const string __id = "isInGutenbergMode.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setInGutenbergMode", "(Z)V", "")]
			set {
				const string __id = "setInGutenbergMode.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Exchanged by handle, like BlockFormatter and LineBlockFormatter. On the managed side
		/// each formatter property is independent of the others.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Formatting.InlineFormatter InlineFormatter {
			[Register ("getInlineFormatter", "()Lorg/eldevan/aztec/formatting/InlineFormatter;", "")]
			get {
				const string __id = "getInlineFormatter.()Lorg/eldevan/aztec/formatting/InlineFormatter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.InlineFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInlineFormatter", "(Lorg/eldevan/aztec/formatting/InlineFormatter;)V", "")]
			set {
				const string __id = "setInlineFormatter.(Lorg/eldevan/aztec/formatting/InlineFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Queried from Java on every read, so each emptiness check costs one JNI round trip.
		/// </summary>
		public unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "")]
			get {
				const string __id = "isEmpty.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// There is no setter. EnableInlineTextHandling and DisableInlineTextHandling below are the
		/// only shown members with matching names, and the value read here comes straight from
		/// Java.
		/// </summary>
		public unsafe bool IsInlineTextHandlerEnabled {
			[Register ("isInlineTextHandlerEnabled", "()Z", "")]
			get {
				const string __id = "isInlineTextHandlerEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only. No managed flag mirrors this value, so every read asks Java, including reads
		/// made right after EnableMediaDeletedListener or DisableMediaDeletedListener.
		/// </summary>
		public unsafe bool IsMediaDeletedListenerDisabled {
			[Register ("isMediaDeletedListenerDisabled", "()Z", "")]
			get {
				const string __id = "isMediaDeletedListenerDisabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only and fetched from Java on each access. The managed side never sets it.
		/// </summary>
		public unsafe bool IsObservationQueueBeingPopulated {
			[Register ("isObservationQueueBeingPopulated", "()Z", "")]
			get {
				const string __id = "isObservationQueueBeingPopulated.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read from Java on each access. EnableOnSelectionListener and DisableOnSelectionListener
		/// are the shown members with matching names.
		/// </summary>
		public unsafe bool IsOnSelectionListenerDisabled {
			[Register ("isOnSelectionListenerDisabled", "()Z", "")]
			get {
				const string __id = "isOnSelectionListenerDisabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read from Java on each access. EnableTextChangedListener and DisableTextChangedListener
		/// are the shown members with matching names.
		/// </summary>
		public unsafe bool IsTextChangedListenerDisabled {
			[Register ("isTextChangedListenerDisabled", "()Z", "")]
			get {
				const string __id = "isTextChangedListenerDisabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Answered by Java each time it is read; this type does not derive it from the selection
		/// bounds.
		/// </summary>
		public unsafe bool IsTextSelected {
			[Register ("isTextSelected", "()Z", "")]
			get {
				const string __id = "isTextSelected.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Raw int coordinate kept on the Java side. The managed setter passes any value, negative
		/// ones included.
		/// </summary>
		public unsafe int LastPressedXCoord {
			[Register ("getLastPressedXCoord", "()I", "")]
			get {
				const string __id = "getLastPressedXCoord.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLastPressedXCoord", "(I)V", "")]
			set {
				const string __id = "setLastPressedXCoord.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Paired by name with LastPressedXCoord but read and written by separate JNI calls, so
		/// updating both takes two calls rather than one combined step.
		/// </summary>
		public unsafe int LastPressedYCoord {
			[Register ("getLastPressedYCoord", "()I", "")]
			get {
				const string __id = "getLastPressedYCoord.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLastPressedYCoord", "(I)V", "")]
			set {
				const string __id = "setLastPressedYCoord.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Replacing the line-block formatter swaps only this one reference. BlockFormatter and
		/// InlineFormatter are separate properties.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Formatting.LineBlockFormatter LineBlockFormatter {
			[Register ("getLineBlockFormatter", "()Lorg/eldevan/aztec/formatting/LineBlockFormatter;", "")]
			get {
				const string __id = "getLineBlockFormatter.()Lorg/eldevan/aztec/formatting/LineBlockFormatter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.LineBlockFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLineBlockFormatter", "(Lorg/eldevan/aztec/formatting/LineBlockFormatter;)V", "")]
			set {
				const string __id = "setLineBlockFormatter.(Lorg/eldevan/aztec/formatting/LineBlockFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter and setter forward by handle; assigning null passes a Java null.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Formatting.LinkFormatter LinkFormatter {
			[Register ("getLinkFormatter", "()Lorg/eldevan/aztec/formatting/LinkFormatter;", "")]
			get {
				const string __id = "getLinkFormatter.()Lorg/eldevan/aztec/formatting/LinkFormatter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.LinkFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLinkFormatter", "(Lorg/eldevan/aztec/formatting/LinkFormatter;)V", "")]
			set {
				const string __id = "setLinkFormatter.(Lorg/eldevan/aztec/formatting/LinkFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// MaxImagesWidth and MinImagesWidth are set by separate calls, and the managed side does
		/// not check that the minimum stays at or below the maximum. For example, setting Min to
		/// 800 and Max to 400 sends both values to Java unchanged.
		/// </summary>
		public unsafe int MaxImagesWidth {
			[Register ("getMaxImagesWidth", "()I", "")]
			get {
				const string __id = "getMaxImagesWidth.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMaxImagesWidth", "(I)V", "")]
			set {
				const string __id = "setMaxImagesWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean flag read and written straight through JNI, with no managed copy.
		/// </summary>
		public unsafe bool MediaAdded {
			[Register ("isMediaAdded", "()Z", "")]
			get {
				const string __id = "isMediaAdded.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setMediaAdded", "(Z)V", "")]
			set {
				const string __id = "setMediaAdded.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int MinImagesWidth {
			[Register ("getMinImagesWidth", "()I", "")]
			get {
				const string __id = "getMinImagesWidth.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMinImagesWidth", "(I)V", "")]
			set {
				const string __id = "setMinImagesWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The queue is exchanged by handle. This setter does not call EnableObservationQueue or
		/// DisableObservationQueue, which are separate calls.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Watchers.Event.Sequence.ObservationQueue ObservationQueue {
			[Register ("getObservationQueue", "()Lorg/eldevan/aztec/watchers/event/sequence/ObservationQueue;", "")]
			get {
				const string __id = "getObservationQueue.()Lorg/eldevan/aztec/watchers/event/sequence/ObservationQueue;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.ObservationQueue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setObservationQueue", "(Lorg/eldevan/aztec/watchers/event/sequence/ObservationQueue;)V", "")]
			set {
				const string __id = "setObservationQueue.(Lorg/eldevan/aztec/watchers/event/sequence/ObservationQueue;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The Java side declares java.util.ArrayList, which is surfaced here as an IList of
		/// IAztecPlugin.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Org.Eldevan.Aztec.Plugins.IAztecPlugin> Plugins {
			[Register ("getPlugins", "()Ljava/util/ArrayList;", "")]
			get {
				const string __id = "getPlugins.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list rather than copying it, so reads and writes through
				// the returned IList reach the Java ArrayList over JNI.
				return global::Android.Runtime.JavaList<global::Org.Eldevan.Aztec.Plugins.IAztecPlugin>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlugins", "(Ljava/util/ArrayList;)V", "")]
			set {
				const string __id = "setPlugins.(Ljava/util/ArrayList;)V";
				// A list that already wraps a Java list is passed by reference. Any other IList is
				// copied into a new Java list, so later changes to that managed list are not seen
				// by Java.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Org.Eldevan.Aztec.Plugins.IAztecPlugin>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference made by ToLocalJniHandle belongs to this setter, so it
					// is deleted here even if the Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same list handling as Plugins, with ITextFormat items instead of plugins.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Org.Eldevan.Aztec.ITextFormat> SelectedStyles {
			[Register ("getSelectedStyles", "()Ljava/util/ArrayList;", "")]
			get {
				const string __id = "getSelectedStyles.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Org.Eldevan.Aztec.ITextFormat>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectedStyles", "(Ljava/util/ArrayList;)V", "")]
			set {
				const string __id = "setSelectedStyles.(Ljava/util/ArrayList;)V";
				IntPtr native_value = global::Android.Runtime.JavaList<global::Org.Eldevan.Aztec.ITextFormat>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Each read converts the Java string into a new managed string and releases the local
		/// reference.
		/// </summary>
		public unsafe string SelectedText {
			[Register ("getSelectedText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSelectedText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The builder object is exchanged by handle; assigning null sends a Java null.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent.Builder TextWatcherEventBuilder {
			[Register ("getTextWatcherEventBuilder", "()Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent$Builder;", "")]
			get {
				const string __id = "getTextWatcherEventBuilder.()Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent$Builder;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTextWatcherEventBuilder", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent$Builder;)V", "")]
			set {
				const string __id = "setTextWatcherEventBuilder.(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent$Builder;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Accepts any IAztecToolbar implementation. A managed implementation reaches Java through
		/// the handle of its peer.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar Toolbar {
			[Register ("getToolbar", "()Lorg/eldevan/aztec/toolbar/IAztecToolbar;", "")]
			get {
				const string __id = "getToolbar.()Lorg/eldevan/aztec/toolbar/IAztecToolbar;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setToolbar", "(Lorg/eldevan/aztec/toolbar/IAztecToolbar;)V", "")]
			set {
				const string __id = "setToolbar.(Lorg/eldevan/aztec/toolbar/IAztecToolbar;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Raw int forwarded in both directions; the managed side applies no unit conversion or
		/// range check.
		/// </summary>
		public unsafe int VerticalHeadingMargin {
			[Register ("getVerticalHeadingMargin", "()I", "")]
			get {
				const string __id = "getVerticalHeadingMargin.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setVerticalHeadingMargin", "(I)V", "")]
			set {
				const string __id = "setVerticalHeadingMargin.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Separate from VerticalHeadingMargin. Each margin is its own JNI getter and setter pair.
		/// </summary>
		public unsafe int VerticalParagraphMargin {
			[Register ("getVerticalParagraphMargin", "()I", "")]
			get {
				const string __id = "getVerticalParagraphMargin.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setVerticalParagraphMargin", "(I)V", "")]
			set {
				const string __id = "setVerticalParagraphMargin.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Exchanged by handle, in the same way as ImageGetter, but through the
		/// Html.IVideoThumbnailGetter interface.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.Html.IVideoThumbnailGetter VideoThumbnailGetter {
			[Register ("getVideoThumbnailGetter", "()Lorg/eldevan/aztec/Html$VideoThumbnailGetter;", "")]
			get {
				const string __id = "getVideoThumbnailGetter.()Lorg/eldevan/aztec/Html$VideoThumbnailGetter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Html.IVideoThumbnailGetter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVideoThumbnailGetter", "(Lorg/eldevan/aztec/Html$VideoThumbnailGetter;)V", "")]
			set {
				const string __id = "setVideoThumbnailGetter.(Lorg/eldevan/aztec/Html$VideoThumbnailGetter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Raw int stored and returned by Java. This type neither packs nor unpacks it.
		/// </summary>
		public unsafe int WidthMeasureSpec {
			[Register ("getWidthMeasureSpec", "()I", "")]
			get {
				const string __id = "getWidthMeasureSpec.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setWidthMeasureSpec", "(I)V", "")]
			set {
				const string __id = "setWidthMeasureSpec.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached connector delegate for afterTextChanged. It stays null until the runtime first
		/// asks for it.
		/// </summary>
		static Delegate? cb_afterTextChanged_Landroid_text_Editable_;
#pragma warning disable 0169
		/// <summary>
		/// Named in AfterTextChanged's Register attribute. The runtime calls it when it registers
		/// native methods for a managed subclass, and the static field keeps the delegate from
		/// being collected while Java holds a native pointer to it.
		/// </summary>
		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			if (cb_afterTextChanged_Landroid_text_Editable_ == null)
				cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterTextChanged_Landroid_text_Editable_);
			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both references are wrapped with DoNotTransfer because
		/// they belong to the Java caller's frame. The ! only quiets nullable warnings, so a Java
		/// null editable still arrives as null.
		/// </summary>
		static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var text = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_text, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a managed override runs. An override that calls base lands in
			// AfterTextChanged below.
			__this.AfterTextChanged (text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Part of ITextWatcher. Unlike the members registered with an empty connector, this one
		/// can be overridden in a managed subclass, and Java calls reach that override through the
		/// handler above.
		/// </summary>
		[Register ("afterTextChanged", "(Landroid/text/Editable;)V", "GetAfterTextChanged_Landroid_text_Editable_Handler")]
		public virtual unsafe void AfterTextChanged (global::Android.Text.IEditable? text)
		{
			const string __id = "afterTextChanged.(Landroid/text/Editable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				// When this instance is a plain AztecText, InvokeVirtual* calls the Java method
				// through normal dispatch. For a managed subclass it calls AztecText's Java
				// implementation nonvirtually, so a base call from an override does not loop back
				// into that override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Cached connector for beforeTextChanged, filled on first request in the same way as the
		/// afterTextChanged one.
		/// </summary>
		static Delegate? cb_beforeTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
		static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
				cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
			return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Carries the three ints from Java unchanged, in the same start, count, after order as the
		/// call below.
		/// </summary>
		static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int start, int count, int after)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer)!;
			__this.BeforeTextChanged (text, start, count, after);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, with parameters in the order start, count, after. This differs from
		/// OnTextChanged's order of start, before, count, so swapping the two methods' arguments
		/// goes unnoticed by the compiler.
		/// </summary>
		[Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void BeforeTextChanged (global::Java.Lang.ICharSequence? text, int start, int count, int after)
		{
			const string __id = "beforeTextChanged.(Ljava/lang/CharSequence;III)V";
			// Makes a fresh local reference for text, turning a managed ICharSequence into a Java
			// object when needed. A null text yields a zero handle.
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (after);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference made above. It is owned by this call, unlike the
				// handles of peer objects.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Convenience overload for a managed string. It wraps the string in a Java String,
		/// forwards it, then disposes the wrapper so its Java reference is released without waiting
		/// for the collector. A null string is forwarded as a null ICharSequence.
		/// </summary>
		public void BeforeTextChanged (string text, int start, int count, int after)
		{
			var native_text = text == null ? null : new Java.Lang.String (text);
			BeforeTextChanged (native_text, start, count, after);
			native_text?.Dispose ();
		}

		/// <summary>
		/// Members whose Register attribute has an empty third argument, like this one, are bound
		/// nonvirtually: they cannot be overridden from managed code, and Java calls to them never
		/// enter managed code. The spannable is passed by handle, so Java works on the same text
		/// object.
		/// </summary>
		[Register ("clearMetaSpans", "(Landroid/text/Spannable;)V", "")]
		public unsafe void ClearMetaSpans (global::Android.Text.ISpannable? text)
		{
			const string __id = "clearMetaSpans.(Landroid/text/Spannable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// The predicate can be a managed IAttributePredicate, in which case Java calls its Matches
		/// back through the managed peer. A null predicate is passed through as a Java null.
		/// </summary>
		[Register ("clearOverlays", "(Lorg/eldevan/aztec/AztecText$AttributePredicate;)V", "")]
		public unsafe void ClearOverlays (global::Org.Eldevan.Aztec.AztecText.IAttributePredicate? attributePredicate)
		{
			const string __id = "clearOverlays.(Lorg/eldevan/aztec/AztecText$AttributePredicate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((attributePredicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributePredicate).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (attributePredicate);
			}
		}

		/// <summary>
		/// Returns the int Java computes for the builder. The managed side does not check it
		/// against the builder's length.
		/// </summary>
		[Register ("consumeCursorPosition", "(Landroid/text/SpannableStringBuilder;)I", "")]
		public unsafe int ConsumeCursorPosition (global::Android.Text.SpannableStringBuilder? text)
		{
			const string __id = "consumeCursorPosition.(Landroid/text/SpannableStringBuilder;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// selStart and selEnd reach Java exactly as given. Contains(format, 5, 2), for example,
		/// sends a start after the end, and nothing here reorders or clamps the values.
		/// </summary>
		[Register ("contains", "(Lorg/eldevan/aztec/ITextFormat;II)Z", "")]
		public unsafe bool Contains (global::Org.Eldevan.Aztec.ITextFormat? format, int selStart, int selEnd)
		{
			const string __id = "contains.(Lorg/eldevan/aztec/ITextFormat;II)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__args [1] = new JniArgumentValue (selStart);
				__args [2] = new JniArgumentValue (selEnd);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (format);
			}
		}

		/// <summary>
		/// The range bounds and the editable are forwarded unchecked, and the editable's handle is
		/// kept alive until the call returns.
		/// </summary>
		[Register ("copy", "(Landroid/text/Editable;II)V", "")]
		public unsafe void Copy (global::Android.Text.IEditable? editable, int start, int end)
		{
			const string __id = "copy.(Landroid/text/Editable;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((editable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editable).Handle);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (end);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (editable);
			}
		}

		/// <summary>
		/// Each enable and disable method below is a nonvirtual call with no arguments. The managed
		/// side keeps no flag, so state can only be read back through a matching Is... property,
		/// where one exists.
		/// </summary>
		[Register ("disableCrashLogging", "()V", "")]
		public unsafe void DisableCrashLogging ()
		{
			const string __id = "disableCrashLogging.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// No matching Is... property is bound for this filter, so its state cannot be read back
		/// from managed code.
		/// </summary>
		[Register ("disableCrashPreventerInputFilter", "()V", "")]
		public unsafe void DisableCrashPreventerInputFilter ()
		{
			const string __id = "disableCrashPreventerInputFilter.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Counterpart of EnableInlineTextHandling; IsInlineTextHandlerEnabled reads the result
		/// back from Java.
		/// </summary>
		[Register ("disableInlineTextHandling", "()V", "")]
		public unsafe void DisableInlineTextHandling ()
		{
			const string __id = "disableInlineTextHandling.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Counterpart of EnableMediaDeletedListener; IsMediaDeletedListenerDisabled reads the
		/// result back from Java.
		/// </summary>
		[Register ("disableMediaDeletedListener", "()V", "")]
		public unsafe void DisableMediaDeletedListener ()
		{
			const string __id = "disableMediaDeletedListener.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Counterpart of EnableObservationQueue. Calling it does not replace the ObservationQueue
		/// object exposed above.
		/// </summary>
		[Register ("disableObservationQueue", "()V", "")]
		public unsafe void DisableObservationQueue ()
		{
			const string __id = "disableObservationQueue.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Counterpart of EnableOnSelectionListener; IsOnSelectionListenerDisabled reads the result
		/// back from Java.
		/// </summary>
		[Register ("disableOnSelectionListener", "()V", "")]
		public unsafe void DisableOnSelectionListener ()
		{
			const string __id = "disableOnSelectionListener.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Counterpart of EnableTextChangedListener; IsTextChangedListenerDisabled reads the result
		/// back from Java.
		/// </summary>
		[Register ("disableTextChangedListener", "()V", "")]
		public unsafe void DisableTextChangedListener ()
		{
			const string __id = "disableTextChangedListener.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The helper is passed by handle and kept alive only for the duration of this call.
		/// Anything longer depends on Java keeping its own reference to it.
		/// </summary>
		[Register ("enableCrashLogging", "(Lorg/eldevan/aztec/AztecExceptionHandler$ExceptionHandlerHelper;)V", "")]
		public unsafe void EnableCrashLogging (global::Org.Eldevan.Aztec.AztecExceptionHandler.IExceptionHandlerHelper? helper)
		{
			const string __id = "enableCrashLogging.(Lorg/eldevan/aztec/AztecExceptionHandler$ExceptionHandlerHelper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((helper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) helper).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (helper);
			}
		}

		/// <summary>
		/// Argument-free toggle, paired with DisableCrashPreventerInputFilter.
		/// </summary>
		[Register ("enableCrashPreventerInputFilter", "()V", "")]
		public unsafe void EnableCrashPreventerInputFilter ()
		{
			const string __id = "enableCrashPreventerInputFilter.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Argument-free toggle, paired with DisableInlineTextHandling.
		/// </summary>
		[Register ("enableInlineTextHandling", "()V", "")]
		public unsafe void EnableInlineTextHandling ()
		{
			const string __id = "enableInlineTextHandling.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("enableMediaDeletedListener", "()V", "")]
		public unsafe void EnableMediaDeletedListener ()
		{
			const string __id = "enableMediaDeletedListener.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Argument-free toggle, paired with DisableObservationQueue. It sets no queue object;
		/// ObservationQueue is assigned separately.
		/// </summary>
		[Register ("enableObservationQueue", "()V", "")]
		public unsafe void EnableObservationQueue ()
		{
			const string __id = "enableObservationQueue.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("enableOnSelectionListener", "()V", "")]
		public unsafe void EnableOnSelectionListener ()
		{
			const string __id = "enableOnSelectionListener.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("enableTextChangedListener", "()V", "")]
		public unsafe void EnableTextChangedListener ()
		{
			const string __id = "enableTextChangedListener.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached connector for executeEvent, created on first request.
		/// </summary>
		static Delegate? cb_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_;
#pragma warning disable 0169
		static Delegate GetExecuteEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_Handler ()
		{
			if (cb_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_ == null)
				cb_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExecuteEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_);
			return cb_executeEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_;
		}

		/// <summary>
		/// Wraps the event without taking ownership, because the event object stays owned by the
		/// Java caller.
		/// </summary>
		static void n_ExecuteEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteEvent (data);
		}
#pragma warning restore 0169

		/// <summary>
		/// IEventInjector implementation. It is virtual, so a managed subclass can intercept
		/// injected text events, which arrive from Java through the handler above.
		/// </summary>
		[Register ("executeEvent", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)V", "GetExecuteEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_Handler")]
		public virtual unsafe void ExecuteEvent (global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent? data)
		{
			const string __id = "executeEvent.(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Queried from Java on each call, with no arguments and no managed caching.
		/// </summary>
		[Register ("formattingHasChanged", "()Z", "")]
		public unsafe bool FormattingHasChanged ()
		{
			const string __id = "formattingHasChanged.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Separate Java query from FormattingHasChanged. Each call is its own JNI round trip.
		/// </summary>
		[Register ("formattingIsApplied", "()Z", "")]
		public unsafe bool FormattingIsApplied ()
		{
			const string __id = "formattingIsApplied.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached connector for fromHtml, created on first request.
		/// </summary>
		static Delegate? cb_fromHtml_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetFromHtml_Ljava_lang_String_ZHandler ()
		{
			if (cb_fromHtml_Ljava_lang_String_Z == null)
				cb_fromHtml_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_FromHtml_Ljava_lang_String_Z);
			return cb_fromHtml_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the Java string without taking its reference, which belongs to the caller. A
		/// null source arrives as a null string.
		/// </summary>
		static void n_FromHtml_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_source, bool isInit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? source = global::Android.Runtime.JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer);
			__this.FromHtml (source, isInit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can replace how HTML is loaded. isInit is passed through
		/// as a JNI boolean, and Java decides what it changes.
		/// </summary>
		[Register ("fromHtml", "(Ljava/lang/String;Z)V", "GetFromHtml_Ljava_lang_String_ZHandler")]
		public virtual unsafe void FromHtml (string? source, bool isInit)
		{
			const string __id = "fromHtml.(Ljava/lang/String;Z)V";
			// A null source gives a zero handle, which Java sees as null.
			IntPtr native_source = global::Android.Runtime.JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_source);
				__args [1] = new JniArgumentValue (isInit);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string's local reference needs releasing. source is a managed string
				// rather than a peer, so no GC.KeepAlive is required.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
			}
		}

		/// <summary>
		/// Returns a live wrapper of the Java list, or null when Java returns null.
		/// </summary>
		[Register ("getAllElementAttributes", "(Lorg/eldevan/aztec/AztecText$AttributePredicate;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Org.Eldevan.Aztec.AztecAttributes>? GetAllElementAttributes (global::Org.Eldevan.Aztec.AztecText.IAttributePredicate? attributePredicate)
		{
			const string __id = "getAllElementAttributes.(Lorg/eldevan/aztec/AztecText$AttributePredicate;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((attributePredicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributePredicate).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::Org.Eldevan.Aztec.AztecAttributes>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (attributePredicate);
			}
		}

		/// <summary>
		/// Both selection bounds are passed unchanged. An empty range such as (3, 3) is sent as is,
		/// and Java decides its result.
		/// </summary>
		[Register ("getAppliedStyles", "(II)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Org.Eldevan.Aztec.ITextFormat> GetAppliedStyles (int selectionStart, int selectionEnd)
		{
			const string __id = "getAppliedStyles.(II)Ljava/util/ArrayList;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (selectionStart);
			__args [1] = new JniArgumentValue (selectionEnd);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JavaList<global::Org.Eldevan.Aztec.ITextFormat>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns null when Java returns null; otherwise returns the attributes object as a
		/// managed peer.
		/// </summary>
		[Register ("getElementAttributes", "(Lorg/eldevan/aztec/AztecText$AttributePredicate;)Lorg/eldevan/aztec/AztecAttributes;", "")]
		public unsafe global::Org.Eldevan.Aztec.AztecAttributes? GetElementAttributes (global::Org.Eldevan.Aztec.AztecText.IAttributePredicate? attributePredicate)
		{
			const string __id = "getElementAttributes.(Lorg/eldevan/aztec/AztecText$AttributePredicate;)Lorg/eldevan/aztec/AztecAttributes;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((attributePredicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributePredicate).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (attributePredicate);
			}
		}

		/// <summary>
		/// Each call copies the Java byte array into a new managed array, so changing the returned
		/// array does not change Java's copy. A null Java array gives null.
		/// </summary>
		[Register ("getInitialEditorContentParsedSHA256", "()[B", "")]
		public unsafe byte[]? GetInitialEditorContentParsedSHA256 ()
		{
			const string __id = "getInitialEditorContentParsedSHA256.()[B";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached connector for getPreformatBackgroundAlpha, created on first request.
		/// </summary>
		static Delegate? cb_getPreformatBackgroundAlpha_Landroid_content_res_TypedArray_;
#pragma warning disable 0169
		static Delegate GetGetPreformatBackgroundAlpha_Landroid_content_res_TypedArray_Handler ()
		{
			if (cb_getPreformatBackgroundAlpha_Landroid_content_res_TypedArray_ == null)
				cb_getPreformatBackgroundAlpha_Landroid_content_res_TypedArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_F) n_GetPreformatBackgroundAlpha_Landroid_content_res_TypedArray_);
			return cb_getPreformatBackgroundAlpha_Landroid_content_res_TypedArray_;
		}

		/// <summary>
		/// Returns the float produced by the managed implementation straight to Java as a JNI
		/// float.
		/// </summary>
		static float n_GetPreformatBackgroundAlpha_Landroid_content_res_TypedArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styles)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var styles = global::Java.Lang.Object.GetObject<global::Android.Content.Res.TypedArray> (native_styles, JniHandleOwnership.DoNotTransfer)!;
			float __ret = __this.GetPreformatBackgroundAlpha (styles);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual float query fed a TypedArray. Overriding it in a managed subclass changes what
		/// Java gets when it calls getPreformatBackgroundAlpha on that instance.
		/// </summary>
		[Register ("getPreformatBackgroundAlpha", "(Landroid/content/res/TypedArray;)F", "GetGetPreformatBackgroundAlpha_Landroid_content_res_TypedArray_Handler")]
		public virtual unsafe float GetPreformatBackgroundAlpha (global::Android.Content.Res.TypedArray? styles)
		{
			const string __id = "getPreformatBackgroundAlpha.(Landroid/content/res/TypedArray;)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((styles == null) ? IntPtr.Zero : ((global::Java.Lang.Object) styles).Handle);
				// InvokeVirtualSingleMethod is the float form of the virtual call used by the void
				// methods.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (styles);
			}
		}

		/// <summary>
		/// Cached connector for hasChanges, created on first request.
		/// </summary>
		static Delegate? cb_hasChanges;
#pragma warning disable 0169
		static Delegate GetHasChangesHandler ()
		{
			if (cb_hasChanges == null)
				cb_hasChanges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_HasChanges);
			return cb_hasChanges;
		}

		/// <summary>
		/// Turns the managed enum result into a new local reference for Java to receive. A null
		/// result becomes a zero handle.
		/// </summary>
		static IntPtr n_HasChanges (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HasChanges ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual. It returns one of the EditorHasChanges constants, wrapped as a managed peer.
		/// </summary>
		[Register ("hasChanges", "()Lorg/eldevan/aztec/AztecText$EditorHasChanges;", "GetHasChangesHandler")]
		public virtual unsafe global::Org.Eldevan.Aztec.AztecText.EditorHasChanges HasChanges ()
		{
			const string __id = "hasChanges.()Lorg/eldevan/aztec/AztecText$EditorHasChanges;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.EditorHasChanges> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The drawable and the attributes are passed by handle, and both are held alive until Java
		/// returns. Either may be null.
		/// </summary>
		[Register ("insertImage", "(Landroid/graphics/drawable/Drawable;Lorg/xml/sax/Attributes;)V", "")]
		public unsafe void InsertImage (global::Android.Graphics.Drawables.Drawable? drawable, global::Org.Xml.Sax.IAttributes? attributes)
		{
			const string __id = "insertImage.(Landroid/graphics/drawable/Drawable;Lorg/xml/sax/Attributes;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new JniArgumentValue ((attributes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (drawable);
				GC.KeepAlive (attributes);
			}
		}

		/// <summary>
		/// Same argument handling as InsertImage, but calling insertVideo.
		/// </summary>
		[Register ("insertVideo", "(Landroid/graphics/drawable/Drawable;Lorg/xml/sax/Attributes;)V", "")]
		public unsafe void InsertVideo (global::Android.Graphics.Drawables.Drawable? drawable, global::Org.Xml.Sax.IAttributes? attributes)
		{
			const string __id = "insertVideo.(Landroid/graphics/drawable/Drawable;Lorg/xml/sax/Attributes;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new JniArgumentValue ((attributes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (drawable);
				GC.KeepAlive (attributes);
			}
		}

		/// <summary>
		/// Each string gets its own local reference, made before the try block and freed in the
		/// finally block. A null url or anchor reaches Java as null, and openInNewWindow travels as
		/// a JNI boolean.
		/// </summary>
		[Register ("link", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe void Link (string? url, string? anchor, bool openInNewWindow)
		{
			const string __id = "link.(Ljava/lang/String;Ljava/lang/String;Z)V";
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			IntPtr native_anchor = global::Android.Runtime.JNIEnv.NewString (anchor);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_anchor);
				__args [2] = new JniArgumentValue (openInNewWindow);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_anchor);
			}
		}

		/// <summary>
		/// Cached connector for onSelectionChanged, created on first request.
		/// </summary>
		static Delegate? cb_onSelectionChanged_II;
#pragma warning disable 0169
		static Delegate GetOnSelectionChanged_IIHandler ()
		{
			if (cb_onSelectionChanged_II == null)
				cb_onSelectionChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelectionChanged_II);
			return cb_onSelectionChanged_II;
		}

		/// <summary>
		/// Selection bounds arrive as plain ints, so only the editor itself needs wrapping.
		/// </summary>
		static void n_OnSelectionChanged_II (IntPtr jnienv, IntPtr native__this, int selStart, int selEnd)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelectionChanged (selStart, selEnd);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual. A managed override that does not call base also skips AztecText's Java
		/// onSelectionChanged for that call.
		/// </summary>
		[Register ("onSelectionChanged", "(II)V", "GetOnSelectionChanged_IIHandler")]
		public virtual unsafe void OnSelectionChanged (int selStart, int selEnd)
		{
			const string __id = "onSelectionChanged.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (selStart);
			__args [1] = new JniArgumentValue (selEnd);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached connector for onTextChanged, created on first request.
		/// </summary>
		static Delegate? cb_onTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnTextChanged_Ljava_lang_CharSequence_III);
			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Wraps the Java text without owning it and passes start, before and count through in that
		/// order.
		/// </summary>
		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_text, int start, int before, int count)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTextChanged (text, start, before, count);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, with parameters in the order start, before, count. As in BeforeTextChanged, a
		/// fresh local reference is made for text and freed afterwards.
		/// </summary>
		[Register ("onTextChanged", "(Ljava/lang/CharSequence;III)V", "GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void OnTextChanged (global::Java.Lang.ICharSequence? text, int start, int before, int count)
		{
			const string __id = "onTextChanged.(Ljava/lang/CharSequence;III)V";
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (before);
				__args [3] = new JniArgumentValue (count);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// String convenience overload. The Java String wrapper is disposed right after the call so
		/// its reference does not wait for the collector.
		/// </summary>
		public void OnTextChanged (string text, int start, int before, int count)
		{
			var native_text = text == null ? null : new Java.Lang.String (text);
			OnTextChanged (native_text, start, before, count);
			native_text?.Dispose ();
		}

		/// <summary>
		/// Cached connector for onUnknownHtmlTapped, created on first request.
		/// </summary>
		static Delegate? cb_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_;
#pragma warning disable 0169
		static Delegate GetOnUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_Handler ()
		{
			if (cb_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_ == null)
				cb_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_);
			return cb_onUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_;
		}

		/// <summary>
		/// Wraps the tapped span without owning it and hands it to the virtual method.
		/// </summary>
		static void n_OnUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unknownHtmlSpan)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unknownHtmlSpan = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.UnknownHtmlSpan> (native_unknownHtmlSpan, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnknownHtmlTapped (unknownHtmlSpan);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements the span's tap listener interface. It is virtual, so a managed subclass can
		/// handle a tapped span itself.
		/// </summary>
		[Register ("onUnknownHtmlTapped", "(Lorg/eldevan/aztec/spans/UnknownHtmlSpan;)V", "GetOnUnknownHtmlTapped_Lorg_eldevan_aztec_spans_UnknownHtmlSpan_Handler")]
		public virtual unsafe void OnUnknownHtmlTapped (global::Org.Eldevan.Aztec.Spans.UnknownHtmlSpan? unknownHtmlSpan)
		{
			const string __id = "onUnknownHtmlTapped.(Lorg/eldevan/aztec/spans/UnknownHtmlSpan;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((unknownHtmlSpan == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unknownHtmlSpan).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (unknownHtmlSpan);
			}
		}

		/// <summary>
		/// min, max and asPlainText are forwarded as given. Whether min may exceed max is left to
		/// Java.
		/// </summary>
		[Register ("paste", "(Landroid/text/Editable;IIZ)V", "")]
		public unsafe void Paste (global::Android.Text.IEditable? editable, int min, int max, bool asPlainText)
		{
			const string __id = "paste.(Landroid/text/Editable;IIZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((editable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editable).Handle);
				__args [1] = new JniArgumentValue (min);
				__args [2] = new JniArgumentValue (max);
				__args [3] = new JniArgumentValue (asPlainText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (editable);
			}
		}

		/// <summary>
		/// Nonvirtual call with no arguments. The managed side keeps no history of its own; History
		/// is a Java object exposed above.
		/// </summary>
		[Register ("redo", "()V", "")]
		public unsafe void Redo ()
		{
			const string __id = "redo.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached connector for the no-argument refreshText.
		/// </summary>
		static Delegate? cb_refreshText;
#pragma warning disable 0169
		static Delegate GetRefreshTextHandler ()
		{
			if (cb_refreshText == null)
				cb_refreshText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshText);
			return cb_refreshText;
		}

		/// <summary>
		/// Calls the managed no-argument overload, which may be an override.
		/// </summary>
		static void n_RefreshText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshText ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual. Calls from Java to refreshText() on a managed subclass reach this overload
		/// only.
		/// </summary>
		[Register ("refreshText", "()V", "GetRefreshTextHandler")]
		public virtual unsafe void RefreshText ()
		{
			const string __id = "refreshText.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// refreshText() and refreshText(boolean) are distinct Java methods with separate
		/// connectors, so overriding one overload in a managed subclass does not affect calls to
		/// the other.
		/// </summary>
		static Delegate? cb_refreshText_Z;
#pragma warning disable 0169
		static Delegate GetRefreshText_ZHandler ()
		{
			if (cb_refreshText_Z == null)
				cb_refreshText_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_RefreshText_Z);
			return cb_refreshText_Z;
		}

		/// <summary>
		/// The focus flag arrives as a plain bool and is passed on unchanged.
		/// </summary>
		static void n_RefreshText_Z (IntPtr jnienv, IntPtr native__this, bool stealEditorFocus)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshText (stealEditorFocus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual boolean overload of RefreshText, with stealEditorFocus forwarded as a JNI
		/// boolean.
		/// </summary>
		[Register ("refreshText", "(Z)V", "GetRefreshText_ZHandler")]
		public virtual unsafe void RefreshText (bool stealEditorFocus)
		{
			const string __id = "refreshText.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (stealEditorFocus);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// start, end and ignoreLineBounds go to Java unchanged. No managed check orders or clamps
		/// the range.
		/// </summary>
		[Register ("removeBlockStylesFromRange", "(IIZ)V", "")]
		public unsafe void RemoveBlockStylesFromRange (int start, int end, bool ignoreLineBounds)
		{
			const string __id = "removeBlockStylesFromRange.(IIZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (end);
			__args [2] = new JniArgumentValue (ignoreLineBounds);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Takes only a range, with no flag, unlike RemoveBlockStylesFromRange.
		/// </summary>
		[Register ("removeInlineStylesFromRange", "(II)V", "")]
		public unsafe void RemoveInlineStylesFromRange (int start, int end)
		{
			const string __id = "removeInlineStylesFromRange.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (end);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// No-argument call; Java decides which link is removed.
		/// </summary>
		[Register ("removeLink", "()V", "")]
		public unsafe void RemoveLink ()
		{
			const string __id = "removeLink.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The predicate is passed by handle. If it is managed, Java calls back into its Matches
		/// for each element it tests.
		/// </summary>
		[Register ("removeMedia", "(Lorg/eldevan/aztec/AztecText$AttributePredicate;)V", "")]
		public unsafe void RemoveMedia (global::Org.Eldevan.Aztec.AztecText.IAttributePredicate? attributePredicate)
		{
			const string __id = "removeMedia.(Lorg/eldevan/aztec/AztecText$AttributePredicate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((attributePredicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributePredicate).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (attributePredicate);
			}
		}

		/// <summary>
		/// Same predicate handling as RemoveMedia, calling resetAttributedMediaSpan.
		/// </summary>
		[Register ("resetAttributedMediaSpan", "(Lorg/eldevan/aztec/AztecText$AttributePredicate;)V", "")]
		public unsafe void ResetAttributedMediaSpan (global::Org.Eldevan.Aztec.AztecText.IAttributePredicate? attributePredicate)
		{
			const string __id = "resetAttributedMediaSpan.(Lorg/eldevan/aztec/AztecText$AttributePredicate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((attributePredicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributePredicate).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (attributePredicate);
			}
		}

		/// <summary>
		/// Calls setCalypsoMode, which is separate from the InCalypsoMode property's
		/// setInCalypsoMode.
		/// </summary>
		[Register ("setCalypsoMode", "(Z)V", "")]
		public unsafe void SetCalypsoMode (bool isCompatibleWithCalypso)
		{
			const string __id = "setCalypsoMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isCompatibleWithCalypso);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// No-argument call forwarded as is.
		/// </summary>
		[Register ("setFocusOnParentView", "()V", "")]
		public unsafe void SetFocusOnParentView ()
		{
			const string __id = "setFocusOnParentView.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// No-argument call. The managed side records nothing, so FormattingHasChanged and
		/// FormattingIsApplied still ask Java.
		/// </summary>
		[Register ("setFormattingChangesApplied", "()V", "")]
		public unsafe void SetFormattingChangesApplied ()
		{
			const string __id = "setFormattingChangesApplied.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Calls setGutenbergMode, which is separate from the InGutenbergMode property's
		/// setInGutenbergMode.
		/// </summary>
		[Register ("setGutenbergMode", "(Z)V", "")]
		public unsafe void SetGutenbergMode (bool isCompatibleWithGutenberg)
		{
			const string __id = "setGutenbergMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isCompatibleWithGutenberg);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Passes a byte array into Java by copy, in contrast to the getter above, which copies
		/// out.
		/// </summary>
		[Register ("setInitialEditorContentParsedSHA256", "([B)V", "")]
		public unsafe void SetInitialEditorContentParsedSHA256 (byte[]? value)
		{
			const string __id = "setInitialEditorContentParsedSHA256.([B)V";
			// Copies the managed bytes into a new Java array. A null value gives a zero handle, so
			// Java receives null.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null value produced a Java array. In that case the Java array's
				// contents are copied back into value, and then its local reference is freed.
				if (value != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Plain JNI boolean forwarded once. It does not add or remove LinkTapped handlers.
		/// </summary>
		[Register ("setLinkTapEnabled", "(Z)V", "")]
		public unsafe void SetLinkTapEnabled (bool isLinkTapEnabled)
		{
			const string __id = "setLinkTapEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isLinkTapEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Bridges Java's single link-tap listener to a .NET event. All handlers share one
		/// implementor object, which calls each of them with this AztecText as sender and a
		/// LinkTappedEventArgs.
		/// </summary>
		public event global::System.EventHandler<LinkTappedEventArgs> LinkTapped {
			add {
				// When the weak reference has no live implementor, this creates one with
				// __CreateIOnLinkTappedListenerImplementor and installs it through
				// SetOnLinkTappedListener. Otherwise the handler is only added to the existing
				// implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListener, global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListenerImplementor> (
						ref weak_implementor_SetOnLinkTappedListener,
						__CreateIOnLinkTappedListenerImplementor,
						SetOnLinkTappedListener,
						__h => __h.Handler += value);
			}		remove {
				// Removes the handler from the implementor held by the weak reference. Once
				// __IsEmpty reports that no handlers are left, the Java listener is cleared by
				// calling SetOnLinkTappedListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListener, global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListenerImplementor>(
						ref weak_implementor_SetOnLinkTappedListener,
						global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListenerImplementor.__IsEmpty,
						__v => SetOnLinkTappedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Calling this directly replaces whatever the LinkTapped event installed, because both go
		/// through the same Java setter.
		/// </summary>
		[Register ("setOnLinkTappedListener", "(Lorg/eldevan/aztec/AztecText$OnLinkTappedListener;)V", "")]
		public unsafe void SetOnLinkTappedListener (global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListener? listener)
		{
			const string __id = "setOnLinkTappedListener.(Lorg/eldevan/aztec/AztecText$OnLinkTappedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive. If it has been
		/// collected, the next add creates and installs a new one.
		/// </summary>
		WeakReference? weak_implementor_SetOnLinkTappedListener;

		/// <summary>
		/// Passes this editor as the sender that every LinkTapped handler receives.
		/// </summary>
		global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListenerImplementor __CreateIOnLinkTappedListenerImplementor ()
		{
			return new global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListenerImplementor (this);
		}

		/// <summary>
		/// index and gravity are forwarded as raw ints. A null overlay drawable is sent as a Java
		/// null, and both object arguments stay alive until Java returns.
		/// </summary>
		[Register ("setOverlay", "(Lorg/eldevan/aztec/AztecText$AttributePredicate;ILandroid/graphics/drawable/Drawable;I)V", "")]
		public unsafe void SetOverlay (global::Org.Eldevan.Aztec.AztecText.IAttributePredicate? attributePredicate, int index, global::Android.Graphics.Drawables.Drawable? overlay, int gravity)
		{
			const string __id = "setOverlay.(Lorg/eldevan/aztec/AztecText$AttributePredicate;ILandroid/graphics/drawable/Drawable;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((attributePredicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributePredicate).Handle);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
				__args [3] = new JniArgumentValue (gravity);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (attributePredicate);
				GC.KeepAlive (overlay);
			}
		}

		/// <summary>
		/// index and level are forwarded unchecked. Only the predicate needs keeping alive here.
		/// </summary>
		[Register ("setOverlayLevel", "(Lorg/eldevan/aztec/AztecText$AttributePredicate;II)V", "")]
		public unsafe void SetOverlayLevel (global::Org.Eldevan.Aztec.AztecText.IAttributePredicate? attributePredicate, int index, int level)
		{
			const string __id = "setOverlayLevel.(Lorg/eldevan/aztec/AztecText$AttributePredicate;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((attributePredicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributePredicate).Handle);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (level);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (attributePredicate);
			}
		}

		/// <summary>
		/// Cached connector for shouldIgnoreWhitespace, created on first request.
		/// </summary>
		static Delegate? cb_shouldIgnoreWhitespace;
#pragma warning disable 0169
		static Delegate GetShouldIgnoreWhitespaceHandler ()
		{
			if (cb_shouldIgnoreWhitespace == null)
				cb_shouldIgnoreWhitespace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldIgnoreWhitespace);
			return cb_shouldIgnoreWhitespace;
		}

		/// <summary>
		/// Returns the managed answer to Java as a JNI boolean.
		/// </summary>
		static bool n_ShouldIgnoreWhitespace (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ShouldIgnoreWhitespace ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual boolean hook that a managed subclass can override. Java calls to
		/// shouldIgnoreWhitespace on such an instance get the override's answer.
		/// </summary>
		[Register ("shouldIgnoreWhitespace", "()Z", "GetShouldIgnoreWhitespaceHandler")]
		public virtual unsafe bool ShouldIgnoreWhitespace ()
		{
			const string __id = "shouldIgnoreWhitespace.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached connector for shouldSkipTidying, created on first request.
		/// </summary>
		static Delegate? cb_shouldSkipTidying;
#pragma warning disable 0169
		static Delegate GetShouldSkipTidyingHandler ()
		{
			if (cb_shouldSkipTidying == null)
				cb_shouldSkipTidying = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldSkipTidying);
			return cb_shouldSkipTidying;
		}

		/// <summary>
		/// Returns the managed answer to Java as a JNI boolean.
		/// </summary>
		static bool n_ShouldSkipTidying (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.ShouldSkipTidying ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual boolean hook, overridable in the same way as ShouldIgnoreWhitespace but through
		/// its own connector.
		/// </summary>
		[Register ("shouldSkipTidying", "()Z", "GetShouldSkipTidyingHandler")]
		public virtual unsafe bool ShouldSkipTidying ()
		{
			const string __id = "shouldSkipTidying.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// The span is passed by handle, and html gets a local reference that is freed afterwards.
		/// A null html reaches Java as null.
		/// </summary>
		[Register ("showBlockEditorDialog", "(Lorg/eldevan/aztec/spans/UnknownHtmlSpan;Ljava/lang/String;)V", "")]
		public unsafe void ShowBlockEditorDialog (global::Org.Eldevan.Aztec.Spans.UnknownHtmlSpan? unknownHtmlSpan, string? html)
		{
			const string __id = "showBlockEditorDialog.(Lorg/eldevan/aztec/spans/UnknownHtmlSpan;Ljava/lang/String;)V";
			IntPtr native_html = global::Android.Runtime.JNIEnv.NewString (html);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((unknownHtmlSpan == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unknownHtmlSpan).Handle);
				__args [1] = new JniArgumentValue (native_html);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_html);
				GC.KeepAlive (unknownHtmlSpan);
			}
		}

		/// <summary>
		/// All three presets are strings, including presetOpenInNewWindow, which Link takes as a
		/// bool. Each gets its own local reference, and all three are freed in the finally block.
		/// </summary>
		[Register ("showLinkDialog", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void ShowLinkDialog (string? presetUrl, string? presetAnchor, string? presetOpenInNewWindow)
		{
			const string __id = "showLinkDialog.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_presetUrl = global::Android.Runtime.JNIEnv.NewString (presetUrl);
			IntPtr native_presetAnchor = global::Android.Runtime.JNIEnv.NewString (presetAnchor);
			IntPtr native_presetOpenInNewWindow = global::Android.Runtime.JNIEnv.NewString (presetOpenInNewWindow);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_presetUrl);
				__args [1] = new JniArgumentValue (native_presetAnchor);
				__args [2] = new JniArgumentValue (native_presetOpenInNewWindow);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_presetUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_presetAnchor);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_presetOpenInNewWindow);
			}
		}

		/// <summary>
		/// Takes no content argument; Java decides which text it converts. A null Java result comes
		/// back as null.
		/// </summary>
		[Register ("toFormattedHtml", "()Ljava/lang/String;", "")]
		public unsafe string? ToFormattedHtml ()
		{
			const string __id = "toFormattedHtml.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Converts the given spannable, passed by handle and kept alive until Java returns.
		/// </summary>
		[Register ("toFormattedHtml", "(Landroid/text/Spannable;)Ljava/lang/String;", "")]
		public unsafe string? ToFormattedHtml (global::Android.Text.ISpannable? content)
		{
			const string __id = "toFormattedHtml.(Landroid/text/Spannable;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (content);
			}
		}

		/// <summary>
		/// withCursorTag travels as a JNI boolean next to the content handle. The result is
		/// converted to a managed string and its reference released.
		/// </summary>
		[Register ("toHtml", "(Landroid/text/Spannable;Z)Ljava/lang/String;", "")]
		public unsafe string? ToHtml (global::Android.Text.ISpannable? content, bool withCursorTag)
		{
			const string __id = "toHtml.(Landroid/text/Spannable;Z)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				__args [1] = new JniArgumentValue (withCursorTag);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (content);
			}
		}

		/// <summary>
		/// Overload without content; Java decides which text it converts.
		/// </summary>
		[Register ("toHtml", "(Z)Ljava/lang/String;", "")]
		public unsafe string? ToHtml (bool withCursorTag)
		{
			const string __id = "toHtml.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (withCursorTag);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same argument shape as ToHtml(content, withCursorTag), calling toPlainHtml instead.
		/// </summary>
		[Register ("toPlainHtml", "(Landroid/text/Spannable;Z)Ljava/lang/String;", "")]
		public unsafe string? ToPlainHtml (global::Android.Text.ISpannable? content, bool withCursorTag)
		{
			const string __id = "toPlainHtml.(Landroid/text/Spannable;Z)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				__args [1] = new JniArgumentValue (withCursorTag);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (content);
			}
		}

		/// <summary>
		/// Overload without content, calling toPlainHtml(boolean).
		/// </summary>
		[Register ("toPlainHtml", "(Z)Ljava/lang/String;", "")]
		public unsafe string? ToPlainHtml (bool withCursorTag)
		{
			const string __id = "toPlainHtml.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (withCursorTag);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The format object is passed by handle. Java decides whether toggling adds or removes it.
		/// </summary>
		[Register ("toggleFormatting", "(Lorg/eldevan/aztec/ITextFormat;)V", "")]
		public unsafe void ToggleFormatting (global::Org.Eldevan.Aztec.ITextFormat? textFormat)
		{
			const string __id = "toggleFormatting.(Lorg/eldevan/aztec/ITextFormat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((textFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textFormat);
			}
		}

		/// <summary>
		/// Nonvirtual call with no arguments, the counterpart of Redo.
		/// </summary>
		[Register ("undo", "()V", "")]
		public unsafe void Undo ()
		{
			const string __id = "undo.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The predicate and the attributes are both passed by handle and held alive until the
		/// update returns.
		/// </summary>
		[Register ("updateElementAttributes", "(Lorg/eldevan/aztec/AztecText$AttributePredicate;Lorg/eldevan/aztec/AztecAttributes;)V", "")]
		public unsafe void UpdateElementAttributes (global::Org.Eldevan.Aztec.AztecText.IAttributePredicate? attributePredicate, global::Org.Eldevan.Aztec.AztecAttributes? attrs)
		{
			const string __id = "updateElementAttributes.(Lorg/eldevan/aztec/AztecText$AttributePredicate;Lorg/eldevan/aztec/AztecAttributes;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((attributePredicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributePredicate).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (attributePredicate);
				GC.KeepAlive (attrs);
			}
		}
		/// <summary>
		/// Shares one implementor with EnterKey through weak_implementor___SetAztecKeyListener, so
		/// both events hang off the single listener set through AztecKeyListener.
		/// </summary>
		public event global::System.EventHandler<BackspaceKeyEventArgs> BackspaceKey {
			add {
				// Creates and installs the shared implementor only if none is alive. Otherwise the
				// handler is added to the implementor that EnterKey may already have installed.
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener, global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListenerImplementor> (
						ref weak_implementor___SetAztecKeyListener,
						__CreateIOnAztecKeyListenerImplementor,
						v => AztecKeyListener = v,
						__h => __h.OnBackspaceKeyHandler += value);
			}		remove {
				// The listener is cleared only when __IsEmpty finds both handler lists empty, so
				// removing the last BackspaceKey handler leaves it in place while EnterKey still
				// has handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener, global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListenerImplementor>(
						ref weak_implementor___SetAztecKeyListener,
						global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListenerImplementor.__IsEmpty,
						v => AztecKeyListener = null,
						__h => __h.OnBackspaceKeyHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor arrangement as BackspaceKey, using the OnEnterKeyHandler list.
		/// </summary>
		public event global::System.EventHandler<EnterKeyEventArgs> EnterKey {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener, global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListenerImplementor> (
						ref weak_implementor___SetAztecKeyListener,
						__CreateIOnAztecKeyListenerImplementor,
						v => AztecKeyListener = v,
						__h => __h.OnEnterKeyHandler += value);
			}		remove {
				// Clears AztecKeyListener only after both the enter and backspace handler lists
				// are empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener, global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListenerImplementor>(
						ref weak_implementor___SetAztecKeyListener,
						global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListenerImplementor.__IsEmpty,
						v => AztecKeyListener = null,
						__h => __h.OnEnterKeyHandler -= value);
			}
		}

		/// <summary>
		/// One weak reference serves both key events. If the implementor is collected, the next add
		/// on either event creates and installs a new one.
		/// </summary>
		WeakReference? weak_implementor___SetAztecKeyListener;

		/// <summary>
		/// Uses this editor as the sender for both key events.
		/// </summary>
		global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListenerImplementor __CreateIOnAztecKeyListenerImplementor ()
		{
			return new global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListenerImplementor (this);
		}

		/// <summary>
		/// Handled starts as set at construction; a handler may change it before it goes back to Java.
		/// </summary>
		public class BackspaceKeyEventArgs : global::System.EventArgs {

			private bool handled;
			public BackspaceKeyEventArgs (bool handled)
			{
				this.handled = handled;
			}

			/// <summary>
			/// All subscribers of one key press receive the same args object, so each sees what
			/// earlier handlers set, and the last value written is what returns to Java.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
		}

		/// <summary>
		/// Handled is writable and starts true; the other four values are a read-only snapshot of
		/// the Java callback's arguments.
		/// </summary>
		public class EnterKeyEventArgs : global::System.EventArgs {

			private bool handled;
			/// <summary>
			/// Wraps the same Java spannable Java passed in, so changes made through it go to that
			/// object.
			/// </summary>
			private Android.Text.ISpannable? text;
			private bool firedAfterTextChanged;
			private int selStart;
			private int selEnd;
			/// <summary>
			/// Called with Handled set to true by the implementor; the remaining arguments are
			/// copied from the Java call unchanged.
			/// </summary>
			public EnterKeyEventArgs (bool handled, Android.Text.ISpannable? text, bool firedAfterTextChanged, int selStart, int selEnd)
			{
				this.handled = handled;
				this.text = text;
				this.firedAfterTextChanged = firedAfterTextChanged;
				this.selStart = selStart;
				this.selEnd = selEnd;
			}

			/// <summary>
			/// The value a handler leaves here is what OnEnterKey returns to Java.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			public Android.Text.ISpannable? Text {
				get { return text; }
			}

			public bool FiredAfterTextChanged {
				get { return firedAfterTextChanged; }
			}

			public int SelStart {
				get { return selStart; }
			}

			public int SelEnd {
				get { return selEnd; }
			}
		}

		/// <summary>
		/// Wraps a Java object that implements AttributePredicate so managed code can call its
		/// matches method.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecText$AttributePredicate", DoNotGenerateAcw=true)]
		internal class IAttributePredicateInvoker : global::Java.Lang.Object, IAttributePredicate {
			/// <summary>
			/// Member table for the interface type itself, used here only for the class check in
			/// Validate and for JniPeerMembers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$AttributePredicate", typeof (IAttributePredicateInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own class rather than the interface. Method
			/// lookups below resolve against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Cached connector used when a managed class implements IAttributePredicate and Java
			/// calls its matches.
			/// </summary>
			static Delegate? cb_matches_Lorg_xml_sax_Attributes_;
#pragma warning disable 0169
			static Delegate GetMatches_Lorg_xml_sax_Attributes_Handler ()
			{
				if (cb_matches_Lorg_xml_sax_Attributes_ == null)
					cb_matches_Lorg_xml_sax_Attributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Matches_Lorg_xml_sax_Attributes_);
				return cb_matches_Lorg_xml_sax_Attributes_;
			}

			/// <summary>
			/// Wraps the Java receiver and attributes without owning them, calls the managed
			/// Matches, and returns the bool to Java.
			/// </summary>
			static bool n_Matches_Lorg_xml_sax_Attributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrs)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IAttributePredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var attrs = global::Java.Lang.Object.GetObject<global::Org.Xml.Sax.IAttributes> (native_attrs, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.Matches (attrs);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached on this instance, so each invoker performs the lookup once, on its
			/// first Matches call.
			/// </summary>
			IntPtr id_matches_Lorg_xml_sax_Attributes_;
			/// <summary>
			/// Called from managed code on a Java predicate. The first call looks up matches on the
			/// object's concrete class.
			/// </summary>
			public unsafe bool Matches (global::Org.Xml.Sax.IAttributes? attrs)
			{
				if (id_matches_Lorg_xml_sax_Attributes_ == IntPtr.Zero)
					id_matches_Lorg_xml_sax_Attributes_ = JNIEnv.GetMethodID (class_ref, "matches", "(Lorg/xml/sax/Attributes;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// Virtual JNI call on the wrapped Java object, so its own implementation of
				// matches runs.
				var __rm = JNIEnv.CallBooleanMethod (Handle, id_matches_Lorg_xml_sax_Attributes_, __args);
				return __rm;
			}

			/// <summary>
			/// JNI handle of the AttributePredicate interface, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class held in class_ref, not the interface handle.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a handle as IAttributePredicate, reusing an existing managed peer when the
			/// object has one.
			/// </summary>
			public static global::Org.Eldevan.Aztec.AztecText.IAttributePredicate? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IAttributePredicate> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. Wrapping a handle to an object that does not
			/// implement AttributePredicate, such as a plain java.lang.Object, throws
			/// InvalidCastException naming both types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecText.AttributePredicate"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once. Setting the field to zero makes a second
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the local class reference from GetObjectClass into a global one that outlives
			/// this call, then frees the local reference.
			/// </summary>
			public IAttributePredicateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
		/// <summary>
		/// Managed peer for a Java enum. Its constants are read from Java static fields rather than
		/// defined in C#.
		/// </summary>
		[Register ("org/eldevan/aztec/AztecText$EditorHasChanges", DoNotGenerateAcw=true)]
		public sealed class EditorHasChanges : global::Java.Lang.Enum {

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$EditorHasChanges", typeof (EditorHasChanges));

			/// <summary>
			/// Each read fetches the CHANGES static field again and wraps it, so nothing is cached
			/// on the managed side.
			/// </summary>
			public static global::Org.Eldevan.Aztec.AztecText.EditorHasChanges Changes {
				[Register ("CHANGES")]
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.EditorHasChanges> (_members.StaticFields.GetObjectValue ("CHANGES.Lorg/eldevan/aztec/AztecText$EditorHasChanges;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read from the NO_CHANGES static field on each access.
			/// </summary>
			public static global::Org.Eldevan.Aztec.AztecText.EditorHasChanges NoChanges {
				[Register ("NO_CHANGES")]
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.EditorHasChanges> (_members.StaticFields.GetObjectValue ("NO_CHANGES.Lorg/eldevan/aztec/AztecText$EditorHasChanges;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read from the UNKNOWN static field on each access.
			/// </summary>
			public static global::Org.Eldevan.Aztec.AztecText.EditorHasChanges Unknown {
				[Register ("UNKNOWN")]
				get {
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.EditorHasChanges> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lorg/eldevan/aztec/AztecText$EditorHasChanges;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Used only when wrapping an existing Java constant; managed code cannot create new
			/// values.
			/// </summary>
			internal EditorHasChanges (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Takes the Java constant name, so ValueOf("NO_CHANGES") gives the same Java constant
			/// as NoChanges, whereas the managed name "NoChanges" does not match any constant.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/eldevan/aztec/AztecText$EditorHasChanges;", "")]
			public static unsafe global::Org.Eldevan.Aztec.AztecText.EditorHasChanges ValueOf (string? p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/eldevan/aztec/AztecText$EditorHasChanges;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.EditorHasChanges> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Each call returns a new managed array converted from the Java values() array, in
			/// declaration order.
			/// </summary>
			[Register ("values", "()[Lorg/eldevan/aztec/AztecText$EditorHasChanges;", "")]
			public static unsafe global::Org.Eldevan.Aztec.AztecText.EditorHasChanges[] Values ()
			{
				const string __id = "values.()[Lorg/eldevan/aztec/AztecText$EditorHasChanges;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Org.Eldevan.Aztec.AztecText.EditorHasChanges[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Eldevan.Aztec.AztecText.EditorHasChanges));
			}
		}

		/// <summary>
		/// Wraps a Java OnAudioTappedListener so managed code can call onAudioTapped on it.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecText$OnAudioTappedListener", DoNotGenerateAcw=true)]
		internal class IOnAudioTappedListenerInvoker : global::Java.Lang.Object, IOnAudioTappedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$OnAudioTappedListener", typeof (IOnAudioTappedListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped listener's concrete class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Cached connector used when a managed class implements IOnAudioTappedListener.
			/// </summary>
			static Delegate? cb_onAudioTapped_Lorg_eldevan_aztec_AztecAttributes_;
#pragma warning disable 0169
			static Delegate GetOnAudioTapped_Lorg_eldevan_aztec_AztecAttributes_Handler ()
			{
				if (cb_onAudioTapped_Lorg_eldevan_aztec_AztecAttributes_ == null)
					cb_onAudioTapped_Lorg_eldevan_aztec_AztecAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAudioTapped_Lorg_eldevan_aztec_AztecAttributes_);
				return cb_onAudioTapped_Lorg_eldevan_aztec_AztecAttributes_;
			}

			/// <summary>
			/// Wraps the receiver and attributes without owning them and calls the managed
			/// OnAudioTapped.
			/// </summary>
			static void n_OnAudioTapped_Lorg_eldevan_aztec_AztecAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrs)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnAudioTappedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var attrs = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_attrs, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAudioTapped (attrs);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onAudioTapped method ID, filled on first use.
			/// </summary>
			IntPtr id_onAudioTapped_Lorg_eldevan_aztec_AztecAttributes_;
			/// <summary>
			/// Forwards the attributes by handle as a JNI argument. A null attrs is sent as a Java
			/// null.
			/// </summary>
			public unsafe void OnAudioTapped (global::Org.Eldevan.Aztec.AztecAttributes? attrs)
			{
				if (id_onAudioTapped_Lorg_eldevan_aztec_AztecAttributes_ == IntPtr.Zero)
					id_onAudioTapped_Lorg_eldevan_aztec_AztecAttributes_ = JNIEnv.GetMethodID (class_ref, "onAudioTapped", "(Lorg/eldevan/aztec/AztecAttributes;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onAudioTapped_Lorg_eldevan_aztec_AztecAttributes_, __args);
			}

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

			public static global::Org.Eldevan.Aztec.AztecText.IOnAudioTappedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnAudioTappedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles to objects that are not OnAudioTappedListener instances before the
			/// base constructor takes them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecText.OnAudioTappedListener"));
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
			/// Validates the handle first, then pins the concrete class as a global reference for
			/// method lookups.
			/// </summary>
			public IOnAudioTappedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Wraps a Java OnAztecKeyListener. It has two methods, each with its own cached method ID.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecText$OnAztecKeyListener", DoNotGenerateAcw=true)]
		internal class IOnAztecKeyListenerInvoker : global::Java.Lang.Object, IOnAztecKeyListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$OnAztecKeyListener", typeof (IOnAztecKeyListenerInvoker));

			IntPtr class_ref;

			/// <summary>
			/// Cached connector for onBackspaceKey when a managed class implements
			/// IOnAztecKeyListener.
			/// </summary>
			static Delegate? cb_onBackspaceKey;
#pragma warning disable 0169
			static Delegate GetOnBackspaceKeyHandler ()
			{
				if (cb_onBackspaceKey == null)
					cb_onBackspaceKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnBackspaceKey);
				return cb_onBackspaceKey;
			}

			/// <summary>
			/// Returns the managed result to Java; true or false passes straight through.
			/// </summary>
			static bool n_OnBackspaceKey (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.OnBackspaceKey ();
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Filled on the first OnBackspaceKey call on this instance.
			/// </summary>
			IntPtr id_onBackspaceKey;
			public bool OnBackspaceKey ()
			{
				if (id_onBackspaceKey == IntPtr.Zero)
					id_onBackspaceKey = JNIEnv.GetMethodID (class_ref, "onBackspaceKey", "()Z");
				// No argument block is needed, since onBackspaceKey takes no parameters.
				var __rm = JNIEnv.CallBooleanMethod  (Handle, id_onBackspaceKey);
				return __rm;
			}

			/// <summary>
			/// Cached connector for onEnterKey, created on first request.
			/// </summary>
			static Delegate? cb_onEnterKey_Landroid_text_Spannable_ZII;
#pragma warning disable 0169
			static Delegate GetOnEnterKey_Landroid_text_Spannable_ZIIHandler ()
			{
				if (cb_onEnterKey_Landroid_text_Spannable_ZII == null)
					cb_onEnterKey_Landroid_text_Spannable_ZII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZII_Z) n_OnEnterKey_Landroid_text_Spannable_ZII);
				return cb_onEnterKey_Landroid_text_Spannable_ZII;
			}

			/// <summary>
			/// Wraps the spannable without owning it and passes the flag and both selection bounds
			/// on unchanged.
			/// </summary>
			static bool n_OnEnterKey_Landroid_text_Spannable_ZII (IntPtr jnienv, IntPtr native__this, IntPtr native_text, bool firedAfterTextChanged, int selStart, int selEnd)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var text = global::Java.Lang.Object.GetObject<global::Android.Text.ISpannable> (native_text, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.OnEnterKey (text, firedAfterTextChanged, selStart, selEnd);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Separate from the backspace method ID; each is looked up on its own first call.
			/// </summary>
			IntPtr id_onEnterKey_Landroid_text_Spannable_ZII;
			/// <summary>
			/// Packs the spannable handle, the flag and the two ints into four JNI values in the
			/// Java parameter order.
			/// </summary>
			public unsafe bool OnEnterKey (global::Android.Text.ISpannable? text, bool firedAfterTextChanged, int selStart, int selEnd)
			{
				if (id_onEnterKey_Landroid_text_Spannable_ZII == IntPtr.Zero)
					id_onEnterKey_Landroid_text_Spannable_ZII = JNIEnv.GetMethodID (class_ref, "onEnterKey", "(Landroid/text/Spannable;ZII)Z");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				__args [1] = new JValue (firedAfterTextChanged);
				__args [2] = new JValue (selStart);
				__args [3] = new JValue (selEnd);
				var __rm = JNIEnv.CallBooleanMethod (Handle, id_onEnterKey_Landroid_text_Spannable_ZII, __args);
				return __rm;
			}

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

			public static global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnAztecKeyListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles to objects that are not OnAztecKeyListener instances.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecText.OnAztecKeyListener"));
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
			/// Pins the concrete class of the wrapped listener for the two method lookups.
			/// </summary>
			public IOnAztecKeyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// The object that BackspaceKey and EnterKey install as the Java key listener. It is
		/// registered under its own Java class name so Java can hold it as an OnAztecKeyListener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/eldevan/aztec/AztecText_OnAztecKeyListenerImplementor")]
		internal sealed class IOnAztecKeyListenerImplementor : global::Java.Lang.Object, IOnAztecKeyListener {

			/// <summary>
			/// Passed as the sender to every handler; __CreateIOnAztecKeyListenerImplementor sets
			/// it to the AztecText.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the backing Java object with its no-argument constructor in two steps, and
			/// attaches the handle before the constructor runs.
			/// </summary>
			public IOnAztecKeyListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/eldevan/aztec/AztecText_OnAztecKeyListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) {
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Called by Java on backspace. With no handlers attached it returns false.
			/// </summary>
			public bool OnBackspaceKey ()
			{
				var __h = OnBackspaceKeyHandler;
				if (__h == null)
					return default (bool);
				// Starts as true. A handler may set Handled to false to hand the key back to the
				// editor as not handled.
				var __e = new BackspaceKeyEventArgs (true);
				// Runs every subscribed handler in order on the same args object.
				__h (sender, __e);
				return __e.Handled;
			} 
			#pragma warning restore 0169
			#pragma warning disable 0169
			/// <summary>
			/// Called by Java on enter. With no handlers attached it returns false, without
			/// building any args.
			/// </summary>
			public bool OnEnterKey (global::Android.Text.ISpannable? text, bool firedAfterTextChanged, int selStart, int selEnd)
			{
				var __h = OnEnterKeyHandler;
				if (__h == null)
					return default (bool);
				// Handled starts true, so Java gets true unless a handler sets it to false. For
				// example, one handler that sets Handled = false makes this return false.
				var __e = new EnterKeyEventArgs (true, text, firedAfterTextChanged, selStart, selEnd);
				__h (sender, __e);
				return __e.Handled;
			} 
			#pragma warning restore 0169
			/// <summary>
			/// Separate handler lists for the two keys. Either can be non-null while the other is
			/// null.
			/// </summary>
			public System.EventHandler<BackspaceKeyEventArgs>? OnBackspaceKeyHandler;
			public System.EventHandler<EnterKeyEventArgs>? OnEnterKeyHandler;
			/// <summary>
			/// True only when both lists are null. The remove accessors use this to decide when to
			/// clear AztecKeyListener.
			/// </summary>
			internal static bool __IsEmpty (IOnAztecKeyListenerImplementor value)
			{
				return value.OnBackspaceKeyHandler == null && value.OnEnterKeyHandler == null;
			}
		}
		/// <summary>
		/// Wraps a Java OnImageTappedListener. Its single method takes attributes plus two ints.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecText$OnImageTappedListener", DoNotGenerateAcw=true)]
		internal class IOnImageTappedListenerInvoker : global::Java.Lang.Object, IOnImageTappedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$OnImageTappedListener", typeof (IOnImageTappedListenerInvoker));

			IntPtr class_ref;

			/// <summary>
			/// Cached connector used when a managed class implements IOnImageTappedListener.
			/// </summary>
			static Delegate? cb_onImageTapped_Lorg_eldevan_aztec_AztecAttributes_II;
#pragma warning disable 0169
			static Delegate GetOnImageTapped_Lorg_eldevan_aztec_AztecAttributes_IIHandler ()
			{
				if (cb_onImageTapped_Lorg_eldevan_aztec_AztecAttributes_II == null)
					cb_onImageTapped_Lorg_eldevan_aztec_AztecAttributes_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnImageTapped_Lorg_eldevan_aztec_AztecAttributes_II);
				return cb_onImageTapped_Lorg_eldevan_aztec_AztecAttributes_II;
			}

			/// <summary>
			/// Wraps the attributes without owning them and passes naturalWidth and naturalHeight
			/// through unchanged.
			/// </summary>
			static void n_OnImageTapped_Lorg_eldevan_aztec_AztecAttributes_II (IntPtr jnienv, IntPtr native__this, IntPtr native_attrs, int naturalWidth, int naturalHeight)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnImageTappedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var attrs = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_attrs, JniHandleOwnership.DoNotTransfer)!;
				__this.OnImageTapped (attrs, naturalWidth, naturalHeight);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onImageTapped method ID.
			/// </summary>
			IntPtr id_onImageTapped_Lorg_eldevan_aztec_AztecAttributes_II;
			/// <summary>
			/// Sends the attributes handle and the two dimensions as three JNI values. No managed
			/// check applies to the ints.
			/// </summary>
			public unsafe void OnImageTapped (global::Org.Eldevan.Aztec.AztecAttributes? attrs, int naturalWidth, int naturalHeight)
			{
				if (id_onImageTapped_Lorg_eldevan_aztec_AztecAttributes_II == IntPtr.Zero)
					id_onImageTapped_Lorg_eldevan_aztec_AztecAttributes_II = JNIEnv.GetMethodID (class_ref, "onImageTapped", "(Lorg/eldevan/aztec/AztecAttributes;II)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [1] = new JValue (naturalWidth);
				__args [2] = new JValue (naturalHeight);
				JNIEnv.CallVoidMethod (Handle, id_onImageTapped_Lorg_eldevan_aztec_AztecAttributes_II, __args);
			}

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

			public static global::Org.Eldevan.Aztec.AztecText.IOnImageTappedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnImageTappedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles to objects that are not OnImageTappedListener instances.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecText.OnImageTappedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnImageTappedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Wraps a Java OnImeBackListener, whose one method takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecText$OnImeBackListener", DoNotGenerateAcw=true)]
		internal class IOnImeBackListenerInvoker : global::Java.Lang.Object, IOnImeBackListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$OnImeBackListener", typeof (IOnImeBackListenerInvoker));

			IntPtr class_ref;

			/// <summary>
			/// Cached connector used when a managed class implements IOnImeBackListener.
			/// </summary>
			static Delegate? cb_onImeBack;
#pragma warning disable 0169
			static Delegate GetOnImeBackHandler ()
			{
				if (cb_onImeBack == null)
					cb_onImeBack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnImeBack);
				return cb_onImeBack;
			}

			/// <summary>
			/// Only the receiver needs wrapping, since the call carries no data.
			/// </summary>
			static void n_OnImeBack (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnImeBackListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnImeBack ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onImeBack method ID.
			/// </summary>
			IntPtr id_onImeBack;
			public void OnImeBack ()
			{
				if (id_onImeBack == IntPtr.Zero)
					id_onImeBack = JNIEnv.GetMethodID (class_ref, "onImeBack", "()V");
				// Called without an argument block, matching the ()V signature.
				JNIEnv.CallVoidMethod (Handle, id_onImeBack);
			}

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

			public static global::Org.Eldevan.Aztec.AztecText.IOnImeBackListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnImeBackListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles to objects that are not OnImeBackListener instances.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecText.OnImeBackListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnImeBackListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Wraps a Java OnLinkTappedListener so managed code can call onLinkTapped on it.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecText$OnLinkTappedListener", DoNotGenerateAcw=true)]
		internal class IOnLinkTappedListenerInvoker : global::Java.Lang.Object, IOnLinkTappedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$OnLinkTappedListener", typeof (IOnLinkTappedListenerInvoker));

			IntPtr class_ref;

			/// <summary>
			/// Cached connector used when a managed class implements IOnLinkTappedListener.
			/// </summary>
			static Delegate? cb_onLinkTapped_Landroid_view_View_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnLinkTapped_Landroid_view_View_Ljava_lang_String_Handler ()
			{
				if (cb_onLinkTapped_Landroid_view_View_Ljava_lang_String_ == null)
					cb_onLinkTapped_Landroid_view_View_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLinkTapped_Landroid_view_View_Ljava_lang_String_);
				return cb_onLinkTapped_Landroid_view_View_Ljava_lang_String_;
			}

			/// <summary>
			/// Wraps the widget and converts the url to a managed string, without taking either of
			/// the caller's references.
			/// </summary>
			static void n_OnLinkTapped_Landroid_view_View_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_widget, IntPtr native_url)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var widget = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_widget, JniHandleOwnership.DoNotTransfer)!;
				string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				__this.OnLinkTapped (widget, url);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onLinkTapped method ID.
			/// </summary>
			IntPtr id_onLinkTapped_Landroid_view_View_Ljava_lang_String_;
			public unsafe void OnLinkTapped (global::Android.Views.View? widget, string? url)
			{
				if (id_onLinkTapped_Landroid_view_View_Ljava_lang_String_ == IntPtr.Zero)
					id_onLinkTapped_Landroid_view_View_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLinkTapped", "(Landroid/view/View;Ljava/lang/String;)V");
				// Makes a local reference for url; a null url gives a zero handle.
				IntPtr native_url = JNIEnv.NewString (url);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((widget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) widget).Handle);
				__args [1] = new JValue (native_url);
				JNIEnv.CallVoidMethod (Handle, id_onLinkTapped_Landroid_view_View_Ljava_lang_String_, __args);
				// Frees the local reference for url after the call.
				JNIEnv.DeleteLocalRef (native_url);
			}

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

			public static global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnLinkTappedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles to objects that are not OnLinkTappedListener instances.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecText.OnLinkTappedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnLinkTappedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Read-only snapshot of the two values from one Java onLinkTapped call.
		/// </summary>
		public class LinkTappedEventArgs : global::System.EventArgs {

			private global::Android.Views.View? widget;
			private string? url;
			public LinkTappedEventArgs (global::Android.Views.View? widget, string? url)
			{
				this.widget = widget;
				this.url = url;
			}

			public global::Android.Views.View? Widget {
				get { return widget; }
			}

			public string? Url {
				get { return url; }
			}
		}

		/// <summary>
		/// The object that LinkTapped installs as the Java link listener, registered under its own
		/// Java class name.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/eldevan/aztec/AztecText_OnLinkTappedListenerImplementor")]
		internal sealed class IOnLinkTappedListenerImplementor : global::Java.Lang.Object, IOnLinkTappedListener {

			/// <summary>
			/// Passed as the sender to every LinkTapped handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the backing Java object with its no-argument constructor, then records the
			/// sender.
			/// </summary>
			public IOnLinkTappedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/eldevan/aztec/AztecText_OnLinkTappedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) {
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Called by Java on a link tap. With no handlers attached it does nothing, and each
			/// call builds a fresh LinkTappedEventArgs.
			/// </summary>
			public void OnLinkTapped (global::Android.Views.View? widget, string? url)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new LinkTappedEventArgs (widget, url));
			} 
			#pragma warning restore 0169
			/// <summary>
			/// Multicast list of LinkTapped handlers; null when none are attached.
			/// </summary>
			public System.EventHandler<LinkTappedEventArgs>? Handler;
			/// <summary>
			/// True when no LinkTapped handler is left, which is the signal for the remove accessor
			/// to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnLinkTappedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		/// <summary>
		/// Wraps a Java OnMediaDeletedListener so managed code can call onMediaDeleted on it.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecText$OnMediaDeletedListener", DoNotGenerateAcw=true)]
		internal class IOnMediaDeletedListenerInvoker : global::Java.Lang.Object, IOnMediaDeletedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$OnMediaDeletedListener", typeof (IOnMediaDeletedListenerInvoker));

			IntPtr class_ref;

			/// <summary>
			/// Cached connector used when a managed class implements IOnMediaDeletedListener.
			/// </summary>
			static Delegate? cb_onMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_;
#pragma warning disable 0169
			static Delegate GetOnMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_Handler ()
			{
				if (cb_onMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_ == null)
					cb_onMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_);
				return cb_onMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_;
			}

			/// <summary>
			/// Wraps the attributes without owning them and calls the managed OnMediaDeleted.
			/// </summary>
			static void n_OnMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrs)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnMediaDeletedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var attrs = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_attrs, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMediaDeleted (attrs);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onMediaDeleted method ID.
			/// </summary>
			IntPtr id_onMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_;
			/// <summary>
			/// Forwards the attributes by handle. A null attrs is sent as a Java null.
			/// </summary>
			public unsafe void OnMediaDeleted (global::Org.Eldevan.Aztec.AztecAttributes? attrs)
			{
				if (id_onMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_ == IntPtr.Zero)
					id_onMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_ = JNIEnv.GetMethodID (class_ref, "onMediaDeleted", "(Lorg/eldevan/aztec/AztecAttributes;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_, __args);
			}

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

			public static global::Org.Eldevan.Aztec.AztecText.IOnMediaDeletedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnMediaDeletedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles to objects that are not OnMediaDeletedListener instances.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecText.OnMediaDeletedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnMediaDeletedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Wraps a Java OnVideoInfoRequestedListener so managed code can call onVideoInfoRequested
		/// on it.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecText$OnVideoInfoRequestedListener", DoNotGenerateAcw=true)]
		internal class IOnVideoInfoRequestedListenerInvoker : global::Java.Lang.Object, IOnVideoInfoRequestedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$OnVideoInfoRequestedListener", typeof (IOnVideoInfoRequestedListenerInvoker));

			IntPtr class_ref;

			/// <summary>
			/// Cached connector used when a managed class implements IOnVideoInfoRequestedListener.
			/// </summary>
			static Delegate? cb_onVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_;
#pragma warning disable 0169
			static Delegate GetOnVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_Handler ()
			{
				if (cb_onVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_ == null)
					cb_onVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_);
				return cb_onVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_;
			}

			/// <summary>
			/// Wraps the attributes without owning them and calls the managed OnVideoInfoRequested.
			/// </summary>
			static void n_OnVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrs)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnVideoInfoRequestedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var attrs = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_attrs, JniHandleOwnership.DoNotTransfer)!;
				__this.OnVideoInfoRequested (attrs);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onVideoInfoRequested method ID.
			/// </summary>
			IntPtr id_onVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_;
			/// <summary>
			/// Forwards the attributes by handle as the single JNI argument.
			/// </summary>
			public unsafe void OnVideoInfoRequested (global::Org.Eldevan.Aztec.AztecAttributes? attrs)
			{
				if (id_onVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_ == IntPtr.Zero)
					id_onVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_ = JNIEnv.GetMethodID (class_ref, "onVideoInfoRequested", "(Lorg/eldevan/aztec/AztecAttributes;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_, __args);
			}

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

			public static global::Org.Eldevan.Aztec.AztecText.IOnVideoInfoRequestedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnVideoInfoRequestedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles to objects that are not OnVideoInfoRequestedListener instances.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecText.OnVideoInfoRequestedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnVideoInfoRequestedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Wraps a Java OnVideoTappedListener so managed code can call onVideoTapped on it.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/AztecText$OnVideoTappedListener", DoNotGenerateAcw=true)]
		internal class IOnVideoTappedListenerInvoker : global::Java.Lang.Object, IOnVideoTappedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecText$OnVideoTappedListener", typeof (IOnVideoTappedListenerInvoker));

			IntPtr class_ref;

			/// <summary>
			/// Cached connector used when a managed class implements IOnVideoTappedListener.
			/// </summary>
			static Delegate? cb_onVideoTapped_Lorg_eldevan_aztec_AztecAttributes_;
#pragma warning disable 0169
			static Delegate GetOnVideoTapped_Lorg_eldevan_aztec_AztecAttributes_Handler ()
			{
				if (cb_onVideoTapped_Lorg_eldevan_aztec_AztecAttributes_ == null)
					cb_onVideoTapped_Lorg_eldevan_aztec_AztecAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoTapped_Lorg_eldevan_aztec_AztecAttributes_);
				return cb_onVideoTapped_Lorg_eldevan_aztec_AztecAttributes_;
			}

			/// <summary>
			/// Wraps the attributes without owning them and calls the managed OnVideoTapped.
			/// </summary>
			static void n_OnVideoTapped_Lorg_eldevan_aztec_AztecAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrs)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnVideoTappedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var attrs = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_attrs, JniHandleOwnership.DoNotTransfer)!;
				__this.OnVideoTapped (attrs);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the onVideoTapped method ID.
			/// </summary>
			IntPtr id_onVideoTapped_Lorg_eldevan_aztec_AztecAttributes_;
			/// <summary>
			/// Forwards the attributes by handle. A null attrs is sent as a Java null.
			/// </summary>
			public unsafe void OnVideoTapped (global::Org.Eldevan.Aztec.AztecAttributes? attrs)
			{
				if (id_onVideoTapped_Lorg_eldevan_aztec_AztecAttributes_ == IntPtr.Zero)
					id_onVideoTapped_Lorg_eldevan_aztec_AztecAttributes_ = JNIEnv.GetMethodID (class_ref, "onVideoTapped", "(Lorg/eldevan/aztec/AztecAttributes;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onVideoTapped_Lorg_eldevan_aztec_AztecAttributes_, __args);
			}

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

			public static global::Org.Eldevan.Aztec.AztecText.IOnVideoTappedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecText.IOnVideoTappedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles to objects that are not OnVideoTappedListener instances.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.AztecText.OnVideoTappedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnVideoTappedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type used when a Java object implementing
		/// this interface reaches managed code without a managed peer of its own.
		/// </summary>
		[Register ("org/eldevan/aztec/AztecText$AttributePredicate", "", "Org.Eldevan.Aztec.AztecText/IAttributePredicateInvoker")]
		public interface IAttributePredicate : IJavaObject, IJavaPeerable {
			/// <summary>
			/// The connector string names the handler in IAttributePredicateInvoker and the
			/// assembly it lives in, AztecEditor-Android. A managed implementation is called from
			/// Java through that handler.
			/// </summary>
			[Register ("matches", "(Lorg/xml/sax/Attributes;)Z", "GetMatches_Lorg_xml_sax_Attributes_Handler:Org.Eldevan.Aztec.AztecText/IAttributePredicateInvoker, AztecEditor-Android")]
			bool Matches (global::Org.Xml.Sax.IAttributes? attrs);
		}

		[Register ("org/eldevan/aztec/AztecText$OnAudioTappedListener", "", "Org.Eldevan.Aztec.AztecText/IOnAudioTappedListenerInvoker")]
		public interface IOnAudioTappedListener : IJavaObject, IJavaPeerable {
			[Register ("onAudioTapped", "(Lorg/eldevan/aztec/AztecAttributes;)V", "GetOnAudioTapped_Lorg_eldevan_aztec_AztecAttributes_Handler:Org.Eldevan.Aztec.AztecText/IOnAudioTappedListenerInvoker, AztecEditor-Android")]
			void OnAudioTapped (global::Org.Eldevan.Aztec.AztecAttributes? attrs);
		}

		/// <summary>
		/// Two methods share one Java interface. The key events cover both through a single
		/// implementor.
		/// </summary>
		[Register ("org/eldevan/aztec/AztecText$OnAztecKeyListener", "", "Org.Eldevan.Aztec.AztecText/IOnAztecKeyListenerInvoker")]
		public interface IOnAztecKeyListener : IJavaObject, IJavaPeerable {
			[Register ("onBackspaceKey", "()Z", "GetOnBackspaceKeyHandler:Org.Eldevan.Aztec.AztecText/IOnAztecKeyListenerInvoker, AztecEditor-Android")]
			bool OnBackspaceKey ();

			/// <summary>
			/// Returns a bool to Java. The event-based implementor maps it to
			/// EnterKeyEventArgs.Handled.
			/// </summary>
			[Register ("onEnterKey", "(Landroid/text/Spannable;ZII)Z", "GetOnEnterKey_Landroid_text_Spannable_ZIIHandler:Org.Eldevan.Aztec.AztecText/IOnAztecKeyListenerInvoker, AztecEditor-Android")]
			bool OnEnterKey (global::Android.Text.ISpannable? text, bool firedAfterTextChanged, int selStart, int selEnd);
		}

		[Register ("org/eldevan/aztec/AztecText$OnImageTappedListener", "", "Org.Eldevan.Aztec.AztecText/IOnImageTappedListenerInvoker")]
		public interface IOnImageTappedListener : IJavaObject, IJavaPeerable {
			[Register ("onImageTapped", "(Lorg/eldevan/aztec/AztecAttributes;II)V", "GetOnImageTapped_Lorg_eldevan_aztec_AztecAttributes_IIHandler:Org.Eldevan.Aztec.AztecText/IOnImageTappedListenerInvoker, AztecEditor-Android")]
			void OnImageTapped (global::Org.Eldevan.Aztec.AztecAttributes? attrs, int naturalWidth, int naturalHeight);
		}

		[Register ("org/eldevan/aztec/AztecText$OnImeBackListener", "", "Org.Eldevan.Aztec.AztecText/IOnImeBackListenerInvoker")]
		public interface IOnImeBackListener : IJavaObject, IJavaPeerable {
			[Register ("onImeBack", "()V", "GetOnImeBackHandler:Org.Eldevan.Aztec.AztecText/IOnImeBackListenerInvoker, AztecEditor-Android")]
			void OnImeBack ();
		}

		/// <summary>
		/// The LinkTapped event installs an implementor of this interface through
		/// SetOnLinkTappedListener.
		/// </summary>
		[Register ("org/eldevan/aztec/AztecText$OnLinkTappedListener", "", "Org.Eldevan.Aztec.AztecText/IOnLinkTappedListenerInvoker")]
		public interface IOnLinkTappedListener : IJavaObject, IJavaPeerable {
			[Register ("onLinkTapped", "(Landroid/view/View;Ljava/lang/String;)V", "GetOnLinkTapped_Landroid_view_View_Ljava_lang_String_Handler:Org.Eldevan.Aztec.AztecText/IOnLinkTappedListenerInvoker, AztecEditor-Android")]
			void OnLinkTapped (global::Android.Views.View? widget, string? url);
		}

		[Register ("org/eldevan/aztec/AztecText$OnMediaDeletedListener", "", "Org.Eldevan.Aztec.AztecText/IOnMediaDeletedListenerInvoker")]
		public interface IOnMediaDeletedListener : IJavaObject, IJavaPeerable {
			[Register ("onMediaDeleted", "(Lorg/eldevan/aztec/AztecAttributes;)V", "GetOnMediaDeleted_Lorg_eldevan_aztec_AztecAttributes_Handler:Org.Eldevan.Aztec.AztecText/IOnMediaDeletedListenerInvoker, AztecEditor-Android")]
			void OnMediaDeleted (global::Org.Eldevan.Aztec.AztecAttributes? attrs);
		}

		[Register ("org/eldevan/aztec/AztecText$OnVideoInfoRequestedListener", "", "Org.Eldevan.Aztec.AztecText/IOnVideoInfoRequestedListenerInvoker")]
		public interface IOnVideoInfoRequestedListener : IJavaObject, IJavaPeerable {
			[Register ("onVideoInfoRequested", "(Lorg/eldevan/aztec/AztecAttributes;)V", "GetOnVideoInfoRequested_Lorg_eldevan_aztec_AztecAttributes_Handler:Org.Eldevan.Aztec.AztecText/IOnVideoInfoRequestedListenerInvoker, AztecEditor-Android")]
			void OnVideoInfoRequested (global::Org.Eldevan.Aztec.AztecAttributes? attrs);
		}

		[Register ("org/eldevan/aztec/AztecText$OnVideoTappedListener", "", "Org.Eldevan.Aztec.AztecText/IOnVideoTappedListenerInvoker")]
		public interface IOnVideoTappedListener : IJavaObject, IJavaPeerable {
			[Register ("onVideoTapped", "(Lorg/eldevan/aztec/AztecAttributes;)V", "GetOnVideoTapped_Lorg_eldevan_aztec_AztecAttributes_Handler:Org.Eldevan.Aztec.AztecText/IOnVideoTappedListenerInvoker, AztecEditor-Android")]
			void OnVideoTapped (global::Org.Eldevan.Aztec.AztecAttributes? attrs);
		}
	}
}
