/*
 * Exposes a Java formatter, built from an editor, that applies a horizontal rule, tests a
 * selection range for a heading format, and inserts an image or a video. Inserting takes a
 * drawable, SAX attributes and optional tap and delete listeners. Each method converts its
 * arguments to raw JNI values, makes a non-virtual call through the static _members table, and
 * keeps the argument wrappers alive until the call returns. The class stores nothing besides its
 * Java handle.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Formatting {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LineBlockFormatter']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/formatting/LineBlockFormatter", DoNotGenerateAcw=true)]
	public sealed class LineBlockFormatter : global::Org.Eldevan.Aztec.Formatting.AztecFormatter {
		/// <summary>
		/// The method IDs for this Java class are cached here, once per type. Every member below
		/// looks up its Java method in this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/formatting/LineBlockFormatter", typeof (LineBlockFormatter));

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
		/// This constructor wraps a Java handle that already exists instead of creating a new Java
		/// object. The transfer argument sets who owns that reference.
		/// </summary>
		internal LineBlockFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LineBlockFormatter']/constructor[@name='LineBlockFormatter' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecText']]"
		[Register (".ctor", "(Lorg/eldevan/aztec/AztecText;)V", "")]
		public unsafe LineBlockFormatter (global::Org.Eldevan.Aztec.AztecText editor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) 
		{
			// If a handle is already bound, the Java object exists and only needs its peer.
			// Returning here avoids building a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null editor becomes IntPtr.Zero, the JNI null. The signature
				// "(Lorg/eldevan/aztec/AztecText;)V" expects exactly this single object argument.
				__args [0] = new JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/eldevan/aztec/AztecText;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/eldevan/aztec/AztecText;)V", this, __args);
			} finally {
				// KeepAlive keeps the editor wrapper reachable until the Java constructor has
				// finished with its handle.
				GC.KeepAlive (editor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LineBlockFormatter']/method[@name='applyHorizontalRule' and count(parameter)=0]"
		[Register ("applyHorizontalRule", "()V", "")]
		public unsafe void ApplyHorizontalRule ()
		{
			const string __id = "applyHorizontalRule.()V";
			// There are no arguments and the result is void. Any effect happens on the Java side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LineBlockFormatter']/method[@name='containsHeading' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("containsHeading", "(Lorg/eldevan/aztec/ITextFormat;II)Z", "")]
		public unsafe bool ContainsHeading (global::Org.Eldevan.Aztec.ITextFormat textFormat, int selStart, int selEnd)
		{
			// The signature is a text format followed by selStart and selEnd as ints, with a
			// boolean result ("Z").
			const string __id = "containsHeading.(Lorg/eldevan/aztec/ITextFormat;II)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((textFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
				__args [1] = new JniArgumentValue (selStart);
				__args [2] = new JniArgumentValue (selEnd);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textFormat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LineBlockFormatter']/method[@name='insertImage' and count(parameter)=4 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='org.xml.sax.Attributes'] and parameter[3][@type='org.eldevan.aztec.AztecText.OnImageTappedListener'] and parameter[4][@type='org.eldevan.aztec.AztecText.OnMediaDeletedListener']]"
		[Register ("insertImage", "(Landroid/graphics/drawable/Drawable;Lorg/xml/sax/Attributes;Lorg/eldevan/aztec/AztecText$OnImageTappedListener;Lorg/eldevan/aztec/AztecText$OnMediaDeletedListener;)V", "")]
		public unsafe void InsertImage (global::Android.Graphics.Drawables.Drawable drawable, global::Org.Xml.Sax.IAttributes attributes, global::Org.Eldevan.Aztec.AztecText.IOnImageTappedListener? onImageTappedListener, global::Org.Eldevan.Aztec.AztecText.IOnMediaDeletedListener? onMediaDeletedListener)
		{
			// The four arguments follow the signature's order: Drawable, SAX Attributes, the
			// image-tapped listener ('$' marks the nested listener type) and the media-deleted
			// listener.
			const string __id = "insertImage.(Landroid/graphics/drawable/Drawable;Lorg/xml/sax/Attributes;Lorg/eldevan/aztec/AztecText$OnImageTappedListener;Lorg/eldevan/aztec/AztecText$OnMediaDeletedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each argument is cast to Java.Lang.Object to reach its Handle, and null becomes
				// IntPtr.Zero. A listener implementation that does not derive from
				// Java.Lang.Object fails this cast with InvalidCastException.
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new JniArgumentValue ((attributes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				__args [2] = new JniArgumentValue ((onImageTappedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onImageTappedListener).Handle);
				__args [3] = new JniArgumentValue ((onMediaDeletedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onMediaDeletedListener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// All four wrappers are kept alive until the call returns, because only their raw
				// handles are passed to Java.
				GC.KeepAlive (drawable);
				GC.KeepAlive (attributes);
				GC.KeepAlive (onImageTappedListener);
				GC.KeepAlive (onMediaDeletedListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='LineBlockFormatter']/method[@name='insertVideo' and count(parameter)=4 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='org.xml.sax.Attributes'] and parameter[3][@type='org.eldevan.aztec.AztecText.OnVideoTappedListener'] and parameter[4][@type='org.eldevan.aztec.AztecText.OnMediaDeletedListener']]"
		[Register ("insertVideo", "(Landroid/graphics/drawable/Drawable;Lorg/xml/sax/Attributes;Lorg/eldevan/aztec/AztecText$OnVideoTappedListener;Lorg/eldevan/aztec/AztecText$OnMediaDeletedListener;)V", "")]
		public unsafe void InsertVideo (global::Android.Graphics.Drawables.Drawable drawable, global::Org.Xml.Sax.IAttributes attributes, global::Org.Eldevan.Aztec.AztecText.IOnVideoTappedListener? onVideoTappedListener, global::Org.Eldevan.Aztec.AztecText.IOnMediaDeletedListener? onMediaDeletedListener)
		{
			// This signature differs from InsertImage only in its third argument, which is the
			// video-tapped listener type.
			const string __id = "insertVideo.(Landroid/graphics/drawable/Drawable;Lorg/xml/sax/Attributes;Lorg/eldevan/aztec/AztecText$OnVideoTappedListener;Lorg/eldevan/aztec/AztecText$OnMediaDeletedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new JniArgumentValue ((attributes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				__args [2] = new JniArgumentValue ((onVideoTappedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onVideoTappedListener).Handle);
				__args [3] = new JniArgumentValue ((onMediaDeletedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onMediaDeletedListener).Handle);
				// The void call passes the four arguments in the same order that InsertImage uses.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (drawable);
				GC.KeepAlive (attributes);
				GC.KeepAlive (onVideoTappedListener);
				GC.KeepAlive (onMediaDeletedListener);
			}
		}

	}
}
