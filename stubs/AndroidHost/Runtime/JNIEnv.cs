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

		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteReference (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteReference (jobject);
		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewReference (JavaVM.Target (jobject));
		public static IntPtr NewLocalRef (IntPtr jobject) => JavaVM.NewReference (JavaVM.Target (jobject));

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewReference (JavaVM.ClassOf (JavaVM.Target (jobject)!));
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVM.IsInstanceOf (JavaVM.Target (obj)!, Class (clazz));
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.JavaName (JavaVM.ClassOf (JavaVM.Target (jobject)!));

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : JavaVM.NewReference (JavaVM.Target (value.Handle));

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] parms)
		{
			var type = JavaVM.FindClass (jniClassName);
			return JavaVM.AllocObject (type, type);
		}

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] parms)
		{
			return JavaVM.AllocObject (JavaVM.FindClass (JavaVM.JavaName (type)), type);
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
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => (float) Call (jobject, jmethod, null)!;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Reference (Call (jobject, jmethod, null));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Reference (Call (jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Reference (Call (jobject, jmethod, parms));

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
