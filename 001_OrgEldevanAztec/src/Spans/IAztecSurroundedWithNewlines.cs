/*
 * Declares IAztecSurroundedWithNewlines and an invoker that lets a Java object implementing it be
 * used from managed code. The only member carried through is NestingLevel, inherited from
 * IAztecNestable. The managed property calls getNestingLevel or setNestingLevel on the Java
 * object, and the n_ callbacks let Java read or write NestingLevel on a managed implementation.
 * Validate checks the type, the constructor keeps a global class reference for method lookups, and
 * Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Org.Eldevan.Aztec.Spans
{
	/// <summary>
	/// A nestable span that keeps a newline before and after itself. It adds no members to
	/// IAztecNestable.
	/// </summary>
	[Register ("org/eldevan/aztec/spans/IAztecSurroundedWithNewlines", "", "Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlinesInvoker")]
	public partial interface IAztecSurroundedWithNewlines : global::Org.Eldevan.Aztec.Spans.IAztecNestable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecSurroundedWithNewlines']"
	[Register ("org/eldevan/aztec/spans/IAztecSurroundedWithNewlines", DoNotGenerateAcw=true)]
	internal class IAztecSurroundedWithNewlinesInvoker : global::Java.Lang.Object, global::Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlines {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/spans/IAztecSurroundedWithNewlines", typeof (IAztecSurroundedWithNewlinesInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		public static new global::Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlines? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlines> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose Java object does not implement the interface before the base
		/// constructor runs, and names the object's real class in the InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.spans.IAztecSurroundedWithNewlines"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from freeing the reference
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local, so a global reference is kept for
		/// GetMethodID and the local one is freed.
		/// </summary>
		public IAztecSurroundedWithNewlinesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getNestingLevel;
#pragma warning disable 0169
		static Delegate GetGetNestingLevelHandler ()
		{
			if (cb_getNestingLevel == null)
				cb_getNestingLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNestingLevel);
			return cb_getNestingLevel;
		}

		static int n_GetNestingLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlines __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlines> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The cast is to IAztecNestable because NestingLevel is declared there and this
			// interface adds nothing of its own.
			return ((global::Org.Eldevan.Aztec.Spans.IAztecNestable) __this).NestingLevel;
		}
#pragma warning restore 0169

		static Delegate? cb_setNestingLevel_I;
#pragma warning disable 0169
		static Delegate GetSetNestingLevel_IHandler ()
		{
			if (cb_setNestingLevel_I == null)
				cb_setNestingLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNestingLevel_I);
			return cb_setNestingLevel_I;
		}

		static void n_SetNestingLevel_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			// Java owns the incoming reference, hence DoNotTransfer; the int value needs no
			// conversion.
			global::Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlines __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecSurroundedWithNewlines> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Org.Eldevan.Aztec.Spans.IAztecNestable) __this).NestingLevel = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID caches for the getter and the setter; each stays zero until that accessor is
		/// first used on this instance.
		/// </summary>
		IntPtr id_getNestingLevel;
		IntPtr id_setNestingLevel_I;
		public unsafe int NestingLevel {
			get {
				if (id_getNestingLevel == IntPtr.Zero)
					id_getNestingLevel = JNIEnv.GetMethodID (class_ref, "getNestingLevel", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getNestingLevel);
			}
			set {
				// (I)V means one int argument and no result; the value goes in the single JValue
				// slot.
				if (id_setNestingLevel_I == IntPtr.Zero)
					id_setNestingLevel_I = JNIEnv.GetMethodID (class_ref, "setNestingLevel", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setNestingLevel_I, __args);
			}
		}

	}
}
