/*
 * Wraps the Java class that carries what beforeTextChanged reported: the text before the change,
 * and start, count and after as TextWatcher gives them. For example, typing one letter at offset 5
 * of "Hello world" reports start 5, count 0, after 1, while deleting three characters there
 * reports count 3, after 0. The public constructor starts the Java constructor, attaches the
 * returned reference, then finishes it. The protected constructor wraps an existing object. Each
 * getter calls Java on every read, and no values are cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event.Text {
	/// <summary>
	/// What beforeTextChanged reported: a copy of the text before the change, and count characters
	/// from start about to be replaced by after new ones.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.text']/class[@name='BeforeTextChangedEventData']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData", DoNotGenerateAcw=true)]
	public class BeforeTextChangedEventData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/text/BeforeTextChangedEventData", typeof (BeforeTextChangedEventData));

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

		protected BeforeTextChangedEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/text/SpannableStringBuilder;III)V", "")]
		public unsafe BeforeTextChangedEventData (global::Android.Text.SpannableStringBuilder? textBefore, int start, int count, int after) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature lists a SpannableStringBuilder then three ints. __args is filled in
			// that order, as textBefore, start, count, after, and swapping count and after would
			// still match the signature but store the values wrongly.
			const string __id = "(Landroid/text/SpannableStringBuilder;III)V";

			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null textBefore is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((textBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textBefore).Handle);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (after);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps textBefore reachable until the Java constructor has read its raw handle
				// from __args.
				global::System.GC.KeepAlive (textBefore);
			}
		}

		public unsafe global::Android.Text.SpannableStringBuilder? TextBefore {
			[Register ("getTextBefore", "()Landroid/text/SpannableStringBuilder;", "")]
			get {
				const string __id = "getTextBefore.()Landroid/text/SpannableStringBuilder;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Text.SpannableStringBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int Start {
			[Register ("getStart", "()I", "")]
			get {
				const string __id = "getStart.()I";
				// Nonvirtual int call. It reads the start offset stored in the Java object on
				// every access.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int Count {
			[Register ("getCount", "()I", "")]
			get {
				const string __id = "getCount.()I";
				// The number of old characters from Start about to be replaced. It is 0 for a pure
				// insertion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int After {
			[Register ("getAfter", "()I", "")]
			get {
				const string __id = "getAfter.()I";
				// The length of the new text about to replace those Count characters. It is 0 for
				// a pure deletion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
	}
}
