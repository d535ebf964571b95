/*
 * Exposes a Java enum of text-format constants to C# through JNI. Each static property reads one
 * enum constant from the Java class's static fields and wraps it as an AztecTextFormat. ValueOf
 * and Values call the enum's static valueOf and values methods. The remaining members hand the
 * shared _members table to the Java.Lang.Object base. All Java access goes through that one static
 * _members object, and no constant is cached on the managed side, so every property read performs
 * a fresh JNI field lookup and wrapping.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecTextFormat']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/AztecTextFormat", DoNotGenerateAcw=true)]
	public sealed class AztecTextFormat : global::Java.Lang.Enum, global::Org.Eldevan.Aztec.ITextFormat
	{


		/// <summary>
		/// Register links this property to the Java static field named in the attribute. Every
		/// property below follows the same pattern and differs only in the field it names.
		/// </summary>
		[global::Android.Runtime.Register ("FORMAT_ALIGN_CENTER")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatAlignCenter {
			get {
				// The lookup key is the field name, a dot, then the field's JNI type signature,
				// here the L...; form for an object of this enum class itself. TransferLocalRef
				// hands the local reference returned by the field read to GetObject, which takes
				// over releasing it, so the getter leaves no JNI local reference behind.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_ALIGN_CENTER.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_ALIGN_LEFT")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatAlignLeft {
			get {
				// The field name and signature are checked only when the getter runs. A misspelled
				// key would still compile and then fail on first access.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_ALIGN_LEFT.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_ALIGN_RIGHT")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatAlignRight {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_ALIGN_RIGHT.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_BIG")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatBig {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_BIG.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_BOLD")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatBold {
			get {
				// Java enum constants are singletons, so the Java object read here is the same on
				// each call, even though the getter repeats the JNI read every time.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_BOLD.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_CITE")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatCite {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_CITE.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_CODE")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_CODE.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_EMPHASIS")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatEmphasis {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_EMPHASIS.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_FONT")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatFont {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_FONT.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_HEADING_1")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatHeading1 {
			get {
				// The six heading properties differ only in the digit, 1 to 6, that ends the field
				// name.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_HEADING_1.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_HEADING_2")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatHeading2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_HEADING_2.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_HEADING_3")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatHeading3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_HEADING_3.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_HEADING_4")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatHeading4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_HEADING_4.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_HEADING_5")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatHeading5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_HEADING_5.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_HEADING_6")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatHeading6 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_HEADING_6.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_HORIZONTAL_RULE")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatHorizontalRule {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_HORIZONTAL_RULE.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_ITALIC")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatItalic {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_ITALIC.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_LINK")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatLink {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_LINK.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_MONOSPACE")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatMonospace {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_MONOSPACE.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_NONE")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatNone {
			get {
				// This constant is read like any other; nothing in this class treats it specially.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_NONE.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_ORDERED_LIST")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatOrderedList {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_ORDERED_LIST.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_PARAGRAPH")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatParagraph {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_PARAGRAPH.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_PREFORMAT")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatPreformat {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_PREFORMAT.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_QUOTE")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatQuote {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_QUOTE.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_SMALL")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatSmall {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_SMALL.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_STRIKETHROUGH")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatStrikethrough {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_STRIKETHROUGH.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_STRONG")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatStrong {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_STRONG.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_SUBSCRIPT")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatSubscript {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_SUBSCRIPT.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_SUPERSCRIPT")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatSuperscript {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_SUPERSCRIPT.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_UNDERLINE")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatUnderline {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_UNDERLINE.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORMAT_UNORDERED_LIST")]
		public static global::Org.Eldevan.Aztec.AztecTextFormat FormatUnorderedList {
			get {
				// This is the last of the constant properties. A constant added on the Java side
				// needs a new property of this form, while Values and ValueOf return it without
				// changes here.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(_members.StaticFields.GetObjectValue ("FORMAT_UNORDERED_LIST.Lorg/eldevan/aztec/AztecTextFormat;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps an existing Java object from its raw JNI handle, where transfer says whether the
		/// wrapper takes over a local reference. GetObject and GetArray reach this path when they
		/// create wrappers. Being internal, it cannot be called outside this assembly, so callers
		/// obtain instances only from the properties, ValueOf and Values.
		/// </summary>
		internal AztecTextFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecTextFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/eldevan/aztec/AztecTextFormat;", "")]
		public static unsafe global::Org.Eldevan.Aztec.AztecTextFormat ValueOf (string p0)
		{
			// Builds a Java string from p0 as a JNI local reference. It is passed to valueOf and
			// must be freed afterwards, which the finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// This reserves one argument slot on the stack, matching the single String
				// parameter in the signature below. The stackalloc is why the method is marked
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static Java valueOf, which matches the constant by its exact declared
				// name and throws IllegalArgumentException when none matches; that Java exception
				// propagates out of this call. For example, ValueOf("FORMAT_BOLD") yields the same
				// constant as FormatBold, while ValueOf("bold") throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/eldevan/aztec/AztecTextFormat;", __args);
				// The result's local reference is transferred to the wrapper in the same way as in
				// the property getters.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecTextFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether or not valueOf threw, so the string reference from NewString
				// is released on both paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AztecTextFormat']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lorg/eldevan/aztec/AztecTextFormat;", "")]
		public static unsafe global::Org.Eldevan.Aztec.AztecTextFormat[] Values ()
		{
			// Calls the static Java values(), which returns an array of all constants in
			// declaration order. GetArray converts it into a managed AztecTextFormat array and
			// takes ownership of the array's local reference.
			return (global::Org.Eldevan.Aztec.AztecTextFormat[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/eldevan/aztec/AztecTextFormat;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Eldevan.Aztec.AztecTextFormat));
		}

		/// <summary>
		/// Created once for the type and shared by every property and method here. The JNI class
		/// name must match the one in the Register attribute on the class, and
		/// typeof(AztecTextFormat) ties that Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AztecTextFormat", typeof (AztecTextFormat));

		/// <summary>
		/// Hides the base class_ref with this class's JNI class handle, taken from _members. The
		/// handle belongs to _members, so callers are not to delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base make its own JNI calls against this class rather than
		/// against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this type's Java class and managed
		/// type. The runtime compares these with an instance's actual type when choosing how to
		/// dispatch calls. Because the class is sealed, every instance's type equals these.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is typeof(AztecTextFormat) as
		/// passed when _members is created.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
	}
}
