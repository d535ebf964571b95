/*
 * Binds a Java interface that describes one toolbar action through read-only properties: its
 * action type, two int values, a styling flag and the set of text formats it covers. Each property
 * is a getter mapped to a Java get or is method through IToolbarActionInvoker.
 */
using System;

using Android.Runtime;

namespace Org.Eldevan.Aztec.Toolbar {
	[global::Android.Runtime.Register ("org/eldevan/aztec/toolbar/IToolbarAction", "", "Org.Eldevan.Aztec.Toolbar.IToolbarActionInvoker")]
	public interface IToolbarAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		global::Org.Eldevan.Aztec.Toolbar.ToolbarActionType ActionType {
			[global::Android.Runtime.Register ("getActionType", "()Lorg/eldevan/aztec/toolbar/ToolbarActionType;", "GetGetActionTypeHandler:Org.Eldevan.Aztec.Toolbar.IToolbarActionInvoker, AztecEditor-Android")]
			get;
		}

		int ButtonDrawableRes {
			[global::Android.Runtime.Register ("getButtonDrawableRes", "()I", "GetGetButtonDrawableResHandler:Org.Eldevan.Aztec.Toolbar.IToolbarActionInvoker, AztecEditor-Android")]
			get;
		}

		int ButtonId {
			[global::Android.Runtime.Register ("getButtonId", "()I", "GetGetButtonIdHandler:Org.Eldevan.Aztec.Toolbar.IToolbarActionInvoker, AztecEditor-Android")]
			get;
		}

		bool IsStylingAction {
			[global::Android.Runtime.Register ("isStylingAction", "()Z", "GetIsStylingActionHandler:Org.Eldevan.Aztec.Toolbar.IToolbarActionInvoker, AztecEditor-Android")]
			get;
		}

		/// <summary>
		/// The Java method returns a java.util.Set, exposed here as an ICollection of ITextFormat,
		/// so it holds no duplicates and the type promises no order.
		/// </summary>
		global::System.Collections.Generic.ICollection<global::Org.Eldevan.Aztec.ITextFormat> TextFormats {
			[global::Android.Runtime.Register ("getTextFormats", "()Ljava/util/Set;", "GetGetTextFormatsHandler:Org.Eldevan.Aztec.Toolbar.IToolbarActionInvoker, AztecEditor-Android")]
			get;
		}

	}
}
