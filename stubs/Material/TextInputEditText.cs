// Stand-in for the Material components library's peer Google.Android.Material.TextField.TextInputEditText
// (com.google.android.material.textfield.TextInputEditText, an EditText): the base class of the Aztec editor.
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Android.Material.TextField
{
	[Register ("com/google/android/material/textfield/TextInputEditText", DoNotGenerateAcw=true)]
	public class TextInputEditText : global::Android.Widget.EditText
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/textfield/TextInputEditText", typeof (TextInputEditText));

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
		/// Only the handle constructor exists here. The Material binding also has public
		/// constructors taking a Context.
		/// </summary>
		protected TextInputEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
