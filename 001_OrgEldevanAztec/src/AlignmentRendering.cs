/*
 * Exposes a Java enum with two constants to managed code through JNI. Each constant property reads
 * the Java static field on every access and wraps the returned local reference. ValueOf and Values
 * call the enum's static Java methods. Every lookup goes through the single static _members table,
 * which ties the Java class name to this managed type.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Org.Eldevan.Aztec;

namespace Org.Eldevan.Aztec {

	/// <summary>
	/// Wraps the existing Java enum org/eldevan/aztec/AlignmentRendering. DoNotGenerateAcw means
	/// no Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/AlignmentRendering", DoNotGenerateAcw=true)]
	public sealed class AlignmentRendering : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("SPAN_LEVEL")]
		public static global::Org.Eldevan.Aztec.AlignmentRendering SpanLevel {
			get {
				// The key joins the field name with its JNI type signature. GetObject takes
				// ownership of the returned local reference, so the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AlignmentRendering> (_members.StaticFields.GetObjectValue ("SPAN_LEVEL.Lorg/eldevan/aztec/AlignmentRendering;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VIEW_LEVEL")]
		public static global::Org.Eldevan.Aztec.AlignmentRendering ViewLevel {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AlignmentRendering> (_members.StaticFields.GetObjectValue ("VIEW_LEVEL.Lorg/eldevan/aztec/AlignmentRendering;").Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Wraps an existing Java object. It is internal, so code outside this assembly gets values
		/// only from the two properties, ValueOf and Values.
		/// </summary>
		internal AlignmentRendering (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AlignmentRendering']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/eldevan/aztec/AlignmentRendering;", "")]
		public static unsafe global::Org.Eldevan.Aztec.AlignmentRendering ValueOf (string p0)
		{
			// The Java string is a local reference. The finally block deletes it even when the
			// Java call throws, so it is never left behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/eldevan/aztec/AlignmentRendering;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AlignmentRendering> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='AlignmentRendering']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/eldevan/aztec/AlignmentRendering;", "")]
		public static unsafe global::Org.Eldevan.Aztec.AlignmentRendering[] Values ()
		{
			const string __id = "values.()[Lorg/eldevan/aztec/AlignmentRendering;";
			// Java returns a fresh array, and GetArray builds a managed array of wrappers from
			// that local reference.
			return (global::Org.Eldevan.Aztec.AlignmentRendering[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Eldevan.Aztec.AlignmentRendering));
		}

		/// <summary>
		/// Created once for this type. It resolves members by this Java class name, which has to
		/// match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/AlignmentRendering", typeof (AlignmentRendering));
	}
}
