/*
 * Wraps a Java nested class that holds three values, an int, a float and an int, in that order, so
 * .NET code can build one and read it back. The public constructor creates the Java object from
 * the three values. Every property and method forwards to a Java method through JNI and returns
 * what Java returns. All calls go through the single static _members table. Each call is looked up
 * by a constant string made of the Java method name and its JNI signature. The managed object
 * keeps no copy of the values, only the Java handle.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Formatting {
	public sealed partial class InlineFormatter {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter.CodeStyle']"
		[Register ("org/eldevan/aztec/formatting/InlineFormatter$CodeStyle", DoNotGenerateAcw=true)]
		public sealed class CodeStyle : global::Java.Lang.Object {
			/// <summary>
			/// The JNI class name uses '$' to name the Java nested class. The table is built once
			/// per type and caches the class and method IDs that every member below looks up.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/formatting/InlineFormatter$CodeStyle", typeof (CodeStyle));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report this binding's own Java class and managed
			/// type to the runtime's peer machinery. Both come from the same _members table, so
			/// they always agree with class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This constructor wraps a Java handle that already exists instead of creating a new
			/// Java object. The transfer argument decides whether the wrapper takes ownership of
			/// that reference.
			/// </summary>
			internal CodeStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public unsafe int CodeBackground {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter.CodeStyle']/method[@name='getCodeBackground' and count(parameter)=0]"
				[Register ("getCodeBackground", "()I", "")]
				get {
					// The id pairs the Java getter name with its signature: "()I" means no
					// parameters and an int result. The float getter below uses "()F" in the same
					// way.
					const string __id = "getCodeBackground.()I";

					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			public unsafe float CodeBackgroundAlpha {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter.CodeStyle']/method[@name='getCodeBackgroundAlpha' and count(parameter)=0]"
				[Register ("getCodeBackgroundAlpha", "()F", "")]
				get {
					const string __id = "getCodeBackgroundAlpha.()F";

					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				}
			}

			public unsafe int CodeColor {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter.CodeStyle']/method[@name='getCodeColor' and count(parameter)=0]"
				[Register ("getCodeColor", "()I", "")]
				get {
					const string __id = "getCodeColor.()I";

					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter.CodeStyle']/constructor[@name='InlineFormatter.CodeStyle' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
			[Register (".ctor", "(IFI)V", "")]
			public unsafe CodeStyle (int codeBackground, float codeBackgroundAlpha, int codeColor)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) 
			{
				// A handle can already be set here. In that case the Java object exists and only
				// needs its managed peer, so creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// The arguments are placed on the stack in the same order as the "(IFI)V"
				// signature: int, float, int, returning void. Passing them in a different order
				// would call a different Java constructor or none at all.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (codeBackground);
				__args [1] = new JniArgumentValue (codeBackgroundAlpha);
				__args [2] = new JniArgumentValue (codeColor);
				// StartCreateInstance allocates the Java object, and SetHandle takes over its
				// local reference. FinishCreateInstance then runs the Java constructor with the
				// same arguments. The handle must be set between these two calls so the peer is
				// bound before the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IFI)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IFI)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter.CodeStyle']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()I", "")]
			public unsafe int Component1 ()
			{
				// The signatures of the three component methods match the constructor's parameter
				// types in order: "()I", "()F", "()I".
				const string __id = "component1.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter.CodeStyle']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()F", "")]
			public unsafe float Component2 ()
			{
				const string __id = "component2.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter.CodeStyle']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()I", "")]
			public unsafe int Component3 ()
			{
				const string __id = "component3.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='InlineFormatter.CodeStyle']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
			[Register ("copy", "(IFI)Lorg/eldevan/aztec/formatting/InlineFormatter$CodeStyle;", "")]
			public unsafe global::Org.Eldevan.Aztec.Formatting.InlineFormatter.CodeStyle Copy (int codeBackground, float codeBackgroundAlpha, int codeColor)
			{
				// The signature takes the same int, float, int as the constructor and returns this
				// nested class type.
				const string __id = "copy.(IFI)Lorg/eldevan/aztec/formatting/InlineFormatter$CodeStyle;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (codeBackground);
				__args [1] = new JniArgumentValue (codeBackgroundAlpha);
				__args [2] = new JniArgumentValue (codeColor);
				// The local reference that Java returns is handed to GetObject with
				// TransferLocalRef, so the wrapper owns it and no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.InlineFormatter.CodeStyle> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
