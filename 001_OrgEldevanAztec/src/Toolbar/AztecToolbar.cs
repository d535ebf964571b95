/*
 * Exposes a Java toolbar view to C# by forwarding each constructor, property and method through
 * JNI to a Java object of the registered class. A single static peer-members table resolves and
 * caches the Java methods, keyed by name plus JNI signature strings. Each call follows the same
 * pattern: pack arguments into stack-allocated JNI values, invoke, convert the result, and keep
 * managed arguments alive until Java returns. Byte arrays and lists are copied across the boundary
 * rather than shared. The seven click events all share one lazily created listener object, which
 * is registered with and removed from Java through SetToolbarListener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Org.Eldevan.Aztec.Toolbar {

	/// <summary>
	/// Register ties this managed type to the named Java class, and DoNotGenerateAcw means the
	/// existing Java class is used as is, with no Java wrapper produced for this type.
	/// </summary>
	[Register ("org/eldevan/aztec/toolbar/AztecToolbar", DoNotGenerateAcw=true)]
	public sealed class AztecToolbar : global::Android.Widget.FrameLayout, global::Android.Widget.PopupMenu.IOnMenuItemClickListener, IAztecToolbar {
		/// <summary>
		/// Hides the base FrameLayout class_ref so code in this type resolves the Java class of
		/// this toolbar, not of FrameLayout.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base Java.Lang.Object machinery use this type's member table, so inherited
		/// calls look up methods on this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the base class tell whether the runtime instance
		/// is exactly this type. Because the class is sealed, that check should always match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. The handle is adopted according to
		/// transfer, and no Java constructor runs.
		/// </summary>
		internal AztecToolbar (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java toolbar with only a Context. The base call starts the peer with no
		/// handle so the body can decide whether a Java object must be made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AztecToolbar (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so creating
			// another here would give it a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java constructor parameter. The slots live on the stack only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The order matters: StartCreateInstance allocates the Java object, SetHandle
				// binds it to this peer and takes over the local reference, and only then does
				// FinishCreateInstance run the Java constructor. Binding first means callbacks
				// raised during the Java constructor can find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle was passed to Java, so the managed context must stay
				// reachable until the constructor returns, or its Java object could be released
				// mid-call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same creation sequence as the one-argument constructor, adding the attribute set used
		/// when the view is built from XML attributes.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AztecToolbar (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attrs is passed to Java as a null reference, just like a null context.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds a default style attribute. The int goes to Java by value, so it needs no KeepAlive,
		/// unlike the two object arguments.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AztecToolbar (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The JNI signature ends in I, so this value must stay an int. Changing the
				// parameter type would break the signature lookup.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Each read makes a fresh JNI call to the Java getter, and nothing is cached on the
		/// managed side.
		/// </summary>
		public unsafe bool IsMediaModeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='isMediaModeEnabled' and count(parameter)=0]"
			[Register ("isMediaModeEnabled", "()Z", "")]
			get {
				// The id string is the Java method name plus its JNI signature. It must match the
				// Java class exactly, or the method lookup fails when the property is first read.
				const string __id = "isMediaModeEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only string from the Java getter. Each read converts the returned Java string into
		/// a new managed string.
		/// </summary>
		public unsafe string RETAINED_EDITOR_HTML_PARSED_SHA256_KEY {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='getRETAINED_EDITOR_HTML_PARSED_SHA256_KEY' and count(parameter)=0]"
			[Register ("getRETAINED_EDITOR_HTML_PARSED_SHA256_KEY", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRETAINED_EDITOR_HTML_PARSED_SHA256_KEY.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the conversion release the JNI local reference once the
				// managed string is built, so repeated reads do not pile up local references.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same mechanics as the editor key above, reading the other getter.
		/// </summary>
		public unsafe string RETAINED_SOURCE_HTML_PARSED_SHA256_KEY {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='getRETAINED_SOURCE_HTML_PARSED_SHA256_KEY' and count(parameter)=0]"
			[Register ("getRETAINED_SOURCE_HTML_PARSED_SHA256_KEY", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRETAINED_SOURCE_HTML_PARSED_SHA256_KEY.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java object from getSelectedHeadingMenuItem, exposed through the managed
		/// ITextFormat interface.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.ITextFormat SelectedHeadingMenuItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='getSelectedHeadingMenuItem' and count(parameter)=0]"
			[Register ("getSelectedHeadingMenuItem", "()Lorg/eldevan/aztec/ITextFormat;", "")]
			get {
				const string __id = "getSelectedHeadingMenuItem.()Lorg/eldevan/aztec/ITextFormat;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as an ITextFormat peer and takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.ITextFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same wrapping as SelectedHeadingMenuItem, for the list menu selection.
		/// </summary>
		public unsafe global::Org.Eldevan.Aztec.ITextFormat SelectedListMenuItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='getSelectedListMenuItem' and count(parameter)=0]"
			[Register ("getSelectedListMenuItem", "()Lorg/eldevan/aztec/ITextFormat;", "")]
			get {
				const string __id = "getSelectedListMenuItem.()Lorg/eldevan/aztec/ITextFormat;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.ITextFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='addButton' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.plugins.IToolbarButton']]"
		[Register ("addButton", "(Lorg/eldevan/aztec/plugins/IToolbarButton;)V", "")]
		public unsafe void AddButton (global::Org.Eldevan.Aztec.Plugins.IToolbarButton? buttonPlugin)
		{
			// Passes the plugin's Java handle. A null plugin becomes a null Java reference, and
			// whether Java accepts that is up to the Java side.
			const string __id = "addButton.(Lorg/eldevan/aztec/plugins/IToolbarButton;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((buttonPlugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonPlugin).Handle);
				// InvokeAbstractVoidMethod dispatches virtually on the Java object, unlike the
				// Nonvirtual calls used by most methods here, which bind directly to this class's
				// own Java implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (buttonPlugin);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='enableFormatButtons' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableFormatButtons", "(Z)V", "")]
		public unsafe void EnableFormatButtons (bool isEnabled)
		{
			// Passes the flag by value to Java. No managed object needs to be kept alive, so there
			// is no try/finally.
			const string __id = "enableFormatButtons.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='enableMediaMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableMediaMode", "(Z)V", "")]
		public unsafe void EnableMediaMode (bool isEnabled)
		{
			// Same flag-passing pattern as EnableFormatButtons, calling enableMediaMode.
			// IsMediaModeEnabled reads the state back from Java.
			const string __id = "enableMediaMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='getEditorContentParsedSHA256LastSwitch' and count(parameter)=0]"
		[Register ("getEditorContentParsedSHA256LastSwitch", "()[B", "")]
		public unsafe byte[]? GetEditorContentParsedSHA256LastSwitch ()
		{
			// The Java method returns a byte array, marked by the [B return type in the signature.
			const string __id = "getEditorContentParsedSHA256LastSwitch.()[B";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetArray copies the Java bytes into a new managed array, so editing the result does
			// not change Java state. Use the matching setter to write bytes back.
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='getSourceContentParsedSHA256LastSwitch' and count(parameter)=0]"
		[Register ("getSourceContentParsedSHA256LastSwitch", "()[B", "")]
		public unsafe byte[]? GetSourceContentParsedSHA256LastSwitch ()
		{
			// Same copy-out as the editor variant, for the source content bytes.
			const string __id = "getSourceContentParsedSHA256LastSwitch.()[B";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='hideMediaToolbar' and count(parameter)=0]"
		[Register ("hideMediaToolbar", "()V", "")]
		public unsafe void HideMediaToolbar ()
		{
			// Takes no arguments, so null is passed for the argument pointer.
			const string __id = "hideMediaToolbar.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='highlightActionButtons' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("highlightActionButtons", "(Ljava/util/ArrayList;)V", "")]
		public unsafe void HighlightActionButtons (global::System.Collections.Generic.IList<IToolbarAction>? toolbarActions)
		{
			// The Java parameter is declared as java.util.ArrayList, so the managed list has to be
			// turned into a Java list before the call.
			const string __id = "highlightActionButtons.(Ljava/util/ArrayList;)V";
			// This creates a JNI local reference that this method owns and must delete itself.
			IntPtr native_toolbarActions = global::Android.Runtime.JavaList<IToolbarAction>.ToLocalJniHandle (toolbarActions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_toolbarActions);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_toolbarActions);
				global::System.GC.KeepAlive (toolbarActions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='onMenuItemClick' and count(parameter)=1 and parameter[1][@type='android.view.MenuItem']]"
		[Register ("onMenuItemClick", "(Landroid/view/MenuItem;)Z", "")]
		public unsafe bool OnMenuItemClick (global::Android.Views.IMenuItem? item)
		{
			// Implements PopupMenu.IOnMenuItemClickListener by forwarding the clicked item to the
			// Java implementation and returning its boolean result.
			const string __id = "onMenuItemClick.(Landroid/view/MenuItem;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				// Dispatched virtually, like the other InvokeAbstract calls in this class.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='scrollToBeginingOfToolbar' and count(parameter)=0]"
		[Register ("scrollToBeginingOfToolbar", "()V", "")]
		public unsafe void ScrollToBeginingOfToolbar ()
		{
			// Calls scrollToBeginingOfToolbar, whose name is spelled this way in the Java
			// signature.
			const string __id = "scrollToBeginingOfToolbar.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='setEditor' and count(parameter)=2 and parameter[1][@type='org.eldevan.aztec.AztecText'] and parameter[2][@type='org.eldevan.aztec.source.SourceViewEditText']]"
		[Register ("setEditor", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/source/SourceViewEditText;)V", "")]
		public unsafe void SetEditor (global::Org.Eldevan.Aztec.AztecText? editor, global::Org.Eldevan.Aztec.Source.SourceViewEditText? sourceEditor)
		{
			// Hands Java both the rich-text editor and the source editor in one call. Either may
			// be null, which is sent as a null Java reference.
			const string __id = "setEditor.(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/source/SourceViewEditText;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
				__args [1] = new JniArgumentValue ((sourceEditor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceEditor).Handle);
				// Both wrappers are kept alive in finally because Java received only their raw
				// handles.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (editor);
				global::System.GC.KeepAlive (sourceEditor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='setEditorContentParsedSHA256LastSwitch' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setEditorContentParsedSHA256LastSwitch", "([B)V", "")]
		public unsafe void SetEditorContentParsedSHA256LastSwitch (byte[]? value)
		{
			// Pushes a byte array into Java. This pairs with
			// GetEditorContentParsedSHA256LastSwitch, which returns a copy of what Java holds.
			const string __id = "setEditorContentParsedSHA256LastSwitch.([B)V";
			// NewArray copies the managed bytes into a new Java array. For a null value no array
			// is created, and no copy-back happens below.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (value != null) {
					// After the call, the Java array's contents are copied back into the managed
					// array, so any changes Java made during the call show up in value. The local
					// reference is then deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}

				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='setExpanded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setExpanded", "(Z)V", "")]
		public unsafe void SetExpanded (bool expanded)
		{
			// Passes the expanded flag by value to setExpanded on the Java side.
			const string __id = "setExpanded.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (expanded);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='setSourceContentParsedSHA256LastSwitch' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setSourceContentParsedSHA256LastSwitch", "([B)V", "")]
		public unsafe void SetSourceContentParsedSHA256LastSwitch (byte[]? value)
		{
			// Same copy-in and copy-back sequence as SetEditorContentParsedSHA256LastSwitch, for
			// the source content bytes.
			const string __id = "setSourceContentParsedSHA256LastSwitch.([B)V";
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (value != null) {
					// Copy-back, then local reference release. This only happens when a non-null
					// array was sent.
					global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}

				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='setToolbarListener' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.toolbar.IAztecToolbarClickListener']]"
		[Register ("setToolbarListener", "(Lorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)V", "")]
		public unsafe void SetToolbarListener (global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener? listener)
		{
			// The seven click events below register their shared listener through this same
			// method. Calling it directly with another listener goes through the same setter.
			const string __id = "setToolbarListener.(Lorg/eldevan/aztec/toolbar/IAztecToolbarClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Dispatched virtually. A null listener is sent as a null Java reference, which is
				// what the event remove accessors do once no handlers are left.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='showMediaToolbar' and count(parameter)=0]"
		[Register ("showMediaToolbar", "()V", "")]
		public unsafe void ShowMediaToolbar ()
		{
			// No-argument nonvirtual call to showMediaToolbar. HideMediaToolbar and
			// ToggleMediaToolbar act on the same Java object.
			const string __id = "showMediaToolbar.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='toggleEditorMode' and count(parameter)=0]"
		[Register ("toggleEditorMode", "()V", "")]
		public unsafe void ToggleEditorMode ()
		{
			// Dispatched virtually with no arguments.
			const string __id = "toggleEditorMode.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='AztecToolbar']/method[@name='toggleMediaToolbar' and count(parameter)=0]"
		[Register ("toggleMediaToolbar", "()V", "")]
		public unsafe void ToggleMediaToolbar ()
		{
			// Dispatched virtually with no arguments, unlike ShowMediaToolbar and
			// HideMediaToolbar, which use nonvirtual calls.
			const string __id = "toggleMediaToolbar.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Weakly holds the one listener object shared by all seven events, so this field does not
		/// keep that object alive by itself.
		/// </summary>
		WeakReference? weak_implementor_SetToolbarListener;
		public event global::System.EventHandler ToolbarCollapseButtonClicked {
			add {
				// If no live listener object exists, the helper creates one with the factory
				// method and registers it through SetToolbarListener. It then attaches the handler
				// to that object's collapse delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor>(
						ref weak_implementor_SetToolbarListener,
						__CreateIAztecToolbarClickListenerImplementor,
						SetToolbarListener,
						(__h) => __h.OnToolbarCollapseButtonClickedHandler += value
				);
			}
			remove {
				// Detaches the handler. If __IsEmpty then reports no handlers left on the shared
				// listener, for any event, SetToolbarListener(null) unregisters it from Java.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor> (
						ref weak_implementor_SetToolbarListener,
						global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor.__IsEmpty,
						(__v) => SetToolbarListener (null),
						(__h) => __h.OnToolbarCollapseButtonClickedHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared-listener add and remove logic, wired to the expand delegate.
		/// </summary>
		public event global::System.EventHandler ToolbarExpandButtonClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor>(
						ref weak_implementor_SetToolbarListener,
						__CreateIAztecToolbarClickListenerImplementor,
						SetToolbarListener,
						(__h) => __h.OnToolbarExpandButtonClickedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor> (
						ref weak_implementor_SetToolbarListener,
						global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor.__IsEmpty,
						(__v) => SetToolbarListener (null),
						(__h) => __h.OnToolbarExpandButtonClickedHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared listener. Handlers receive a ToolbarFormatButtonClickedEventArgs rather than
		/// plain EventArgs.
		/// </summary>
		public event global::System.EventHandler<global::Org.Eldevan.Aztec.Toolbar.ToolbarFormatButtonClickedEventArgs> ToolbarFormatButtonClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor>(
						ref weak_implementor_SetToolbarListener,
						__CreateIAztecToolbarClickListenerImplementor,
						SetToolbarListener,
						(__h) => __h.OnToolbarFormatButtonClickedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor> (
						ref weak_implementor_SetToolbarListener,
						global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor.__IsEmpty,
						(__v) => SetToolbarListener (null),
						(__h) => __h.OnToolbarFormatButtonClickedHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared-listener pattern, for heading button clicks.
		/// </summary>
		public event global::System.EventHandler ToolbarHeadingButtonClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor>(
						ref weak_implementor_SetToolbarListener,
						__CreateIAztecToolbarClickListenerImplementor,
						SetToolbarListener,
						(__h) => __h.OnToolbarHeadingButtonClickedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor> (
						ref weak_implementor_SetToolbarListener,
						global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor.__IsEmpty,
						(__v) => SetToolbarListener (null),
						(__h) => __h.OnToolbarHeadingButtonClickedHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared-listener pattern, for HTML button clicks.
		/// </summary>
		public event global::System.EventHandler ToolbarHtmlButtonClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor>(
						ref weak_implementor_SetToolbarListener,
						__CreateIAztecToolbarClickListenerImplementor,
						SetToolbarListener,
						(__h) => __h.OnToolbarHtmlButtonClickedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor> (
						ref weak_implementor_SetToolbarListener,
						global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor.__IsEmpty,
						(__v) => SetToolbarListener (null),
						(__h) => __h.OnToolbarHtmlButtonClickedHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared-listener pattern, for list button clicks.
		/// </summary>
		public event global::System.EventHandler ToolbarListButtonClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor>(
						ref weak_implementor_SetToolbarListener,
						__CreateIAztecToolbarClickListenerImplementor,
						SetToolbarListener,
						(__h) => __h.OnToolbarListButtonClickedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor> (
						ref weak_implementor_SetToolbarListener,
						global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor.__IsEmpty,
						(__v) => SetToolbarListener (null),
						(__h) => __h.OnToolbarListButtonClickedHandler -= value
				);
			}
		}

		/// <summary>
		/// Same shared listener, with ToolbarMediaButtonClickedEventArgs passed to handlers.
		/// </summary>
		public event global::System.EventHandler<global::Org.Eldevan.Aztec.Toolbar.ToolbarMediaButtonClickedEventArgs> ToolbarMediaButtonClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor>(
						ref weak_implementor_SetToolbarListener,
						__CreateIAztecToolbarClickListenerImplementor,
						SetToolbarListener,
						(__h) => __h.OnToolbarMediaButtonClickedHandler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListener, global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor> (
						ref weak_implementor_SetToolbarListener,
						global::Org.Eldevan.Aztec.Toolbar.IAztecToolbarClickListenerImplementor.__IsEmpty,
						(__v) => SetToolbarListener (null),
						(__h) => __h.OnToolbarMediaButtonClickedHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory passed to every event add accessor. It builds the shared listener object and
		/// gives it this toolbar.
		/// </summary>
		IAztecToolbarClickListenerImplementor __CreateIAztecToolbarClickListenerImplementor ()
		{
			return new IAztecToolbarClickListenerImplementor (this);
		}
		/// <summary>
		/// Static table built from the Java class name and this managed type. Every __id lookup in
		/// this class resolves and caches its JNI method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/toolbar/AztecToolbar", typeof (AztecToolbar));
	}
}
