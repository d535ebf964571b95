/*
 * Exposes a Java list of text-watcher events to managed code as a subclass of Java.Util.ArrayList.
 * It forwards a size query and two index-based removals over JNI through one shared member table.
 * Java can also call back into managed overrides of getSize and removeAt: their registered
 * handlers build delegates on first use, find the managed wrapper for the Java object and call the
 * virtual member. Construction must bind a Java handle before any member is used, because each
 * call passes this object's handle to Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Eldevan.Aztec.Watchers.Event.Sequence {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='EventSequence']"
	[global::Android.Runtime.Register ("org/eldevan/aztec/watchers/event/sequence/EventSequence", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TextWatcherEvent"})]
	public class EventSequence : global::Java.Util.ArrayList {
		// Handle of the Java class object, read from the shared member table. ObservationQueue
		// hides this with its own class_ref, so code must name the type whose Java class it wants.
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

		// Every call below resolves its Java member by name and signature through this table, so
		// the class name here must match the Java class exactly or lookups fail at run time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/eldevan/aztec/watchers/event/sequence/EventSequence", typeof (EventSequence));
		// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		// over the given reference or leaves it with the caller.
		protected EventSequence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='EventSequence']/constructor[@name='EventSequence' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EventSequence () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object already exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object for the runtime type. SetHandle binds it
			// here and takes over the local reference. FinishCreateInstance then runs the Java
			// constructor. The handle is bound between the two steps so that a Java constructor
			// that calls back finds this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Delegate for Java calls to getSize, created on first request and then reused.
		static Delegate cb_getSize;
#pragma warning disable 0169
		// Named in the Register attribute on Size. The runtime calls it to get the callback used
		// when a managed subclass overrides Size.
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
			return cb_getSize;
		}

		// Finds the existing managed wrapper for the Java object without taking ownership of the
		// reference, then reads the virtual property so that an override runs.
		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		static Delegate cb_removeAt_I;
#pragma warning disable 0169
		static Delegate GetRemoveAt_IHandler ()
		{
			if (cb_removeAt_I == null)
				cb_removeAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RemoveAt_I);
			return cb_removeAt_I;
		}

		// Same path for removeAt. The removed element goes back to Java as a local JNI reference.
		static IntPtr n_RemoveAt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence __this = global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Watchers.Event.Sequence.EventSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveAt (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='EventSequence']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()I";

				// Virtual JNI call, so a Java subclass override of getSize is used.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='EventSequence']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("remove", "(I)Ljava/lang/Object;", "")]
		public sealed override unsafe global::Java.Lang.Object Remove (int p0)
		{
			const string __id = "remove.(I)Ljava/lang/Object;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Nonvirtual JNI call: the Java remove(int) of this class runs even if a Java subclass
			// overrides it, which matches the sealed override here.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The removed element comes back as a plain Java object that owns the local reference.
			// Callers cast it to the element type they expect, and a Java null gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.watchers.event.sequence']/class[@name='EventSequence']/method[@name='removeAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeAt", "(I)Ljava/lang/Object;", "GetRemoveAt_IHandler")]
		public virtual unsafe global::Java.Lang.Object RemoveAt (int p0)
		{
			const string __id = "removeAt.(I)Ljava/lang/Object;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Virtual call, unlike Remove, so an override of removeAt on the Java side is used.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
