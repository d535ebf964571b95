/*
 * Binds a one-method Java interface that accepts a TextWatcherEvent through IEventInjectorInvoker
 * and returns nothing.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event {

	[Register ("org/eldevan/aztec/watchers/event/IEventInjector", "", "Org.Eldevan.Aztec.Watchers.Event.IEventInjectorInvoker")]
	public interface IEventInjector : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// The signature passes the event as a Java object reference with a void return.
		/// </summary>
		[Register ("executeEvent", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)V", "GetExecuteEvent_Lorg_eldevan_aztec_watchers_event_text_TextWatcherEvent_Handler:Org.Eldevan.Aztec.Watchers.Event.IEventInjectorInvoker, AztecEditor-Android")]
		void ExecuteEvent (global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent data);

	}
}
