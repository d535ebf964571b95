/*
 * Wraps a Java text-watcher event holding three parts, for before, during and after a text change,
 * plus a timestamp. A nested builder holds the same three parts. The event constructor and every
 * setter send each part's handle to Java, and every getter wraps what Java holds at that moment.
 * State therefore lives on the Java objects, not in the managed wrappers. Two members,
 * testFitsBeforeOnAndAfter on the event and build on the builder, are virtual with registered
 * handlers, so Java calls to them reach managed overrides through cached delegates. Build hands
 * back a TextWatcherEvent wrapper for the Java object it returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event.Text {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/text/TextWatcherEvent", DoNotGenerateAcw=true)]
	public class TextWatcherEvent : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java event class. The nested Builder has its own class_ref for its own
		/// Java class.
		/// </summary>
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
		/// Member table for the event class. The Builder uses a separate table keyed by the nested
		/// class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/text/TextWatcherEvent", typeof (TextWatcherEvent));
		/// <summary>
		/// Wraps an existing Java event. It is protected, so subclasses can forward a handle they
		/// already hold.
		/// </summary>
		protected TextWatcherEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/constructor[@name='TextWatcherEvent' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.watchers.event.text.BeforeTextChangedEventData'] and parameter[2][@type='org.eldevan.aztec.watchers.event.text.OnTextChangedEventData'] and parameter[3][@type='org.eldevan.aztec.watchers.event.text.AfterTextChangedEventData']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;)V", "")]
		public unsafe TextWatcherEvent (global::Org.Eldevan.Aztec.Watchers.Event.Text.BeforeTextChangedEventData beforeEventData, global::Org.Eldevan.Aztec.Watchers.Event.Text.OnTextChangedEventData onEventData, global::Org.Eldevan.Aztec.Watchers.Event.Text.AfterTextChangedEventData afterEventData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, so no second Java event is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the Java parameter order: before, on, after. A null part
				// becomes a zero handle, so new TextWatcherEvent(b, null, a) sends b's handle,
				// then 0, then a's handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (beforeEventData == null ? IntPtr.Zero : ((global::Java.Lang.Object) beforeEventData).Handle);
				__args [1] = new JniArgumentValue (onEventData == null ? IntPtr.Zero : ((global::Java.Lang.Object) onEventData).Handle);
				__args [2] = new JniArgumentValue (afterEventData == null ? IntPtr.Zero : ((global::Java.Lang.Object) afterEventData).Handle);
				// The same three-type signature is used for both creation steps and must list the
				// types in the order of __args.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;)V", this, __args);
			} finally {
				// All three parts stay reachable until creation finishes, even if a step throws,
				// so none of their handles is released while Java reads them.
				global::System.GC.KeepAlive (beforeEventData);
				global::System.GC.KeepAlive (onEventData);
				global::System.GC.KeepAlive (afterEventData);
			}
		}

		/// <summary>
		/// Delegate for Java calls to testFitsBeforeOnAndAfter, built once on first request and
		/// then reused.
		/// </summary>
		static Delegate cb_testFitsBeforeOnAndAfter;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of TestFitsBeforeOnAndAfter. The runtime asks it for the
		/// callback when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetTestFitsBeforeOnAndAfterHandler ()
		{
			if (cb_testFitsBeforeOnAndAfter == null)
				cb_testFitsBeforeOnAndAfter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_TestFitsBeforeOnAndAfter);
			return cb_testFitsBeforeOnAndAfter;
		}

		/// <summary>
		/// Looks up the managed wrapper without taking the reference and calls the virtual method,
		/// so a managed override supplies the answer Java receives.
		/// </summary>
		static bool n_TestFitsBeforeOnAndAfter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TestFitsBeforeOnAndAfter ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/method[@name='testFitsBeforeOnAndAfter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("testFitsBeforeOnAndAfter", "()Z", "GetTestFitsBeforeOnAndAfterHandler")]
		public virtual unsafe bool TestFitsBeforeOnAndAfter ()
		{
			// Virtual JNI call, so a Java-side override is used. The boolean from Java is returned
			// as is.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("testFitsBeforeOnAndAfter.()Z", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/field[@name='afterEventData']"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/method[@name='getAfterEventData' and count(parameter)=0]"
		public unsafe global::Org.Eldevan.Aztec.Watchers.Event.Text.AfterTextChangedEventData AfterEventData {
			[Register ("getAfterEventData", "()Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;", "")]
			get {
				const string __id = "getAfterEventData.()Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the after-change part that Java holds now and takes over the local
				// reference. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.AfterTextChangedEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Sends the value's handle, or zero for null, to setAfterEventData. No result comes
			// back.
			[Register ("setAfterEventData", "(Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;)V", "")] set {
				const string __id = "setAfterEventData.(Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value reachable until the Java setter returns, so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/field[@name='beforeEventData']"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/method[@name='getBeforeEventData' and count(parameter)=0]"
		public unsafe global::Org.Eldevan.Aztec.Watchers.Event.Text.BeforeTextChangedEventData BeforeEventData {
			[Register ("getBeforeEventData", "()Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;", "")]
			get {
				const string __id = "getBeforeEventData.()Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same pattern as AfterEventData, for the before-change part. Each get is a fresh
				// Java call, so it reflects the latest set.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.BeforeTextChangedEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Sends the before-change part by handle, and null becomes zero.
			[Register ("setBeforeEventData", "(Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;)V", "")] set {
				const string __id = "setBeforeEventData.(Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/field[@name='onEventData']"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/method[@name='getOnEventData' and count(parameter)=0]"
		public unsafe global::Org.Eldevan.Aztec.Watchers.Event.Text.OnTextChangedEventData OnEventData {
			[Register ("getOnEventData", "()Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;", "")]
			get {
				const string __id = "getOnEventData.()Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the part recorded while the text changes, read from Java on every access.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.OnTextChangedEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Sends the on-change part by handle, and null becomes zero. The value is kept alive
			// in the finally block.
			[Register ("setOnEventData", "(Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;)V", "")] set {
				const string __id = "setOnEventData.(Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/field[@name='timestamp']"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent']/method[@name='getTimestamp' and count(parameter)=0]"
		public unsafe long Timestamp {
			[Register ("getTimestamp", "()J", "")]
			get {
				const string __id = "getTimestamp.()J";

				// A Java long read as a C# long, with no unit conversion here. The wrapper has no
				// setter for it, so its value comes only from the Java object.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Nested builder mapped to the Java class TextWatcherEvent$Builder, the JVM naming for a
		/// nested class. It carries the same three parts as the event and turns them into one
		/// through Build.
		/// </summary>
		[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/text/TextWatcherEvent$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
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
			/// Its own member table, so builder members resolve against the nested Java class
			/// rather than the event class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/text/TextWatcherEvent$Builder", typeof (Builder));
			/// <summary>
			/// Wraps an existing Java builder, leaving the reference with the caller or taking it
			/// over according to transfer.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent.Builder']/constructor[@name='TextWatcherEvent.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// Parameterless Java constructor, run in the same three steps as the event: start,
				// bind the handle, finish.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Delegate for Java calls to build, created once and then reused.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Build, and supplies the callback used for a
			/// managed override.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Finds the managed builder without taking the reference and calls its virtual Build,
			/// so an override produces the event Java receives.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The event is returned to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent.Builder']/field[@name='afterEventData']"
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent.Builder']/method[@name='getAfterEventData' and count(parameter)=0]"
			public unsafe global::Org.Eldevan.Aztec.Watchers.Event.Text.AfterTextChangedEventData AfterEventData {
				// The builder's parts are held by the Java builder, not in this wrapper, so each
				// get is a JNI call.
				[Register ("getAfterEventData", "()Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;", "")]
				get {
					const string __id = "getAfterEventData.()Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the after-change part the builder holds, or gives null if Java holds
					// none.
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.AfterTextChangedEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setAfterEventData", "(Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;)V", "")] set {
					const string __id = "setAfterEventData.(Lorg/eldevan/aztec/watchers/event/text/AfterTextChangedEventData;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null value is sent as a zero handle.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent.Builder']/field[@name='beforeEventData']"
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent.Builder']/method[@name='getBeforeEventData' and count(parameter)=0]"
			public unsafe global::Org.Eldevan.Aztec.Watchers.Event.Text.BeforeTextChangedEventData BeforeEventData {
				[Register ("getBeforeEventData", "()Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;", "")]
				get {
					const string __id = "getBeforeEventData.()Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the before-change part and takes over the local reference. A Java null
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.BeforeTextChangedEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setBeforeEventData", "(Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;)V", "")] set {
					const string __id = "setBeforeEventData.(Lorg/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Same handle-or-zero rule as the other builder setters.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent.Builder']/field[@name='onEventData']"
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent.Builder']/method[@name='getOnEventData' and count(parameter)=0]"
			public unsafe global::Org.Eldevan.Aztec.Watchers.Event.Text.OnTextChangedEventData OnEventData {
				[Register ("getOnEventData", "()Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;", "")]
				get {
					const string __id = "getOnEventData.()Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the on-change part held by the Java builder.
					return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.OnTextChangedEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setOnEventData", "(Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;)V", "")] set {
					const string __id = "setOnEventData.(Lorg/eldevan/aztec/watchers/event/text/OnTextChangedEventData;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Same rule, and the value stays reachable until the Java call returns.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;", "GetBuildHandler")]
			public virtual unsafe global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent Build ()
			{
				// Virtual JNI call to build. The returned event is wrapped and takes over the
				// local reference, and a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='TextWatcherEvent.Builder']/method[@name='setGenericEventDataIfNotInit' and count(parameter)=0]"
			[Register ("setGenericEventDataIfNotInit", "()V", "")]
			public unsafe void SetGenericEventDataIfNotInit ()
			{
				const string __id = "setGenericEventDataIfNotInit.()V";

				// Nonvirtual void call with no arguments. Whatever it sets lands on the Java
				// builder, so read the three properties after calling it, not before.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			}

		}

	}
}
