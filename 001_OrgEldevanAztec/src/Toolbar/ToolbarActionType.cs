/*
 * Exposes the four constants of the Java enum ToolbarActionType to managed code as static
 * properties. Each property reads the Java static field of the same name through the shared
 * peer-member table and wraps the enum object it holds. No constant is cached on the managed side,
 * so every read goes through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Toolbar {
	/// <summary>
	/// The kind of a toolbar action (IToolbarAction.ActionType): an inline style, a block style, a
	/// line block such as a horizontal rule, or another action. A Java enum.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.toolbar']/class[@name='ToolbarActionType']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/toolbar/ToolbarActionType", DoNotGenerateAcw=true)]
	public sealed class ToolbarActionType : global::Java.Lang.Enum {
		/// <summary>
		/// Binds this type to the Java class by its JNI name. The class reference, threshold class
		/// and every static field lookup below all come from this table, so the string must match
		/// the Java class's JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/toolbar/ToolbarActionType", typeof (ToolbarActionType));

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
		/// Wraps a Java reference to an existing enum constant. transfer tells the base class
		/// whether it takes over the reference or leaves it with the caller.
		/// </summary>
		internal ToolbarActionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("BLOCK_STYLE")]
		public static global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType BlockStyle {
			get {
				// The id joins the field name to its JNI type signature, so the lookup finds the
				// static field BLOCK_STYLE whose type is ToolbarActionType itself.
				const string __id = "BLOCK_STYLE.Lorg/eldevan/aztec/toolbar/ToolbarActionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so nothing is left for this getter to release. The ! rests on the enum field
				// holding a constant.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("INLINE_STYLE")]
		public static global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType InlineStyle {
			get {
				const string __id = "INLINE_STYLE.Lorg/eldevan/aztec/toolbar/ToolbarActionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("LINE_BLOCK")]
		public static global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType LineBlock {
			get {
				const string __id = "LINE_BLOCK.Lorg/eldevan/aztec/toolbar/ToolbarActionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("OTHER")]
		public static global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType Other {
			get {
				// Same lookup as BlockStyle. Only the field name in the id changes, and it must
				// match the name given in Register.
				const string __id = "OTHER.Lorg/eldevan/aztec/toolbar/ToolbarActionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
