/*
 * Wraps a Java object that implements the Java FlexContainer interface so managed code can use it
 * through IFlexContainer, and lets Java call back into managed implementations of that interface.
 * Calls from managed code go through the instance members. Each one looks up and caches a JNI
 * method ID on the object's runtime class, packs any arguments into a stack-allocated JValue array
 * and invokes the Java method on Handle. Calls from Java go the other way: a static handler getter
 * hands out a cached delegate to a static n_ method, which maps the incoming handle back to the
 * managed IFlexContainer and forwards to the same interface member. The constructor runs Validate
 * and creates the class_ref global reference before any member lookup can happen, and Dispose
 * releases that reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Google.Flexbox {

	/// <summary>
	/// Binds this class to the JNI type name of the Java interface. DoNotGenerateAcw=true tells the
	/// Android build not to emit a Java callable wrapper for it, because the Java object behind
	/// Handle already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/flexbox/FlexContainer", DoNotGenerateAcw=true)]
	internal class IFlexContainerInvoker : global::Java.Lang.Object, global::Google.Flexbox.IFlexContainer {
		/// <summary>
		/// Handle of the interface's own Java class, taken from the static _members, and Validate
		/// tests incoming objects against it. It differs from class_ref, which is the concrete
		/// runtime class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared static peer-members table to the Java.Lang.Object base, so every
		/// instance of this invoker reports the same JNI type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance class_ref, the wrapped object's real Java class, rather than
		/// the interface class in java_class_ref. It reads as zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type that _members was built with, which is
		/// typeof(IFlexContainerInvoker).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class. It is set once in the
		/// constructor and used for every GetMethodID lookup below. This instance owns it and
		/// releases it in Dispose, and zero means it is not yet created or already released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as IFlexContainer. The
		/// transfer value says whether the runtime takes over the JNI reference in handle or leaves
		/// it with the caller. The result is declared nullable.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification="The 'transfer' value would be unknown when the constructor is marked; and we cannot annotate this.")]
		public static new global::Google.Flexbox.IFlexContainer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle to an object of the wrong
		/// type is rejected before the base constructor runs and before class_ref is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf asks the JVM whether the object implements the interface. On failure
			// the message puts the object's actual Java class name next to the expected interface
			// name, and the exception propagates out of the constructor.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.google.android.flexbox.FlexContainer"));
			// Returns the handle unchanged so it can feed straight into the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases this instance's class_ref, then lets the base class handle the rest of
		/// disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset on the next line, makes a repeated Dispose
			// skip the delete instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Passes disposing on unchanged, so the base class decides how to release the object
			// handle itself.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base receives the validated handle and the ownership mode first, and the body then
		/// finds the object's concrete Java class. After this, the id_ fields are filled lazily
		/// against class_ref on first use.
		/// </summary>
		public IFlexContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame, so it cannot be stored as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes it to a global reference that stays valid across calls and threads until
			// Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global one exists, and deleting it keeps
			// the JNI local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Static cache of the delegate that Java uses to reach n_GetAlignContent, and the same
		/// pattern repeats for each member below. Because the field is static, the delegate stays
		/// referenced for as long as native code may call it.
		/// </summary>
		static Delegate cb_getAlignContent;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first request and returns the cached one on later
		/// requests. JNINativeWrapper.CreateDelegate wraps n_GetAlignContent for calls that arrive
		/// from Java.
		/// </summary>
		static Delegate GetGetAlignContentHandler ()
		{
			if (cb_getAlignContent == null)
				cb_getAlignContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAlignContent);
			return cb_getAlignContent;
		}

		/// <summary>
		/// Entry point for a Java call to getAlignContent on an object whose implementation is
		/// managed. jnienv is the calling thread's JNI environment and native__this is the Java
		/// object.
		/// </summary>
		static int n_GetAlignContent (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the JNI caller still owns native__this. The lookup
			// returns the managed object bound to that handle, and the null-forgiving operator
			// assumes one exists.
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed implementation, and the int goes back to Java as it is.
			return __this.AlignContent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same delegate cache as above, for the setter path from Java.
		/// </summary>
		static Delegate cb_setAlignContent_I;
#pragma warning disable 0169
		static Delegate GetSetAlignContent_IHandler ()
		{
			if (cb_setAlignContent_I == null)
				cb_setAlignContent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAlignContent_I);
			return cb_setAlignContent_I;
		}

		/// <summary>
		/// Java passes the new value as p0, and it is assigned straight to the managed property
		/// with no range check here.
		/// </summary>
		static void n_SetAlignContent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AlignContent = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance JNI method ID caches that stay zero until first use. They are per instance
		/// because each ID is resolved against class_ref, which can differ from one wrapped object
		/// to another.
		/// </summary>
		IntPtr id_getAlignContent;
		IntPtr id_setAlignContent_I;
		/// <summary>
		/// Managed-to-Java path: reads and writes go to getAlignContent and setAlignContent on the
		/// wrapped object.
		/// </summary>
		public unsafe int AlignContent {
			get {
				// Looks the ID up once by name and JNI signature, where "()I" means no arguments
				// and an int result. Later reads reuse the cached ID.
				if (id_getAlignContent == IntPtr.Zero)
					id_getAlignContent = JNIEnv.GetMethodID (class_ref, "getAlignContent", "()I");
				// Calls through Handle, so the Java object holds the value. Nothing is cached on
				// the managed side, and each read goes to Java.
				return JNIEnv.CallIntMethod (Handle, id_getAlignContent);
			}
			// The "(I)V" signature below means one int argument and no result.
			set {
				if (id_setAlignContent_I == IntPtr.Zero)
					id_setAlignContent_I = JNIEnv.GetMethodID (class_ref, "setAlignContent", "(I)V");
				// JNI takes arguments as a JValue array. The single slot lives on the stack for
				// the length of the call, so there is no heap allocation or cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The Java method returns nothing, so the managed side does not see whether Java
				// kept, changed or rejected the value.
				JNIEnv.CallVoidMethod (Handle, id_setAlignContent_I, __args);
			}
		}

		/// <summary>
		/// AlignItems follows the AlignContent pattern: a pair of cached Java-to-managed delegates
		/// and a pair of lazily resolved method IDs.
		/// </summary>
		static Delegate cb_getAlignItems;
#pragma warning disable 0169
		static Delegate GetGetAlignItemsHandler ()
		{
			if (cb_getAlignItems == null)
				cb_getAlignItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAlignItems);
			return cb_getAlignItems;
		}

		static int n_GetAlignItems (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java handle back to the managed implementation without taking ownership of
			// it.
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AlignItems;
		}
#pragma warning restore 0169

		static Delegate cb_setAlignItems_I;
#pragma warning disable 0169
		static Delegate GetSetAlignItems_IHandler ()
		{
			if (cb_setAlignItems_I == null)
				cb_setAlignItems_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAlignItems_I);
			return cb_setAlignItems_I;
		}

		/// <summary>
		/// Assigns the value from Java to the managed AlignItems property unchanged.
		/// </summary>
		static void n_SetAlignItems_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AlignItems = p0;
		}
#pragma warning restore 0169

		IntPtr id_getAlignItems;
		IntPtr id_setAlignItems_I;
		/// <summary>
		/// Maps to getAlignItems and setAlignItems with the same "()I" and "(I)V" signatures as
		/// AlignContent.
		/// </summary>
		public unsafe int AlignItems {
			get {
				if (id_getAlignItems == IntPtr.Zero)
					id_getAlignItems = JNIEnv.GetMethodID (class_ref, "getAlignItems", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAlignItems);
			}
			set {
				if (id_setAlignItems_I == IntPtr.Zero)
					id_setAlignItems_I = JNIEnv.GetMethodID (class_ref, "setAlignItems", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAlignItems_I, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the FlexDirection getter called from Java.
		/// </summary>
		static Delegate cb_getFlexDirection;
#pragma warning disable 0169
		static Delegate GetGetFlexDirectionHandler ()
		{
			if (cb_getFlexDirection == null)
				cb_getFlexDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlexDirection);
			return cb_getFlexDirection;
		}

		static int n_GetFlexDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FlexDirection;
		}
#pragma warning restore 0169

		static Delegate cb_setFlexDirection_I;
#pragma warning disable 0169
		static Delegate GetSetFlexDirection_IHandler ()
		{
			if (cb_setFlexDirection_I == null)
				cb_setFlexDirection_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlexDirection_I);
			return cb_setFlexDirection_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed FlexDirection setter.
		/// </summary>
		static void n_SetFlexDirection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FlexDirection = p0;
		}
#pragma warning restore 0169

		IntPtr id_getFlexDirection;
		IntPtr id_setFlexDirection_I;
		/// <summary>
		/// Maps to getFlexDirection and setFlexDirection, and the int passes through unchanged in
		/// both directions.
		/// </summary>
		public unsafe int FlexDirection {
			get {
				if (id_getFlexDirection == IntPtr.Zero)
					id_getFlexDirection = JNIEnv.GetMethodID (class_ref, "getFlexDirection", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFlexDirection);
			}
			set {
				if (id_setFlexDirection_I == IntPtr.Zero)
					id_setFlexDirection_I = JNIEnv.GetMethodID (class_ref, "setFlexDirection", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setFlexDirection_I, __args);
			}
		}

		/// <summary>
		/// FlexItemCount has only a getter delegate, which matches the read-only property below.
		/// </summary>
		static Delegate cb_getFlexItemCount;
#pragma warning disable 0169
		static Delegate GetGetFlexItemCountHandler ()
		{
			if (cb_getFlexItemCount == null)
				cb_getFlexItemCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlexItemCount);
			return cb_getFlexItemCount;
		}

		static int n_GetFlexItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FlexItemCount;
		}
#pragma warning restore 0169

		IntPtr id_getFlexItemCount;
		/// <summary>
		/// Read-only: only getFlexItemCount is looked up, so there is no setter ID field.
		/// </summary>
		public int FlexItemCount {
			get {
				if (id_getFlexItemCount == IntPtr.Zero)
					id_getFlexItemCount = JNIEnv.GetMethodID (class_ref, "getFlexItemCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFlexItemCount);
			}
		}

		/// <summary>
		/// Delegate cache for list results. Its delegate type returns IntPtr because a Java List
		/// crosses JNI as an object handle.
		/// </summary>
		static Delegate cb_getFlexLines;
#pragma warning disable 0169
		static Delegate GetGetFlexLinesHandler ()
		{
			if (cb_getFlexLines == null)
				cb_getFlexLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlexLines);
			return cb_getFlexLines;
		}

		/// <summary>
		/// Converts the managed IList result into a Java List handle for the caller.
		/// </summary>
		static IntPtr n_GetFlexLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle yields a local reference, and JNI passes it to the Java caller as
			// the return value.
			return global::Android.Runtime.JavaList<global::Google.Flexbox.FlexLine>.ToLocalJniHandle (__this.FlexLines);
		}
#pragma warning restore 0169

		static Delegate cb_setFlexLines_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetFlexLines_Ljava_util_List_Handler ()
		{
			if (cb_setFlexLines_Ljava_util_List_ == null)
				cb_setFlexLines_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFlexLines_Ljava_util_List_);
			return cb_setFlexLines_Ljava_util_List_;
		}

		/// <summary>
		/// Java passes a List handle that it still owns.
		/// </summary>
		static void n_SetFlexLines_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the Java list without taking its reference.
			// The result is declared nullable, and a null passes straight on to the setter.
			global::System.Collections.Generic.IList<global::Google.Flexbox.FlexLine>? p0 = global::Android.Runtime.JavaList<global::Google.Flexbox.FlexLine>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FlexLines = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the list getter and setter.
		/// </summary>
		IntPtr id_getFlexLines;
		IntPtr id_setFlexLines_Ljava_util_List_;
		/// <summary>
		/// Nullable list property whose values cross JNI as java.util.List handles, wrapped by or
		/// built from JavaList&lt;FlexLine&gt;.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Google.Flexbox.FlexLine>? FlexLines {
			get {
				if (id_getFlexLines == IntPtr.Zero)
					id_getFlexLines = JNIEnv.GetMethodID (class_ref, "getFlexLines", "()Ljava/util/List;");
				// CallObjectMethod returns a new local reference. TransferLocalRef gives it to the
				// JavaList wrapper, so this getter does not delete it itself.
				return global::Android.Runtime.JavaList<global::Google.Flexbox.FlexLine>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFlexLines), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setFlexLines_Ljava_util_List_ == IntPtr.Zero)
					id_setFlexLines_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setFlexLines", "(Ljava/util/List;)V");
				// Builds a local JNI handle for the managed list so the Java method can receive
				// it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Google.Flexbox.FlexLine>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setFlexLines_Ljava_util_List_, __args);
				// The handle was created in this setter, so it is deleted after the call. Deleting
				// a local reference does not free the Java list; it only drops this method's
				// handle to it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate cache for the internal list getter called from Java.
		/// </summary>
		static Delegate cb_getFlexLinesInternal;
#pragma warning disable 0169
		static Delegate GetGetFlexLinesInternalHandler ()
		{
			if (cb_getFlexLinesInternal == null)
				cb_getFlexLinesInternal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlexLinesInternal);
			return cb_getFlexLinesInternal;
		}

		static IntPtr n_GetFlexLinesInternal (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetFlexLines, applied to the internal line list.
			return global::Android.Runtime.JavaList<global::Google.Flexbox.FlexLine>.ToLocalJniHandle (__this.FlexLinesInternal);
		}
#pragma warning restore 0169

		IntPtr id_getFlexLinesInternal;
		/// <summary>
		/// Getter-only and declared non-null, unlike FlexLines.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Google.Flexbox.FlexLine> FlexLinesInternal {
			get {
				if (id_getFlexLinesInternal == IntPtr.Zero)
					id_getFlexLinesInternal = JNIEnv.GetMethodID (class_ref, "getFlexLinesInternal", "()Ljava/util/List;");
				// The trailing null-forgiving operator asserts a non-null result without any
				// runtime check.
				return global::Android.Runtime.JavaList<global::Google.Flexbox.FlexLine>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFlexLinesInternal), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the FlexWrap getter called from Java.
		/// </summary>
		static Delegate cb_getFlexWrap;
#pragma warning disable 0169
		static Delegate GetGetFlexWrapHandler ()
		{
			if (cb_getFlexWrap == null)
				cb_getFlexWrap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlexWrap);
			return cb_getFlexWrap;
		}

		static int n_GetFlexWrap (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FlexWrap;
		}
#pragma warning restore 0169

		static Delegate cb_setFlexWrap_I;
#pragma warning disable 0169
		static Delegate GetSetFlexWrap_IHandler ()
		{
			if (cb_setFlexWrap_I == null)
				cb_setFlexWrap_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlexWrap_I);
			return cb_setFlexWrap_I;
		}

		static void n_SetFlexWrap_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int from Java to the managed FlexWrap setter.
			__this.FlexWrap = p0;
		}
#pragma warning restore 0169

		IntPtr id_getFlexWrap;
		IntPtr id_setFlexWrap_I;
		/// <summary>
		/// Maps to getFlexWrap and setFlexWrap, and the ints pass through unchanged.
		/// </summary>
		public unsafe int FlexWrap {
			get {
				if (id_getFlexWrap == IntPtr.Zero)
					id_getFlexWrap = JNIEnv.GetMethodID (class_ref, "getFlexWrap", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFlexWrap);
			}
			set {
				if (id_setFlexWrap_I == IntPtr.Zero)
					id_setFlexWrap_I = JNIEnv.GetMethodID (class_ref, "setFlexWrap", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setFlexWrap_I, __args);
			}
		}

		/// <summary>
		/// Boolean callback: its delegate type returns bool, not int.
		/// </summary>
		static Delegate cb_isMainAxisDirectionHorizontal;
#pragma warning disable 0169
		static Delegate GetIsMainAxisDirectionHorizontalHandler ()
		{
			if (cb_isMainAxisDirectionHorizontal == null)
				cb_isMainAxisDirectionHorizontal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMainAxisDirectionHorizontal);
			return cb_isMainAxisDirectionHorizontal;
		}

		/// <summary>
		/// Forwards a Java query for isMainAxisDirectionHorizontal to the managed implementation.
		/// </summary>
		static bool n_IsMainAxisDirectionHorizontal (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMainAxisDirectionHorizontal;
		}
#pragma warning restore 0169

		IntPtr id_isMainAxisDirectionHorizontal;
		/// <summary>
		/// Read-only flag: only isMainAxisDirectionHorizontal is looked up, so there is no setter
		/// here.
		/// </summary>
		public bool IsMainAxisDirectionHorizontal {
			get {
				// "()Z" is the JNI signature for no arguments and a boolean result, which is why
				// the call below uses CallBooleanMethod.
				if (id_isMainAxisDirectionHorizontal == IntPtr.Zero)
					id_isMainAxisDirectionHorizontal = JNIEnv.GetMethodID (class_ref, "isMainAxisDirectionHorizontal", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isMainAxisDirectionHorizontal);
			}
		}

		/// <summary>
		/// Delegate cache for the JustifyContent getter called from Java.
		/// </summary>
		static Delegate cb_getJustifyContent;
#pragma warning disable 0169
		static Delegate GetGetJustifyContentHandler ()
		{
			if (cb_getJustifyContent == null)
				cb_getJustifyContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetJustifyContent);
			return cb_getJustifyContent;
		}

		static int n_GetJustifyContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.JustifyContent;
		}
#pragma warning restore 0169

		static Delegate cb_setJustifyContent_I;
#pragma warning disable 0169
		static Delegate GetSetJustifyContent_IHandler ()
		{
			if (cb_setJustifyContent_I == null)
				cb_setJustifyContent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetJustifyContent_I);
			return cb_setJustifyContent_I;
		}

		static void n_SetJustifyContent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int from Java to the managed JustifyContent setter.
			__this.JustifyContent = p0;
		}
#pragma warning restore 0169

		IntPtr id_getJustifyContent;
		IntPtr id_setJustifyContent_I;
		/// <summary>
		/// Maps to getJustifyContent and setJustifyContent with int values in both directions.
		/// </summary>
		public unsafe int JustifyContent {
			get {
				if (id_getJustifyContent == IntPtr.Zero)
					id_getJustifyContent = JNIEnv.GetMethodID (class_ref, "getJustifyContent", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getJustifyContent);
			}
			set {
				if (id_setJustifyContent_I == IntPtr.Zero)
					id_setJustifyContent_I = JNIEnv.GetMethodID (class_ref, "setJustifyContent", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setJustifyContent_I, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the read-only LargestMainSize.
		/// </summary>
		static Delegate cb_getLargestMainSize;
#pragma warning disable 0169
		static Delegate GetGetLargestMainSizeHandler ()
		{
			if (cb_getLargestMainSize == null)
				cb_getLargestMainSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLargestMainSize);
			return cb_getLargestMainSize;
		}

		static int n_GetLargestMainSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LargestMainSize;
		}
#pragma warning restore 0169

		IntPtr id_getLargestMainSize;
		/// <summary>
		/// Read-only int resolved through getLargestMainSize on the wrapped object.
		/// </summary>
		public int LargestMainSize {
			get {
				if (id_getLargestMainSize == IntPtr.Zero)
					id_getLargestMainSize = JNIEnv.GetMethodID (class_ref, "getLargestMainSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLargestMainSize);
			}
		}

		/// <summary>
		/// Delegate cache for the MaxLine getter called from Java.
		/// </summary>
		static Delegate cb_getMaxLine;
#pragma warning disable 0169
		static Delegate GetGetMaxLineHandler ()
		{
			if (cb_getMaxLine == null)
				cb_getMaxLine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxLine);
			return cb_getMaxLine;
		}

		static int n_GetMaxLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxLine;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxLine_I;
#pragma warning disable 0169
		static Delegate GetSetMaxLine_IHandler ()
		{
			if (cb_setMaxLine_I == null)
				cb_setMaxLine_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxLine_I);
			return cb_setMaxLine_I;
		}

		static void n_SetMaxLine_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int from Java to the managed MaxLine setter.
			__this.MaxLine = p0;
		}
#pragma warning restore 0169

		IntPtr id_getMaxLine;
		IntPtr id_setMaxLine_I;
		/// <summary>
		/// Maps to getMaxLine and setMaxLine. Whatever the int value means, it is passed unchanged.
		/// </summary>
		public unsafe int MaxLine {
			get {
				if (id_getMaxLine == IntPtr.Zero)
					id_getMaxLine = JNIEnv.GetMethodID (class_ref, "getMaxLine", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMaxLine);
			}
			set {
				if (id_setMaxLine_I == IntPtr.Zero)
					id_setMaxLine_I = JNIEnv.GetMethodID (class_ref, "setMaxLine", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMaxLine_I, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the read-only padding getters, which share one pattern from here
		/// through PaddingTop.
		/// </summary>
		static Delegate cb_getPaddingBottom;
#pragma warning disable 0169
		static Delegate GetGetPaddingBottomHandler ()
		{
			if (cb_getPaddingBottom == null)
				cb_getPaddingBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaddingBottom);
			return cb_getPaddingBottom;
		}

		static int n_GetPaddingBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PaddingBottom;
		}
#pragma warning restore 0169

		IntPtr id_getPaddingBottom;
		/// <summary>
		/// Read-only int taken from getPaddingBottom on the wrapped object.
		/// </summary>
		public int PaddingBottom {
			get {
				if (id_getPaddingBottom == IntPtr.Zero)
					id_getPaddingBottom = JNIEnv.GetMethodID (class_ref, "getPaddingBottom", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPaddingBottom);
			}
		}

		static Delegate cb_getPaddingEnd;
#pragma warning disable 0169
		static Delegate GetGetPaddingEndHandler ()
		{
			if (cb_getPaddingEnd == null)
				cb_getPaddingEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaddingEnd);
			return cb_getPaddingEnd;
		}

		static int n_GetPaddingEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PaddingEnd;
		}
#pragma warning restore 0169

		IntPtr id_getPaddingEnd;
		/// <summary>
		/// Read-only int taken from getPaddingEnd, with its own cached ID separate from
		/// PaddingRight.
		/// </summary>
		public int PaddingEnd {
			get {
				if (id_getPaddingEnd == IntPtr.Zero)
					id_getPaddingEnd = JNIEnv.GetMethodID (class_ref, "getPaddingEnd", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPaddingEnd);
			}
		}

		static Delegate cb_getPaddingLeft;
#pragma warning disable 0169
		static Delegate GetGetPaddingLeftHandler ()
		{
			if (cb_getPaddingLeft == null)
				cb_getPaddingLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaddingLeft);
			return cb_getPaddingLeft;
		}

		static int n_GetPaddingLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PaddingLeft;
		}
#pragma warning restore 0169

		IntPtr id_getPaddingLeft;
		/// <summary>
		/// Read-only int taken from getPaddingLeft.
		/// </summary>
		public int PaddingLeft {
			get {
				if (id_getPaddingLeft == IntPtr.Zero)
					id_getPaddingLeft = JNIEnv.GetMethodID (class_ref, "getPaddingLeft", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPaddingLeft);
			}
		}

		static Delegate cb_getPaddingRight;
#pragma warning disable 0169
		static Delegate GetGetPaddingRightHandler ()
		{
			if (cb_getPaddingRight == null)
				cb_getPaddingRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaddingRight);
			return cb_getPaddingRight;
		}

		static int n_GetPaddingRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PaddingRight;
		}
#pragma warning restore 0169

		IntPtr id_getPaddingRight;
		/// <summary>
		/// Read-only int taken from getPaddingRight.
		/// </summary>
		public int PaddingRight {
			get {
				if (id_getPaddingRight == IntPtr.Zero)
					id_getPaddingRight = JNIEnv.GetMethodID (class_ref, "getPaddingRight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPaddingRight);
			}
		}

		static Delegate cb_getPaddingStart;
#pragma warning disable 0169
		static Delegate GetGetPaddingStartHandler ()
		{
			if (cb_getPaddingStart == null)
				cb_getPaddingStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaddingStart);
			return cb_getPaddingStart;
		}

		static int n_GetPaddingStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PaddingStart;
		}
#pragma warning restore 0169

		IntPtr id_getPaddingStart;
		/// <summary>
		/// Read-only int taken from getPaddingStart, with its own cached ID separate from
		/// PaddingLeft.
		/// </summary>
		public int PaddingStart {
			get {
				if (id_getPaddingStart == IntPtr.Zero)
					id_getPaddingStart = JNIEnv.GetMethodID (class_ref, "getPaddingStart", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPaddingStart);
			}
		}

		static Delegate cb_getPaddingTop;
#pragma warning disable 0169
		static Delegate GetGetPaddingTopHandler ()
		{
			if (cb_getPaddingTop == null)
				cb_getPaddingTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaddingTop);
			return cb_getPaddingTop;
		}

		static int n_GetPaddingTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PaddingTop;
		}
#pragma warning restore 0169

		IntPtr id_getPaddingTop;
		/// <summary>
		/// Read-only int taken from getPaddingTop.
		/// </summary>
		public int PaddingTop {
			get {
				if (id_getPaddingTop == IntPtr.Zero)
					id_getPaddingTop = JNIEnv.GetMethodID (class_ref, "getPaddingTop", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPaddingTop);
			}
		}

		/// <summary>
		/// Delegate cache for the read-only SumOfCrossSize.
		/// </summary>
		static Delegate cb_getSumOfCrossSize;
#pragma warning disable 0169
		static Delegate GetGetSumOfCrossSizeHandler ()
		{
			if (cb_getSumOfCrossSize == null)
				cb_getSumOfCrossSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSumOfCrossSize);
			return cb_getSumOfCrossSize;
		}

		static int n_GetSumOfCrossSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SumOfCrossSize;
		}
#pragma warning restore 0169

		IntPtr id_getSumOfCrossSize;
		/// <summary>
		/// Read-only int taken from getSumOfCrossSize on the wrapped object.
		/// </summary>
		public int SumOfCrossSize {
			get {
				if (id_getSumOfCrossSize == IntPtr.Zero)
					id_getSumOfCrossSize = JNIEnv.GetMethodID (class_ref, "getSumOfCrossSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSumOfCrossSize);
			}
		}

		/// <summary>
		/// Object-argument callbacks start here, and the View argument arrives as an IntPtr handle.
		/// </summary>
		static Delegate cb_addView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetAddView_Landroid_view_View_Handler ()
		{
			if (cb_addView_Landroid_view_View_ == null)
				cb_addView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddView_Landroid_view_View_);
			return cb_addView_Landroid_view_View_;
		}

		static void n_AddView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps p0 with DoNotTransfer because Java still owns the reference, and the
			// null-forgiving operator assumes Java passed a non-null View.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddView (p0);
		}
#pragma warning restore 0169

		IntPtr id_addView_Landroid_view_View_;
		/// <summary>
		/// Passes the View wrapper as an object JValue, so Java receives the Java view behind it.
		/// The signature also allows a null p0.
		/// </summary>
		public unsafe void AddView (global::Android.Views.View? p0)
		{
			// The signature (Landroid/view/View;)V means one View argument and no result. It
			// differs from the two-argument overload, so each overload keeps its own ID field.
			if (id_addView_Landroid_view_View_ == IntPtr.Zero)
				id_addView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_, __args);
		}

		static Delegate cb_addView_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetAddView_Landroid_view_View_IHandler ()
		{
			if (cb_addView_Landroid_view_View_I == null)
				cb_addView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddView_Landroid_view_View_I);
			return cb_addView_Landroid_view_View_I;
		}

		static void n_AddView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the View and the int in the order Java sent them.
			__this.AddView (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addView_Landroid_view_View_I;
		/// <summary>
		/// Overload that takes an extra int after the View. Arguments go into the array in the
		/// order of the Java signature.
		/// </summary>
		public unsafe void AddView (global::Android.Views.View? p0, int p1)
		{
			if (id_addView_Landroid_view_View_I == IntPtr.Zero)
				id_addView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;I)V");
			// Two slots: index 0 holds the View and index 1 the int, matching
			// (Landroid/view/View;I)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_I, __args);
		}

		/// <summary>
		/// Delegate type for three int arguments and an int result.
		/// </summary>
		static Delegate cb_getChildHeightMeasureSpec_III;
#pragma warning disable 0169
		static Delegate GetGetChildHeightMeasureSpec_IIIHandler ()
		{
			if (cb_getChildHeightMeasureSpec_III == null)
				cb_getChildHeightMeasureSpec_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_GetChildHeightMeasureSpec_III);
			return cb_getChildHeightMeasureSpec_III;
		}

		static int n_GetChildHeightMeasureSpec_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's three ints to the managed method in the same order and returns its
			// int.
			return __this.GetChildHeightMeasureSpec (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_getChildHeightMeasureSpec_III;
		/// <summary>
		/// Sends the three ints to getChildHeightMeasureSpec and returns Java's int result
		/// unchanged.
		/// </summary>
		public unsafe int GetChildHeightMeasureSpec (int p0, int p1, int p2)
		{
			if (id_getChildHeightMeasureSpec_III == IntPtr.Zero)
				id_getChildHeightMeasureSpec_III = JNIEnv.GetMethodID (class_ref, "getChildHeightMeasureSpec", "(III)I");
			// Slots follow p0, p1, p2 in order, and swapping them would hand the values to the
			// wrong Java parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallIntMethod (Handle, id_getChildHeightMeasureSpec_III, __args);
		}

		static Delegate cb_getChildWidthMeasureSpec_III;
#pragma warning disable 0169
		static Delegate GetGetChildWidthMeasureSpec_IIIHandler ()
		{
			if (cb_getChildWidthMeasureSpec_III == null)
				cb_getChildWidthMeasureSpec_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_GetChildWidthMeasureSpec_III);
			return cb_getChildWidthMeasureSpec_III;
		}

		static int n_GetChildWidthMeasureSpec_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetChildWidthMeasureSpec (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_getChildWidthMeasureSpec_III;
		/// <summary>
		/// Same shape as GetChildHeightMeasureSpec, but calls getChildWidthMeasureSpec. The two
		/// methods share no cached state.
		/// </summary>
		public unsafe int GetChildWidthMeasureSpec (int p0, int p1, int p2)
		{
			if (id_getChildWidthMeasureSpec_III == IntPtr.Zero)
				id_getChildWidthMeasureSpec_III = JNIEnv.GetMethodID (class_ref, "getChildWidthMeasureSpec", "(III)I");
			// Three stack slots, filled in the signature order of (III)I.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallIntMethod (Handle, id_getChildWidthMeasureSpec_III, __args);
		}

		static Delegate cb_getDecorationLengthCrossAxis_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetDecorationLengthCrossAxis_Landroid_view_View_Handler ()
		{
			if (cb_getDecorationLengthCrossAxis_Landroid_view_View_ == null)
				cb_getDecorationLengthCrossAxis_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDecorationLengthCrossAxis_Landroid_view_View_);
			return cb_getDecorationLengthCrossAxis_Landroid_view_View_;
		}

		static int n_GetDecorationLengthCrossAxis_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the View handle without taking ownership before forwarding it.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDecorationLengthCrossAxis (p0);
		}
#pragma warning restore 0169

		IntPtr id_getDecorationLengthCrossAxis_Landroid_view_View_;
		/// <summary>
		/// Passes one View to getDecorationLengthCrossAxis and returns Java's int.
		/// </summary>
		public unsafe int GetDecorationLengthCrossAxis (global::Android.Views.View? p0)
		{
			if (id_getDecorationLengthCrossAxis_Landroid_view_View_ == IntPtr.Zero)
				id_getDecorationLengthCrossAxis_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getDecorationLengthCrossAxis", "(Landroid/view/View;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_getDecorationLengthCrossAxis_Landroid_view_View_, __args);
		}

		static Delegate cb_getDecorationLengthMainAxis_Landroid_view_View_II;
#pragma warning disable 0169
		static Delegate GetGetDecorationLengthMainAxis_Landroid_view_View_IIHandler ()
		{
			if (cb_getDecorationLengthMainAxis_Landroid_view_View_II == null)
				cb_getDecorationLengthMainAxis_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_GetDecorationLengthMainAxis_Landroid_view_View_II);
			return cb_getDecorationLengthMainAxis_Landroid_view_View_II;
		}

		static int n_GetDecorationLengthMainAxis_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a View followed by two ints, in that order.
			return __this.GetDecorationLengthMainAxis (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_getDecorationLengthMainAxis_Landroid_view_View_II;
		/// <summary>
		/// Calls getDecorationLengthMainAxis with a View and two ints and returns its int.
		/// </summary>
		public unsafe int GetDecorationLengthMainAxis (global::Android.Views.View? p0, int p1, int p2)
		{
			if (id_getDecorationLengthMainAxis_Landroid_view_View_II == IntPtr.Zero)
				id_getDecorationLengthMainAxis_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "getDecorationLengthMainAxis", "(Landroid/view/View;II)I");
			// Three slots: the View object first, then the two ints, matching
			// (Landroid/view/View;II)I.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallIntMethod (Handle, id_getDecorationLengthMainAxis_Landroid_view_View_II, __args);
		}

		static Delegate cb_getFlexItemAt_I;
#pragma warning disable 0169
		static Delegate GetGetFlexItemAt_IHandler ()
		{
			if (cb_getFlexItemAt_I == null)
				cb_getFlexItemAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFlexItemAt_I);
			return cb_getFlexItemAt_I;
		}

		static IntPtr n_GetFlexItemAt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed View result into a local JNI handle that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.GetFlexItemAt (p0));
		}
#pragma warning restore 0169

		IntPtr id_getFlexItemAt_I;
		/// <summary>
		/// Returns a wrapper for the Java view that getFlexItemAt gives for p0, and the return type
		/// is nullable.
		/// </summary>
		public unsafe global::Android.Views.View? GetFlexItemAt (int p0)
		{
			if (id_getFlexItemAt_I == IntPtr.Zero)
				id_getFlexItemAt_I = JNIEnv.GetMethodID (class_ref, "getFlexItemAt", "(I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the wrapper lookup, so it is
			// not deleted here.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getFlexItemAt_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getReorderedFlexItemAt_I;
#pragma warning disable 0169
		static Delegate GetGetReorderedFlexItemAt_IHandler ()
		{
			if (cb_getReorderedFlexItemAt_I == null)
				cb_getReorderedFlexItemAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetReorderedFlexItemAt_I);
			return cb_getReorderedFlexItemAt_I;
		}

		static IntPtr n_GetReorderedFlexItemAt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same return conversion as n_GetFlexItemAt, for the reordered lookup.
			return JNIEnv.ToLocalJniHandle (__this.GetReorderedFlexItemAt (p0));
		}
#pragma warning restore 0169

		IntPtr id_getReorderedFlexItemAt_I;
		/// <summary>
		/// Same as GetFlexItemAt but calls getReorderedFlexItemAt, a separate Java method with its
		/// own cached ID.
		/// </summary>
		public unsafe global::Android.Views.View? GetReorderedFlexItemAt (int p0)
		{
			if (id_getReorderedFlexItemAt_I == IntPtr.Zero)
				id_getReorderedFlexItemAt_I = JNIEnv.GetMethodID (class_ref, "getReorderedFlexItemAt", "(I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getReorderedFlexItemAt_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the four-argument notification: a View handle, two ints and a FlexLine
		/// handle.
		/// </summary>
		static Delegate cb_onNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_;
#pragma warning disable 0169
		static Delegate GetOnNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_Handler ()
		{
			if (cb_onNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_ == null)
				cb_onNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_OnNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_);
			return cb_onNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_;
		}

		static void n_OnNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// p3 is left nullable with no null-forgiving operator, while p0 on the line above is
			// forced non-null.
			global::Google.Flexbox.FlexLine? p3 = global::Java.Lang.Object.GetObject<global::Google.Flexbox.FlexLine> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnNewFlexItemAdded (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_;
		/// <summary>
		/// Four slots in Java signature order: View, int, int, FlexLine.
		/// </summary>
		public unsafe void OnNewFlexItemAdded (global::Android.Views.View? p0, int p1, int p2, global::Google.Flexbox.FlexLine? p3)
		{
			if (id_onNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_ == IntPtr.Zero)
				id_onNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_ = JNIEnv.GetMethodID (class_ref, "onNewFlexItemAdded", "(Landroid/view/View;IILcom/google/android/flexbox/FlexLine;)V");
			// Object arguments occupy JValue slots just like the ints, and the array lives only
			// for this call.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_, __args);
		}

		static Delegate cb_onNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_;
#pragma warning disable 0169
		static Delegate GetOnNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_Handler ()
		{
			if (cb_onNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_ == null)
				cb_onNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_);
			return cb_onNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_;
		}

		static void n_OnNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the FlexLine handle as nullable before forwarding it.
			global::Google.Flexbox.FlexLine? p0 = global::Java.Lang.Object.GetObject<global::Google.Flexbox.FlexLine> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNewFlexLineAdded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_;
		/// <summary>
		/// Passes one FlexLine to onNewFlexLineAdded and returns nothing.
		/// </summary>
		public unsafe void OnNewFlexLineAdded (global::Google.Flexbox.FlexLine? p0)
		{
			if (id_onNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_ == IntPtr.Zero)
				id_onNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_ = JNIEnv.GetMethodID (class_ref, "onNewFlexLineAdded", "(Lcom/google/android/flexbox/FlexLine;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_, __args);
		}

		/// <summary>
		/// Delegate whose only inputs are the JNI environment and the this handle.
		/// </summary>
		static Delegate cb_removeAllViews;
#pragma warning disable 0169
		static Delegate GetRemoveAllViewsHandler ()
		{
			if (cb_removeAllViews == null)
				cb_removeAllViews = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllViews);
			return cb_removeAllViews;
		}

		static void n_RemoveAllViews (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllViews ();
		}
#pragma warning restore 0169

		IntPtr id_removeAllViews;
		/// <summary>
		/// Calls removeAllViews on the wrapped object.
		/// </summary>
		public void RemoveAllViews ()
		{
			if (id_removeAllViews == IntPtr.Zero)
				id_removeAllViews = JNIEnv.GetMethodID (class_ref, "removeAllViews", "()V");
			// No argument array is needed, so CallVoidMethod takes only the handle and the ID.
			JNIEnv.CallVoidMethod (Handle, id_removeAllViews);
		}

		static Delegate cb_removeViewAt_I;
#pragma warning disable 0169
		static Delegate GetRemoveViewAt_IHandler ()
		{
			if (cb_removeViewAt_I == null)
				cb_removeViewAt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveViewAt_I);
			return cb_removeViewAt_I;
		}

		static void n_RemoveViewAt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int from Java to the managed RemoveViewAt.
			__this.RemoveViewAt (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeViewAt_I;
		/// <summary>
		/// Passes p0 unchanged to removeViewAt.
		/// </summary>
		public unsafe void RemoveViewAt (int p0)
		{
			if (id_removeViewAt_I == IntPtr.Zero)
				id_removeViewAt_I = JNIEnv.GetMethodID (class_ref, "removeViewAt", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeViewAt_I, __args);
		}

		/// <summary>
		/// The argument order here is int then View, the reverse of AddView(View, int).
		/// </summary>
		static Delegate cb_updateViewCache_ILandroid_view_View_;
#pragma warning disable 0169
		static Delegate GetUpdateViewCache_ILandroid_view_View_Handler ()
		{
			if (cb_updateViewCache_ILandroid_view_View_ == null)
				cb_updateViewCache_ILandroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateViewCache_ILandroid_view_View_);
			return cb_updateViewCache_ILandroid_view_View_;
		}

		static void n_UpdateViewCache_ILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Google.Flexbox.IFlexContainer __this = global::Java.Lang.Object.GetObject<global::Google.Flexbox.IFlexContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the View handle without taking ownership, and the null-forgiving operator
			// assumes it is non-null.
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateViewCache (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateViewCache_ILandroid_view_View_;
		/// <summary>
		/// Calls updateViewCache with the int first and the View second.
		/// </summary>
		public unsafe void UpdateViewCache (int p0, global::Android.Views.View? p1)
		{
			if (id_updateViewCache_ILandroid_view_View_ == IntPtr.Zero)
				id_updateViewCache_ILandroid_view_View_ = JNIEnv.GetMethodID (class_ref, "updateViewCache", "(ILandroid/view/View;)V");
			// Slot 0 takes the int and slot 1 the View, matching (ILandroid/view/View;)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_updateViewCache_ILandroid_view_View_, __args);
		}

		/// <summary>
		/// Static peer-member table built from the Java interface's JNI name and this invoker type.
		/// java_class_ref, JniPeerMembers and ThresholdType all read it, and since it is static,
		/// all instances share it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/flexbox/FlexContainer", typeof (IFlexContainerInvoker));
	}
}
