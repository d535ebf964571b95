/*
 * Exposes a Java text formatter to .NET. It is built from an editor and an optional code style,
 * and every method forwards to the Java method of the same name through JNI. The methods cover
 * applying, testing, removing, toggling and joining inline styles over ranges given as start and
 * end ints. They also cover making spans from a format or a class and attributes, mapping a span
 * back to a format, and reacting to a text-change event. Each reference argument is turned into a
 * raw handle. Its managed wrapper is kept alive until the call returns, and returned objects are
 * wrapped with owned references. The class holds no managed state beyond the Java handle, so all
 * behaviour and ordering rules live on the Java side.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Formatting {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/formatting/InlineFormatter", DoNotGenerateAcw=true)]
	public sealed partial class InlineFormatter : global::Org.Eldevan.Aztec.Formatting.AztecFormatter {
		/// <summary>
		/// This table is separate from the one in the nested CodeStyle class. Each JNI class name
		/// gets its own cache of method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/formatting/InlineFormatter", typeof (InlineFormatter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides report this binding's own Java class and managed type to the runtime's
		/// peer machinery. They come from the same _members table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps a Java handle that already exists instead of creating a new Java
		/// object. The transfer argument decides ownership of that reference.
		/// </summary>
		internal InlineFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/constructor[@name='InlineFormatter' and count(parameter)=2 and parameter[1][@type='org.eldevan.aztec.AztecText'] and parameter[2][@type='org.eldevan.aztec.formatting.InlineFormatter.CodeStyle']]"
		[Register (".ctor", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/formatting/InlineFormatter$CodeStyle;)V", "")]
		public unsafe InlineFormatter (global::Org.Eldevan.Aztec.AztecText editor, global::Org.Eldevan.Aztec.Formatting.InlineFormatter.CodeStyle? codeStyle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) 
		{
			// If a handle is already bound, the Java object already exists and only its peer is
			// being set up. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally keeps the argument wrappers alive even if object creation throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which is the JNI null. An argument declared
				// as an interface is cast to Java.Lang.Object to reach its Handle. That cast
				// throws InvalidCastException if the value does not derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
				__args [1] = new JniArgumentValue ((codeStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codeStyle).Handle);
				// The signature lists the editor class and then the nested CodeStyle class ('$'
				// marks a nested class), returning void. It must match the argument order above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/formatting/InlineFormatter$CodeStyle;)V", ((object) this).GetType (), __args);
				// The handle is bound between StartCreateInstance and FinishCreateInstance so the
				// peer exists before the Java constructor body runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/formatting/InlineFormatter$CodeStyle;)V", this, __args);
			} finally {
				// After the raw handles are taken from the wrappers, nothing else in this method
				// refers to those wrappers. KeepAlive stops the garbage collector from reclaiming
				// them during the JNI call.
				GC.KeepAlive (editor);
				GC.KeepAlive (codeStyle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='applyInlineStyle' and count(parameter)=4 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.eldevan.aztec.AztecAttributes']]"
		[Register ("applyInlineStyle", "(Lorg/eldevan/aztec/ITextFormat;IILorg/eldevan/aztec/AztecAttributes;)V", "")]
		public unsafe void ApplyInlineStyle (global::Org.Eldevan.Aztec.ITextFormat? textFormat, int start, int end, global::Org.Eldevan.Aztec.AztecAttributes? attrs)
		{
			// The signature reads as an object, two ints and an object, returning void. For
			// example, a call with start 2 and end 7 passes those two ints in that order after the
			// text format.
			const string __id = "applyInlineStyle.(Lorg/eldevan/aztec/ITextFormat;IILorg/eldevan/aztec/AztecAttributes;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((textFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (end);
				__args [3] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The call is non-virtual because the class is sealed, so no managed override can
				// exist to dispatch to.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textFormat);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='containsInlineStyle' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("containsInlineStyle", "(Lorg/eldevan/aztec/ITextFormat;II)Z", "")]
		public unsafe bool ContainsInlineStyle (global::Org.Eldevan.Aztec.ITextFormat textFormat, int start, int end)
		{
			// The trailing "Z" in the signature means a Java boolean result, which reaches the
			// caller as a C# bool.
			const string __id = "containsInlineStyle.(Lorg/eldevan/aztec/ITextFormat;II)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((textFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (end);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='getCodeStyle' and count(parameter)=0]"
		[Register ("getCodeStyle", "()Lorg/eldevan/aztec/formatting/InlineFormatter$CodeStyle;", "")]
		public unsafe global::Org.Eldevan.Aztec.Formatting.InlineFormatter.CodeStyle GetCodeStyle ()
		{
			const string __id = "getCodeStyle.()Lorg/eldevan/aztec/formatting/InlineFormatter$CodeStyle;";
			// No arguments are passed, so the argument pointer is null. The returned local
			// reference is owned by the wrapper that GetObject creates.
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.InlineFormatter.CodeStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='handleInlineStyling' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.TextChangedEvent']]"
		[Register ("handleInlineStyling", "(Lorg/eldevan/aztec/watchers/TextChangedEvent;)V", "")]
		public unsafe void HandleInlineStyling (global::Org.Eldevan.Aztec.Watchers.TextChangedEvent textChangedEvent)
		{
			const string __id = "handleInlineStyling.(Lorg/eldevan/aztec/watchers/TextChangedEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// TextChangedEvent is passed through its Handle without a cast, unlike the
				// interface-typed arguments elsewhere. Its declared type already exposes Handle.
				__args [0] = new JniArgumentValue ((textChangedEvent == null) ? IntPtr.Zero : textChangedEvent.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textChangedEvent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='isSameInlineSpanType' and count(parameter)=2 and parameter[1][@type='org.eldevan.aztec.spans.IAztecInlineSpan'] and parameter[2][@type='org.eldevan.aztec.spans.IAztecInlineSpan']]"
		[Register ("isSameInlineSpanType", "(Lorg/eldevan/aztec/spans/IAztecInlineSpan;Lorg/eldevan/aztec/spans/IAztecInlineSpan;)Z", "")]
		public unsafe bool IsSameInlineSpanType (global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan firstSpan, global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan secondSpan)
		{
			// Both spans are passed as handles in the order firstSpan, secondSpan, and the Java
			// method returns a boolean.
			const string __id = "isSameInlineSpanType.(Lorg/eldevan/aztec/spans/IAztecInlineSpan;Lorg/eldevan/aztec/spans/IAztecInlineSpan;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((firstSpan == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firstSpan).Handle);
				__args [1] = new JniArgumentValue ((secondSpan == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secondSpan).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (firstSpan);
				GC.KeepAlive (secondSpan);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='joinStyleSpans' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("joinStyleSpans", "(II)V", "")]
		public unsafe void JoinStyleSpans (int start, int end)
		{
			const string __id = "joinStyleSpans.(II)V";
			// Only primitive ints are passed here, so there are no wrappers to keep alive and no
			// try/finally. The same holds for RemoveInlineCssStyle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (end);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='makeInlineSpan' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='org.eldevan.aztec.AztecAttributes']]"
		[Register ("makeInlineSpan", "(Ljava/lang/Class;Lorg/eldevan/aztec/AztecAttributes;)Lorg/eldevan/aztec/spans/IAztecInlineSpan;", "")]
		public unsafe global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan? MakeInlineSpan (global::Java.Lang.Class spanType, global::Org.Eldevan.Aztec.AztecAttributes? attrs)
		{
			// This overload is chosen by the parameter types: a java.lang.Class and an attributes
			// object. The other overload takes a single text format.
			const string __id = "makeInlineSpan.(Ljava/lang/Class;Lorg/eldevan/aztec/AztecAttributes;)Lorg/eldevan/aztec/spans/IAztecInlineSpan;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((spanType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spanType).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the span interface type. The local reference passes to
				// that wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (spanType);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='makeInlineSpan' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.ITextFormat']]"
		[Register ("makeInlineSpan", "(Lorg/eldevan/aztec/ITextFormat;)Lorg/eldevan/aztec/spans/IAztecInlineSpan;", "")]
		public unsafe global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan? MakeInlineSpan (global::Org.Eldevan.Aztec.ITextFormat textFormat)
		{
			// The single-argument overload has its own signature string, so the two overloads look
			// up two different Java methods.
			const string __id = "makeInlineSpan.(Lorg/eldevan/aztec/ITextFormat;)Lorg/eldevan/aztec/spans/IAztecInlineSpan;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((textFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (textFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='removeInlineCssStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("removeInlineCssStyle", "(II)V", "")]
		public unsafe void RemoveInlineCssStyle (int start, int end)
		{
			// The signature "(II)V" means two ints and a void result, passed as start and then
			// end.
			const string __id = "removeInlineCssStyle.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (end);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='removeInlineStyle' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("removeInlineStyle", "(Lorg/eldevan/aztec/ITextFormat;II)V", "")]
		public unsafe void RemoveInlineStyle (global::Org.Eldevan.Aztec.ITextFormat? textFormat, int start, int end)
		{
			// The two RemoveInlineStyle overloads differ only in the type of their first argument,
			// a text format or a span. Each has its own signature string, so C# overload
			// resolution picks the Java method.
			const string __id = "removeInlineStyle.(Lorg/eldevan/aztec/ITextFormat;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((textFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (end);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='removeInlineStyle' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.spans.IAztecInlineSpan'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("removeInlineStyle", "(Lorg/eldevan/aztec/spans/IAztecInlineSpan;II)V", "")]
		public unsafe void RemoveInlineStyle (global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan spanToRemove, int start, int end)
		{
			const string __id = "removeInlineStyle.(Lorg/eldevan/aztec/spans/IAztecInlineSpan;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((spanToRemove == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spanToRemove).Handle);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (end);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (spanToRemove);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='spanToTextFormat' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.spans.IAztecInlineSpan']]"
		[Register ("spanToTextFormat", "(Lorg/eldevan/aztec/spans/IAztecInlineSpan;)Lorg/eldevan/aztec/ITextFormat;", "")]
		public unsafe global::Org.Eldevan.Aztec.ITextFormat? SpanToTextFormat (global::Org.Eldevan.Aztec.Spans.IAztecInlineSpan span)
		{
			// The span is passed as its handle. The Java result is wrapped as the text format
			// interface.
			const string __id = "spanToTextFormat.(Lorg/eldevan/aztec/spans/IAztecInlineSpan;)Lorg/eldevan/aztec/ITextFormat;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((span == null) ? IntPtr.Zero : ((global::Java.Lang.Object) span).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.ITextFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (span);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='toggle' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.ITextFormat']]"
		[Register ("toggle", "(Lorg/eldevan/aztec/ITextFormat;)V", "")]
		public unsafe void Toggle (global::Org.Eldevan.Aztec.ITextFormat? textFormat)
		{
			// Toggle takes one format. ToggleAny, below, takes a set of them.
			const string __id = "toggle.(Lorg/eldevan/aztec/ITextFormat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((textFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='toggleAny' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;org.eldevan.aztec.ITextFormat&gt;']]"
		[Register ("toggleAny", "(Ljava/util/Set;)V", "")]
		public unsafe void ToggleAny (global::System.Collections.Generic.ICollection<global::Org.Eldevan.Aztec.ITextFormat>? textFormats)
		{
			const string __id = "toggleAny.(Ljava/util/Set;)V";
			// The managed collection is turned into a new local reference to a Java set before the
			// call. Here the parameter is an ICollection, while the Java method expects a
			// java.util.Set.
			IntPtr native_textFormats = global::Android.Runtime.JavaSet<global::Org.Eldevan.Aztec.ITextFormat>.ToLocalJniHandle (textFormats);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_textFormats);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference for the set was created in this method, so it is deleted
				// here even if the call throws. Otherwise it would stay held until the JNI frame
				// unwinds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textFormats);
				GC.KeepAlive (textFormats);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter']/method[@name='tryRemoveLeadingInlineStyle' and count(parameter)=0]"
		[Register ("tryRemoveLeadingInlineStyle", "()V", "")]
		public unsafe void TryRemoveLeadingInlineStyle ()
		{
			const string __id = "tryRemoveLeadingInlineStyle.()V";
			// There are no arguments and no result, so no argument array is built.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}
