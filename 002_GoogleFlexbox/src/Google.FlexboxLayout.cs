/*
 * Wraps the Java class com/google/android/flexbox/FlexLine so C# code can read seven of its
 * values: cross size, first index, item count, count of items not gone, main size, and total flex
 * grow and shrink. Each property getter calls the matching Java getter through the shared _members
 * table, keyed by method name plus JNI signature. Each getter also has a static handler that
 * builds and caches a delegate once; the Register attribute names that handler so Java can call
 * back into managed code, where the n_ method finds the managed peer for the Java object and reads
 * the virtual property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Flexbox {
	/// <summary>
	/// DoNotGenerateAcw keeps the build from emitting a Java wrapper class for this type, because
	/// it maps onto a Java class that already exists.
	/// </summary>
	[Register ("com/google/android/flexbox/FlexLine", DoNotGenerateAcw=true)]
	public class FlexLine : Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI class and method lookups that every property in this class uses.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/flexbox/FlexLine", typeof (FlexLine));

		/// <summary>
		/// Raw JNI class handle, taken from the same peer type that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference; transfer says whether this
		/// wrapper now owns that handle.
		/// </summary>
		protected FlexLine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getCrossSize;
		/// <summary>
		/// The delegate is created on the first request and then reused, so repeated registrations
		/// share one instance.
		/// </summary>
		static Delegate GetGetCrossSizeHandler ()
		{
			if (cb_getCrossSize == null)
				cb_getCrossSize = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetCrossSize));
			return cb_getCrossSize;
		}

		static int n_GetCrossSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the incoming JNI call, so the
			// wrapper must not take it over or release it.
			var __this = Java.Lang.Object.GetObject<FlexLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so an override in a managed subclass supplies
			// the value Java sees.
			return __this.CrossSize;
		}

		public virtual unsafe int CrossSize {
			[Register ("getCrossSize", "()I", "GetGetCrossSizeHandler")]
			get {
				// The key joins the Java method name and its JNI signature; "()I" means no
				// arguments and an int result.
				const string __id = "getCrossSize.()I";
				// Uses virtual dispatch on the Java side and passes null because the method takes
				// no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getFirstIndex;
		static Delegate GetGetFirstIndexHandler ()
		{
			if (cb_getFirstIndex == null)
				cb_getFirstIndex = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetFirstIndex));
			return cb_getFirstIndex;
		}

		static int n_GetFirstIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FlexLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirstIndex;
		}

		public virtual unsafe int FirstIndex {
			[Register ("getFirstIndex", "()I", "GetGetFirstIndexHandler")]
			get {
				const string __id = "getFirstIndex.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getItemCount;
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetItemCount));
			return cb_getItemCount;
		}

		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FlexLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemCount;
		}

		public virtual unsafe int ItemCount {
			[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				const string __id = "getItemCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getItemCountNotGone;
		static Delegate GetGetItemCountNotGoneHandler ()
		{
			if (cb_getItemCountNotGone == null)
				cb_getItemCountNotGone = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetItemCountNotGone));
			return cb_getItemCountNotGone;
		}

		static int n_GetItemCountNotGone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FlexLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemCountNotGone;
		}

		public virtual unsafe int ItemCountNotGone {
			[Register ("getItemCountNotGone", "()I", "GetGetItemCountNotGoneHandler")]
			get {
				const string __id = "getItemCountNotGone.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getMainSize;
		static Delegate GetGetMainSizeHandler ()
		{
			if (cb_getMainSize == null)
				cb_getMainSize = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetMainSize));
			return cb_getMainSize;
		}

		static int n_GetMainSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FlexLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MainSize;
		}

		public virtual unsafe int MainSize {
			[Register ("getMainSize", "()I", "GetGetMainSizeHandler")]
			get {
				const string __id = "getMainSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getTotalFlexGrow;
		static Delegate GetGetTotalFlexGrowHandler ()
		{
			if (cb_getTotalFlexGrow == null)
				cb_getTotalFlexGrow = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetTotalFlexGrow));
			return cb_getTotalFlexGrow;
		}

		static float n_GetTotalFlexGrow (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FlexLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalFlexGrow;
		}

		public virtual unsafe float TotalFlexGrow {
			[Register ("getTotalFlexGrow", "()F", "GetGetTotalFlexGrowHandler")]
			get {
				// "()F" marks a float result, so the single-precision invoke is used.
				const string __id = "getTotalFlexGrow.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate cb_getTotalFlexShrink;
		static Delegate GetGetTotalFlexShrinkHandler ()
		{
			if (cb_getTotalFlexShrink == null)
				cb_getTotalFlexShrink = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float> (n_GetTotalFlexShrink));
			return cb_getTotalFlexShrink;
		}

		static float n_GetTotalFlexShrink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FlexLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalFlexShrink;
		}

		/// <summary>
		/// Same pattern as TotalFlexGrow: a float result read through the cached getTotalFlexShrink
		/// lookup.
		/// </summary>
		public virtual unsafe float TotalFlexShrink {
			[Register ("getTotalFlexShrink", "()F", "GetGetTotalFlexShrinkHandler")]
			get {
				const string __id = "getTotalFlexShrink.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}
	}
}
