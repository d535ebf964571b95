/*
 * Wraps a sealed Java event list that extends EventSequence and is constructed around an event
 * injector. Event-typed add, contains, indexOf, lastIndexOf and remove go to the Java methods that
 * take a TextWatcherEvent. The sealed overrides that take a general Java object go nonvirtually to
 * the Java methods with an Object parameter. The injector, the bucket list and the active-bucket
 * flag are read-only properties fetched from Java on every read, with nothing cached in the
 * wrapper. Each call that passes a managed object keeps that object alive until the JNI call
 * returns, so the handle placed in the argument array stays valid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event.Sequence {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/sequence/ObservationQueue", DoNotGenerateAcw=true)]
	public sealed class ObservationQueue : global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence {
		/// <summary>
		/// Hides the base class_ref, so ObservationQueue.class_ref yields this Java class while
		/// EventSequence.class_ref still yields the parent class.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Separate member table for this class name. Members declared here resolve against
		/// ObservationQueue, not against the EventSequence table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/sequence/ObservationQueue", typeof (ObservationQueue));
		/// <summary>
		/// Wraps an existing Java object. It is internal, so only this assembly can build a wrapper
		/// from a raw handle.
		/// </summary>
		internal ObservationQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/constructor[@name='ObservationQueue' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.IEventInjector']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/eldevan/aztec/watchers/event/IEventInjector;)V", "")]
		public unsafe ObservationQueue (global::Org.Eldevan.Aztec.Watchers.Event.IEventInjector injector) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, for the same reason as in
			// EventSequence.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null injector is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (injector == null ? IntPtr.Zero : ((global::Java.Lang.Object) injector).Handle);
				// Both creation steps use the same constructor signature, and it must match the
				// Java constructor exactly or the lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/eldevan/aztec/watchers/event/IEventInjector;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/eldevan/aztec/watchers/event/IEventInjector;)V", this, __args);
			} finally {
				// Keeps the injector wrapper reachable until creation finishes, even if a step
				// throws. Its handle therefore cannot be released while Java is still reading it
				// from the argument array.
				global::System.GC.KeepAlive (injector);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.text.TextWatcherEvent']]"
		[Register ("add", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)Z", "")]
		public unsafe bool Add (global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent element)
		{
			// The signature selects the Java add that takes a TextWatcherEvent and returns a
			// boolean, not the inherited add(Object).
			const string __id = "add.(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The event's handle, or zero for null, is the only argument, and Java's boolean
				// result is returned unchanged.
				__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// Same keep-alive rule as the constructor, applied to the element.
				global::System.GC.KeepAlive (element);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/field[@name='buckets']"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='getBuckets' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Org.Eldevan.Aztec.Watchers.Event.Buckets.Bucket> Buckets {
			[Register ("getBuckets", "()Ljava/util/ArrayList;", "")]
			get {
				const string __id = "getBuckets.()Ljava/util/ArrayList;";

				// Each read calls getBuckets again and gets a new local reference to the Java
				// ArrayList.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps that handle as an IList of Bucket and takes over the local reference, so
				// the caller does not release it.
				return global::Android.Runtime.JavaList<global::Org.Eldevan.Aztec.Watchers.Event.Buckets.Bucket>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/field[@name='hasActiveBuckets']"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='hasActiveBuckets' and count(parameter)=0]"
		public unsafe bool HasActiveBuckets {
			[Register ("hasActiveBuckets", "()Z", "")]
			get {
				const string __id = "hasActiveBuckets.()Z";

				// Computed by Java on every read. Two reads can differ if the queue changes in
				// between.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/field[@name='injector']"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='getInjector' and count(parameter)=0]"
		public unsafe global::Org.Eldevan.Aztec.Watchers.Event.IEventInjector Injector {
			[Register ("getInjector", "()Lorg/eldevan/aztec/watchers/event/IEventInjector;", "")]
			get {
				const string __id = "getInjector.()Lorg/eldevan/aztec/watchers/event/IEventInjector;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the injector that Java holds and takes over the local reference. A Java
				// null gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.IEventInjector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("contains", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Contains (global::Java.Lang.Object p0)
		{
			const string __id = "contains.(Ljava/lang/Object;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any Java object may be passed, and null becomes a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Nonvirtual call to the Java contains(Object), so this class's Java
				// implementation runs even if a subclass overrides it.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.text.TextWatcherEvent']]"
		[Register ("contains", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)Z", "")]
		public unsafe bool Contains (global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent p0)
		{
			const string __id = "contains.(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Separate Java overload that takes a TextWatcherEvent. C# picks it when the
				// argument's static type is TextWatcherEvent: q.Contains(ev) goes here, while
				// q.Contains((Java.Lang.Object) ev) goes to the Object overload above.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("indexOf", "(Ljava/lang/Object;)I", "")]
		public sealed override unsafe int IndexOf (global::Java.Lang.Object p0)
		{
			const string __id = "indexOf.(Ljava/lang/Object;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the Java index through unchanged. Under the java.util.List contract, -1
				// means not found.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.text.TextWatcherEvent']]"
		[Register ("indexOf", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)I", "")]
		public unsafe int IndexOf (global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent p0)
		{
			const string __id = "indexOf.(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Typed overload, chosen by the argument's static type in the same way as the
				// typed Contains.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='lastIndexOf' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("lastIndexOf", "(Ljava/lang/Object;)I", "")]
		public sealed override unsafe int LastIndexOf (global::Java.Lang.Object p0)
		{
			const string __id = "lastIndexOf.(Ljava/lang/Object;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Searches from the end. With the same event at positions 1 and 4 of a
				// five-element list, lastIndexOf gives 4 while indexOf gives 1.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='lastIndexOf' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.text.TextWatcherEvent']]"
		[Register ("lastIndexOf", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)I", "")]
		public unsafe int LastIndexOf (global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent p0)
		{
			const string __id = "lastIndexOf.(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Typed form of lastIndexOf, selected by the argument's static type. Its int comes
				// straight from Java.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("remove", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Remove (global::Java.Lang.Object p0)
		{
			const string __id = "remove.(Ljava/lang/Object;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Removes by value and returns whether the list held the object. It differs from
				// the inherited Remove(int), which removes by position: q.Remove(0) removes the
				// first element, while q.Remove(ev) removes the first occurrence of ev.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='ObservationQueue']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.watchers.event.text.TextWatcherEvent']]"
		[Register ("remove", "(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)Z", "")]
		public unsafe bool Remove (global::Org.Eldevan.Aztec.Watchers.Event.Text.TextWatcherEvent p0)
		{
			const string __id = "remove.(Lorg/eldevan/aztec/watchers/event/text/TextWatcherEvent;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Typed form of remove. Its boolean comes straight from the Java method that takes
				// a TextWatcherEvent.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
