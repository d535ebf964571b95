/*
 * Lets managed code read and set the nesting level of a Java object that implements
 * org/eldevan/aztec/spans/IAztecNestable, and forwards Java calls on a managed implementation back
 * to its NestingLevel property. It uses the same lifecycle as the other invokers: check the
 * handle's class, keep a global reference to its runtime class, resolve method IDs lazily, and
 * release the class reference in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Spans {
	[global::Android.Runtime.Register ("org/eldevan/aztec/spans/IAztecNestable", DoNotGenerateAcw=true)]
	internal class IAztecNestableInvoker : global::Java.Lang.Object, IAztecNestable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/spans/IAztecNestable", typeof (IAztecNestableInvoker));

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

		IntPtr class_ref;

		public static new IAztecNestable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAztecNestable> (handle, transfer);
		}
		
		/// <summary>
		/// Called from the constructor initializer, so a mismatched handle throws before the base
		/// class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "org.eldevan.aztec.spans.IAztecNestable"));
			return handle;
		}

		/// <summary>
		/// Clearing class_ref keeps a repeated Dispose from deleting the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Keeps a global copy of the object's class for method lookups and deletes the temporary
		/// local reference right away.
		/// </summary>
		public IAztecNestableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_getNestingLevel;
		static Delegate GetGetNestingLevelHandler ()
		{
			if (cb_getNestingLevel == null)
				cb_getNestingLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNestingLevel);
			return cb_getNestingLevel;
		}

		/// <summary>
		/// An int crosses JNI as-is, so unlike the string getters no handle conversion is needed.
		/// </summary>
		static int n_GetNestingLevel (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecNestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NestingLevel;
		}

		static Delegate cb_setNestingLevel_I;
		static Delegate GetSetNestingLevel_IHandler ()
		{
			if (cb_setNestingLevel_I == null)
				cb_setNestingLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNestingLevel_I);
			return cb_setNestingLevel_I;
		}

		/// <summary>
		/// Writes the Java-supplied value straight into the managed property without any range
		/// check.
		/// </summary>
		static void n_SetNestingLevel_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecNestable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NestingLevel = value;
		}

		IntPtr id_getNestingLevel;
		IntPtr id_setNestingLevel_I;
		/// <summary>
		/// The getter and the setter cache separate method IDs, each resolved against class_ref on
		/// its first use.
		/// </summary>
		public unsafe int NestingLevel {
			get {
				if (id_getNestingLevel == IntPtr.Zero)
					id_getNestingLevel = JNIEnv.GetMethodID (class_ref, "getNestingLevel", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getNestingLevel);
			}
			set {
				if (id_setNestingLevel_I == IntPtr.Zero)
					id_setNestingLevel_I = JNIEnv.GetMethodID (class_ref, "setNestingLevel", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The value is sent as the single int argument that matches (I)V, with no bounds
				// check on this side.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setNestingLevel_I, __args);
			}
		}

	}
}
