/*
 * Makes a Java span interface usable from C#: a span carries an attributes object and can apply
 * inline style attributes to a range of an editable text. The invoker class wraps a Java object
 * that implements the interface. Managed calls look up JNI method IDs on that object's own class
 * the first time they are needed and then call through JNI. In the other direction, the static n_
 * methods, reached through cached delegates named in the Register attributes, turn raw handles
 * back into managed objects and pass the call to the managed implementation. The constructor must
 * take a global reference to the class before any call, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Android.Text;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Org.Eldevan.Aztec.Spans {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecAttributedSpan']"
	[Register ("org/eldevan/aztec/spans/IAztecAttributedSpan", "", "Org.Eldevan.Aztec.Spans.IAztecAttributedSpanInvoker")]
	public partial interface IAztecAttributedSpan : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Maps onto the Java getAttributes/setAttributes pair, so reading or assigning this
		/// property is one JNI call.
		/// </summary>
		global::Org.Eldevan.Aztec.AztecAttributes Attributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecAttributedSpan']/method[@name='getAttributes' and count(parameter)=0]"
			[Register ("getAttributes", "()Lorg/eldevan/aztec/AztecAttributes;", "GetGetAttributesHandler:Org.Eldevan.Aztec.Spans.IAztecAttributedSpanInvoker, AztecEditor-Android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecAttributedSpan']/method[@name='setAttributes' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.AztecAttributes']]"
			[Register ("setAttributes", "(Lorg/eldevan/aztec/AztecAttributes;)V", "GetSetAttributes_Lorg_eldevan_aztec_AztecAttributes_Handler:Org.Eldevan.Aztec.Spans.IAztecAttributedSpanInvoker, AztecEditor-Android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.spans']/interface[@name='IAztecAttributedSpan']/method[@name='applyInlineStyleAttributes' and count(parameter)=3 and parameter[1][@type='android.text.Editable'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("applyInlineStyleAttributes", "(Landroid/text/Editable;II)V", "GetApplyInlineStyleAttributes_Landroid_text_Editable_IIHandler:Org.Eldevan.Aztec.Spans.IAztecAttributedSpanInvoker, AztecEditor-Android")]
		void ApplyInlineStyleAttributes (global::Android.Text.IEditable output, int start, int end);

	}

	[global::Android.Runtime.Register ("org/eldevan/aztec/spans/IAztecAttributedSpan", DoNotGenerateAcw=true)]
	internal class IAztecAttributedSpanInvoker : Object, IAztecAttributedSpan {
		/// <summary>
		/// Peer lookup is keyed on the Java interface name and this invoker type; the class handle
		/// and the managed peer type both come from this shared table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/spans/IAztecAttributedSpan", typeof (IAztecAttributedSpanInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Handle of the interface class itself, used only by Validate; method calls use class_ref
		/// instead.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, so method IDs resolve
		/// against the implementing class; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public static IAztecAttributedSpan GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Object.GetObject<IAztecAttributedSpan> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that does not implement the interface
		/// throws InvalidCastException before any wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"org.eldevan.aztec.spans.IAztecAttributedSpan"}'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only once: zeroing it afterwards makes a second
			// Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAztecAttributedSpanInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one and the local slot is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAttributes;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttributes);
			return cb_getAttributes;
		}

		static IntPtr n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns the incoming this reference; ToLocalJniHandle
			// hands Java a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (Object.GetObject<IAztecAttributedSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Attributes);
		}
#pragma warning restore 0169

		static Delegate cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
#pragma warning disable 0169
		static Delegate GetSetAttributes_Lorg_eldevan_aztec_AztecAttributes_Handler ()
		{
			if (cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ == null)
				cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAttributes_Lorg_eldevan_aztec_AztecAttributes_);
			return cb_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		}

		static void n_SetAttributes_Lorg_eldevan_aztec_AztecAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecAttributedSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecAttributedSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument yields a null managed value, and the setter receives it as is.
			global::Org.Eldevan.Aztec.AztecAttributes? value = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Attributes = value!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are zero until first use and are then cached per instance, because each
		/// instance resolves them against its own class_ref.
		/// </summary>
		IntPtr id_getAttributes;
		IntPtr id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_;
		public unsafe global::Org.Eldevan.Aztec.AztecAttributes Attributes {
			get {
				if (id_getAttributes == IntPtr.Zero)
					id_getAttributes = JNIEnv.GetMethodID (class_ref, "getAttributes", "()Lorg/eldevan/aztec/AztecAttributes;");
				// TransferLocalRef gives the returned local reference to the managed wrapper,
				// which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.AztecAttributes> (JNIEnv.CallObjectMethod (Handle, id_getAttributes), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ == IntPtr.Zero)
					id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_ = JNIEnv.GetMethodID (class_ref, "setAttributes", "(Lorg/eldevan/aztec/AztecAttributes;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent as a zero handle, which Java receives as null.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setAttributes_Lorg_eldevan_aztec_AztecAttributes_, __args);
			}
		}

		static Delegate cb_applyInlineStyleAttributes_Landroid_text_Editable_II;
#pragma warning disable 0169
		static Delegate GetApplyInlineStyleAttributes_Landroid_text_Editable_IIHandler ()
		{
			if (cb_applyInlineStyleAttributes_Landroid_text_Editable_II == null)
				cb_applyInlineStyleAttributes_Landroid_text_Editable_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_ApplyInlineStyleAttributes_Landroid_text_Editable_II);
			return cb_applyInlineStyleAttributes_Landroid_text_Editable_II;
		}

		/// <summary>
		/// The start and end ints cross unchanged; only the editable needs turning from a handle
		/// back into a managed object.
		/// </summary>
		static void n_ApplyInlineStyleAttributes_Landroid_text_Editable_II (IntPtr jnienv, IntPtr native__this, IntPtr native_output, int start, int end)
		{
			global::Org.Eldevan.Aztec.Spans.IAztecAttributedSpan __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecAttributedSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.IEditable output = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_output, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyInlineStyleAttributes (output, start, end);
		}
#pragma warning restore 0169

		IntPtr id_applyInlineStyleAttributes_Landroid_text_Editable_II;
		public unsafe void ApplyInlineStyleAttributes (global::Android.Text.IEditable output, int start, int end)
		{
			if (id_applyInlineStyleAttributes_Landroid_text_Editable_II == IntPtr.Zero)
				id_applyInlineStyleAttributes_Landroid_text_Editable_II = JNIEnv.GetMethodID (class_ref, "applyInlineStyleAttributes", "(Landroid/text/Editable;II)V");
			// The argument order must match the signature (Landroid/text/Editable;II)V: the
			// editable first, then start, then end.
			JValue* __args = stackalloc JValue [3];
			// A null output is sent as a zero handle, so Java receives null.
			__args [0] = new JValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			__args [1] = new JValue (start);
			__args [2] = new JValue (end);
			JNIEnv.CallVoidMethod (Handle, id_applyInlineStyleAttributes_Landroid_text_Editable_II, __args);
		}
	}
}
