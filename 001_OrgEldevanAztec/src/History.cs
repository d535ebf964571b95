using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec {
	/// <summary>
	/// The editor's undo and redo history, read and replaced through AztecText.History. AztecText.Undo
	/// and AztecText.Redo act on it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec']/class[@name='History']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/History", DoNotGenerateAcw=true)]
	public class History : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/History", typeof (History));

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

		protected History (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
