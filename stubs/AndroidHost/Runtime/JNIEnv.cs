// Stand-in for Mono.Android's Android.Runtime.JNIEnv: the JNI calls the bindings make, answered by the stand-in VM.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		static Type Class (IntPtr jclass) => (Type) JavaVM.Target (jclass)!;

		public static IntPtr FindClass (string classname) => JavaVM.NewReference (JavaVM.FindClass (classname));

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature, true);
		internal static IntPtr GetMethodID (IntPtr kls, string name, string signature, bool isStatic) => JavaVM.GetMethodID (Class (kls), name, signature, isStatic);

		public static IntPtr NewString (string? text) => JavaVM.NewReference (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string?) JavaVM.Target (value);
			Release (value, transfer);
			return text;
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
				JavaVM.DeleteReference (value);
		}

		/// <summary>
		/// Local and global references share one table here and both stay until deleted, so either
		/// delete call frees any handle; on a device the two kinds are kept apart, and local
		/// references also go when the native frame returns.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteReference (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteReference (jobject);
		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewReference (JavaVM.Target (jobject));

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewReference (JavaVM.ClassOf (JavaVM.Target (jobject)!));
		/// <summary>
		/// A zero object handle gives false here, because the null target is an instance of
		/// nothing, whereas JNI's IsInstanceOf returns true for a null object with any class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVM.IsInstanceOf (JavaVM.Target (obj)!, Class (clazz));
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.JavaName (JavaVM.ClassOf (JavaVM.Target (jobject)!));

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : JavaVM.NewReference (JavaVM.Target (value.Handle));

		// ---- arrays: a Java array is a C# array on the Java side; these copy between it and a managed array ----

		public static IntPtr NewArray<T> (T []? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var element = JavaElementType (typeof (T));
			var result = Array.CreateInstance (element, array.Length);
			for (int i = 0; i < array.Length; i++)
				result.SetValue (ToJavaElement (array [i], element), i);
			return JavaVM.NewReference (result);
		}

		/// <summary>A managed copy of the Java-side array; without an element type, primitives and strings stay, others become Java.Lang.Object peers.</summary>
		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type = null)
		{
			var source = (Array?) JavaVM.Target (array_ptr);
			Release (array_ptr, transfer);
			if (source == null)
				return null;
			if (element_type == null) {
				var javaElement = source.GetType ().GetElementType ()!;
				element_type = javaElement.IsPrimitive || javaElement == typeof (string) ? javaElement : typeof (Java.Lang.Object);
			}
			var result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (FromJavaElement (source.GetValue (i), element_type), i);
			return result;
		}

		/// <summary>Copies the Java-side array's elements back into the managed array.</summary>
		public static void CopyArray<T> (IntPtr src, T []? dest)
		{
			if (dest == null)
				return;
			var source = (Array) JavaVM.Target (src)!;
			for (int i = 0; i < source.Length && i < dest.Length; i++)
				dest [i] = (T) FromJavaElement (source.GetValue (i), typeof (T))!;
		}

		static Type JavaElementType (Type managed)
		{
			if (managed.IsPrimitive || managed == typeof (string))
				return managed;
			var javaClass = JavaVM.FindClass (JavaVM.JavaName (managed));
			return JavaVM.IsJavaSide (javaClass) ? javaClass : typeof (object);
		}

		static object? ToJavaElement (object? value, Type element)
		{
			if (value is IJavaObject peer)
				return JavaVM.ToJavaType (JavaVM.Target (peer.Handle), element);
			return value;
		}

		static object? FromJavaElement (object? value, Type type)
		{
			if (value == null)
				return null;
			if (type == typeof (byte) && value is sbyte signed)
				return (byte) signed;
			if (type == typeof (sbyte) && value is byte unsigned)
				return (sbyte) unsigned;
			if (type.IsPrimitive || type == typeof (string))
				return Convert.ChangeType (value, type);
			var handle = JavaVM.NewReference (value);
			try {
				return JavaVM.GetPeer (handle, type);
			} finally {
				JavaVM.DeleteReference (handle);
			}
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] parms)
		{
			var type = JavaVM.FindClass (jniClassName);
			return JavaVM.AllocObject (type, type);
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] parms)
		{
			fixed (JValue* args = parms)
				JavaVM.RunConstructor (instance, signature, args);
		}

		/// <summary>A new Java-side object of the class, made by the constructor that the method id names.</summary>
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var instance = JavaVM.AllocObject (Class (jclass), Class (jclass));
			JavaVM.Call (instance, jmethod, parms);
			return instance;
		}

		static object? Call (IntPtr jobject, IntPtr jmethod, JValue* parms, bool nonvirtual = false) => JavaVM.Call (jobject, jmethod, parms, nonvirtual);
		static object? Call (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			fixed (JValue* args = parms)
				return JavaVM.Call (jobject, jmethod, args);
		}
		static IntPtr Reference (object? value) => JavaVM.NewReference (value);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, null)!;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms)!;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (bool) Call (jobject, jmethod, parms)!;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, null)!;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms)!;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (int) Call (jobject, jmethod, parms)!;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Reference (Call (jobject, jmethod, null));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Reference (Call (jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Reference (Call (jobject, jmethod, parms));

		/// <summary>
		/// The jclass argument is ignored in these overloads: the method id and the nonvirtual flag
		/// alone choose what runs, while JNI uses the class to pick whose implementation is called.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jmethod, null, true);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, true);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Reference (Call (jobject, jmethod, null, true));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Reference (Call (jobject, jmethod, parms, true));

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Reference (Call (IntPtr.Zero, jmethod, null));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Reference (Call (IntPtr.Zero, jmethod, parms));
	}

	public static class JNINativeWrapper
	{
		/// <summary>On the device this wraps the delegate so that exceptions cross JNI; here the VM does that.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
