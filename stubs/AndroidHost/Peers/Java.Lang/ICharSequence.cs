// Stand-in for the binding runtime's Java.Lang.ICharSequence peer (java.lang.CharSequence) with its invoker, and the
// Java.Lang.String peer: a Java String is a CharSequence.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject, IDisposable, IJavaPeerable
	{
		[Register ("charAt", "(I)C", "")]
		char CharAt (int index);

		[Register ("length", "()I", "")]
		int Length ();

		[Register ("subSequence", "(II)Ljava/lang/CharSequence;", "")]
		ICharSequence? SubSequenceFormatted (int start, int end);

		[Register ("toString", "()Ljava/lang/String;", "")]
		string ToString ();
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw=true)]
	internal partial class ICharSequenceInvoker : Java.Lang.Object, ICharSequence
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/CharSequence", typeof (ICharSequenceInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public ICharSequenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public char CharAt (int index) => CharSequenceMembers.CharAt (JniPeerMembers, this, index);

		public int Length () => CharSequenceMembers.Length (JniPeerMembers, this);

		public ICharSequence? SubSequenceFormatted (int start, int end) => CharSequenceMembers.SubSequence (JniPeerMembers, this, start, end);
	}

	/// <summary>The java.lang.CharSequence calls, shared by the peers and invokers of its implementations.</summary>
	internal static unsafe class CharSequenceMembers
	{
		public static char CharAt (JniPeerMembers members, IJavaPeerable self, int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return members.InstanceMethods.InvokeVirtualCharMethod ("charAt.(I)C", self, __args);
		}

		public static int Length (JniPeerMembers members, IJavaPeerable self) => members.InstanceMethods.InvokeVirtualInt32Method ("length.()I", self, null);

		public static ICharSequence? SubSequence (JniPeerMembers members, IJavaPeerable self, int start, int end)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (end);
			var __rm = members.InstanceMethods.InvokeVirtualObjectMethod ("subSequence.(II)Ljava/lang/CharSequence;", self, __args);
			return Java.Lang.Object.GetObject<ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed partial class String : Java.Lang.Object, ICharSequence
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/String", typeof (String));

		public override JniPeerMembers JniPeerMembers => _members;

		internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>A Java String is not constructed through a constructor call: it is the string's own Java-side value.</summary>
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }

		public char CharAt (int index) => CharSequenceMembers.CharAt (_members, this, index);

		public int Length () => CharSequenceMembers.Length (_members, this);

		public ICharSequence? SubSequenceFormatted (int start, int end) => CharSequenceMembers.SubSequence (_members, this, start, end);
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw=true)]
	public sealed partial class StringBuilder : Java.Lang.Object, ICharSequence
	{
		/// <summary>
		/// Mono.Android's StringBuilder derives from Java.Lang.AbstractStringBuilder and also
		/// implements IAppendable and ISerializable. Here it derives from Java.Lang.Object and
		/// implements only ICharSequence.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/StringBuilder", typeof (StringBuilder));

		public override JniPeerMembers JniPeerMembers => _members;

		internal StringBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe StringBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe StringBuilder (string str) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		public unsafe StringBuilder Append (string? str)
		{
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("append.(Ljava/lang/String;)Ljava/lang/StringBuilder;", this, __args);
				return Java.Lang.Object.GetObject<StringBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		public char CharAt (int index) => CharSequenceMembers.CharAt (_members, this, index);

		public int Length () => CharSequenceMembers.Length (_members, this);

		public ICharSequence? SubSequenceFormatted (int start, int end) => CharSequenceMembers.SubSequence (_members, this, start, end);
	}
}
