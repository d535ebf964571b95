/*
 * Declares the C# side of a Java interface from the org/eldevan/aztec/spans package. It holds two
 * int positions that can be read and set, two boolean queries and two clear calls. Each member's
 * Register attribute names the Java method and its JNI signature. Calls on a Java-backed object
 * then go through the IParagraphFlaggedInvoker type named in those attributes.
 */
using System;

using Android.Runtime;

namespace Org.Eldevan.Aztec.Spans {
	/// <summary>
	/// The third argument names the invoker type the runtime uses to wrap a Java object of this
	/// interface when it reaches C#.
	/// </summary>
	[global::Android.Runtime.Register ("org/eldevan/aztec/spans/IParagraphFlagged", "", "Org.Eldevan.Aztec.Spans.IParagraphFlaggedInvoker")]
	public interface IParagraphFlagged : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The getter and setter bind to two separate Java methods: getEndBeforeBleed, with ()I,
		/// returns an int, and setEndBeforeBleed, with (I)V, takes one. ClearEndBeforeBleed is a
		/// third Java call, and the value it leaves is set on the Java side.
		/// </summary>
		int EndBeforeBleed {

			[global::Android.Runtime.Register ("getEndBeforeBleed", "()I", "GetGetEndBeforeBleedHandler:Org.Eldevan.Aztec.Spans.IParagraphFlaggedInvoker, AztecEditor-Android")]
			get;
			[global::Android.Runtime.Register ("setEndBeforeBleed", "(I)V", "GetSetEndBeforeBleed_IHandler:Org.Eldevan.Aztec.Spans.IParagraphFlaggedInvoker, AztecEditor-Android")]
			set;
		}

		/// <summary>
		/// HasBled and HasCollapsed have no setter here; ()Z maps each Java boolean return, so C#
		/// code can only read these flags.
		/// </summary>
		bool HasBled {
			[global::Android.Runtime.Register ("hasBled", "()Z", "GetHasBledHandler:Org.Eldevan.Aztec.Spans.IParagraphFlaggedInvoker, AztecEditor-Android")]
			get;
		}

		bool HasCollapsed {
			[global::Android.Runtime.Register ("hasCollapsed", "()Z", "GetHasCollapsedHandler:Org.Eldevan.Aztec.Spans.IParagraphFlaggedInvoker, AztecEditor-Android")]
			get;
		}

		/// <summary>
		/// StartBeforeCollapse follows the same getter, setter and clear pattern as EndBeforeBleed.
		/// </summary>
		int StartBeforeCollapse {

			[global::Android.Runtime.Register ("getStartBeforeCollapse", "()I", "GetGetStartBeforeCollapseHandler:Org.Eldevan.Aztec.Spans.IParagraphFlaggedInvoker, AztecEditor-Android")]
			get;
			[global::Android.Runtime.Register ("setStartBeforeCollapse", "(I)V", "GetSetStartBeforeCollapse_IHandler:Org.Eldevan.Aztec.Spans.IParagraphFlaggedInvoker, AztecEditor-Android")]
			set;
		}

		[global::Android.Runtime.Register ("clearEndBeforeBleed", "()V", "GetClearEndBeforeBleedHandler:Org.Eldevan.Aztec.Spans.IParagraphFlaggedInvoker, AztecEditor-Android")]
		void ClearEndBeforeBleed ();

		[global::Android.Runtime.Register ("clearStartBeforeCollapse", "()V", "GetClearStartBeforeCollapseHandler:Org.Eldevan.Aztec.Spans.IParagraphFlaggedInvoker, AztecEditor-Android")]
		void ClearStartBeforeCollapse ();

	}

}
