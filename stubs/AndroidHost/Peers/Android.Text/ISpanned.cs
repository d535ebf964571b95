// Stand-in for the binding runtime's Android.Text.ISpanned, ISpannable and IEditable peers (android.text.Spanned, Spannable,
// Editable) with their invokers, the SpanTypes flags, and string overloads of the editing calls.
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Android.Text
{
	/// <summary>
	/// Mono.Android's SpanTypes also has Composing, UserShift and User, which are not defined here.
	/// </summary>
	[Flags]
	public enum SpanTypes {
		InclusiveExclusive = 0x11,
		InclusiveInclusive = 0x12,
		ExclusiveExclusive = 0x21,
		ExclusiveInclusive = 0x22,
		MarkMark = 0x11,
		MarkPoint = 0x12,
		PointMark = 0x21,
		PointPoint = 0x22,
		Paragraph = 0x33,
		PointMarkMask = 0x33,
		Intermediate = 0x200,
		PriorityShift = 16,
		Priority = 0xFF0000,
	}

	[Register ("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
	public partial interface ISpanned : ICharSequence
	{
		[Register ("getSpans", "(IILjava/lang/Class;)[Ljava/lang/Object;", "")]
		Java.Lang.Object []? GetSpans (int start, int end, Class? type);

		[Register ("getSpanStart", "(Ljava/lang/Object;)I", "")]
		int GetSpanStart (Java.Lang.Object? tag);

		[Register ("getSpanEnd", "(Ljava/lang/Object;)I", "")]
		int GetSpanEnd (Java.Lang.Object? tag);

		[Register ("getSpanFlags", "(Ljava/lang/Object;)I", "")]
		SpanTypes GetSpanFlags (Java.Lang.Object? tag);

		[Register ("nextSpanTransition", "(IILjava/lang/Class;)I", "")]
		int NextSpanTransition (int start, int limit, Class? type);
	}

	[Register ("android/text/Spannable", "", "Android.Text.ISpannableInvoker")]
	public partial interface ISpannable : ISpanned
	{
		[Register ("setSpan", "(Ljava/lang/Object;III)V", "")]
		void SetSpan (Java.Lang.Object? what, int start, int end, SpanTypes flags);

		[Register ("removeSpan", "(Ljava/lang/Object;)V", "")]
		void RemoveSpan (Java.Lang.Object? what);
	}

	[Register ("android/text/Editable", "", "Android.Text.IEditableInvoker")]
	public partial interface IEditable : ISpannable
	{
		[Register ("append", "(Ljava/lang/CharSequence;)Landroid/text/Editable;", "")]
		IEditable? Append (ICharSequence? text);

		[Register ("append", "(Ljava/lang/CharSequence;II)Landroid/text/Editable;", "")]
		IEditable? Append (ICharSequence? text, int start, int end);

		[Register ("append", "(C)Landroid/text/Editable;", "")]
		IEditable? Append (char text);

		[Register ("clear", "()V", "")]
		void Clear ();

		[Register ("clearSpans", "()V", "")]
		void ClearSpans ();

		[Register ("delete", "(II)Landroid/text/Editable;", "")]
		IEditable? Delete (int st, int en);

		[Register ("insert", "(ILjava/lang/CharSequence;)Landroid/text/Editable;", "")]
		IEditable? Insert (int where, ICharSequence? text);

		[Register ("insert", "(ILjava/lang/CharSequence;II)Landroid/text/Editable;", "")]
		IEditable? Insert (int where, ICharSequence? text, int start, int end);

		[Register ("replace", "(IILjava/lang/CharSequence;)Landroid/text/Editable;", "")]
		IEditable? Replace (int st, int en, ICharSequence? text);

		[Register ("replace", "(IILjava/lang/CharSequence;II)Landroid/text/Editable;", "")]
		IEditable? Replace (int st, int en, ICharSequence? source, int start, int end);
	}

	public static partial class IEditableExtensions
	{
		/// <summary>
		/// Mono.Android's generated string overloads dispose the temporary Java.Lang.String after
		/// the call, but these three do not.
		/// </summary>
		public static IEditable? Append (this IEditable self, string? text) => self.Append (text == null ? null : new Java.Lang.String (text));

		public static IEditable? Insert (this IEditable self, int where, string? text) => self.Insert (where, text == null ? null : new Java.Lang.String (text));

		public static IEditable? Replace (this IEditable self, int st, int en, string? text) => self.Replace (st, en, text == null ? null : new Java.Lang.String (text));
	}

	/// <summary>The android.text.Spanned, Spannable and Editable calls, shared by the peers and invokers of their implementations.</summary>
	internal static unsafe class TextMembers
	{
		static IntPtr Handle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

		public static Java.Lang.Object []? GetSpans (JniPeerMembers members, IJavaPeerable self, int start, int end, Class? type)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (end);
			__args [2] = new JniArgumentValue (Handle (type));
			var __rm = members.InstanceMethods.InvokeVirtualObjectMethod ("getSpans.(IILjava/lang/Class;)[Ljava/lang/Object;", self, __args);
			return (Java.Lang.Object []?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
		}

		public static int Of (JniPeerMembers members, IJavaPeerable self, string encodedMember, Java.Lang.Object? tag)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Handle (tag));
			return members.InstanceMethods.InvokeVirtualInt32Method (encodedMember, self, __args);
		}

		public static int NextSpanTransition (JniPeerMembers members, IJavaPeerable self, int start, int limit, Class? type)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (limit);
			__args [2] = new JniArgumentValue (Handle (type));
			return members.InstanceMethods.InvokeVirtualInt32Method ("nextSpanTransition.(IILjava/lang/Class;)I", self, __args);
		}

		public static void SetSpan (JniPeerMembers members, IJavaPeerable self, Java.Lang.Object? what, int start, int end, SpanTypes flags)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (Handle (what));
			__args [1] = new JniArgumentValue (start);
			__args [2] = new JniArgumentValue (end);
			__args [3] = new JniArgumentValue ((int) flags);
			members.InstanceMethods.InvokeVirtualVoidMethod ("setSpan.(Ljava/lang/Object;III)V", self, __args);
		}

		public static void RemoveSpan (JniPeerMembers members, IJavaPeerable self, Java.Lang.Object? what)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Handle (what));
			members.InstanceMethods.InvokeVirtualVoidMethod ("removeSpan.(Ljava/lang/Object;)V", self, __args);
		}

		/// <summary>An editing call: int arguments and at most one CharSequence (at textIndex), giving the Editable.</summary>
		public static IEditable? Edit (JniPeerMembers members, IJavaPeerable self, string encodedMember, ICharSequence? text, int textIndex, params int [] values)
		{
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				int count = values.Length + (textIndex < 0 ? 0 : 1);
				JniArgumentValue* __args = stackalloc JniArgumentValue [count];
				for (int i = 0, v = 0; i < count; i++)
					__args [i] = i == textIndex ? new JniArgumentValue (native_text) : new JniArgumentValue (values [v++]);
				var __rm = members.InstanceMethods.InvokeVirtualObjectMethod (encodedMember, self, __args);
				return Java.Lang.Object.GetObject<IEditable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		public static IEditable? Append (JniPeerMembers members, IJavaPeerable self, char text)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (text);
			var __rm = members.InstanceMethods.InvokeVirtualObjectMethod ("append.(C)Landroid/text/Editable;", self, __args);
			return Java.Lang.Object.GetObject<IEditable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/text/Spanned", DoNotGenerateAcw=true)]
	internal partial class ISpannedInvoker : Java.Lang.Object, ISpanned
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/Spanned", typeof (ISpannedInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public ISpannedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public char CharAt (int index) => CharSequenceMembers.CharAt (JniPeerMembers, this, index);
		public int Length () => CharSequenceMembers.Length (JniPeerMembers, this);
		public ICharSequence? SubSequenceFormatted (int start, int end) => CharSequenceMembers.SubSequence (JniPeerMembers, this, start, end);

		public Java.Lang.Object []? GetSpans (int start, int end, Class? type) => TextMembers.GetSpans (JniPeerMembers, this, start, end, type);
		public int GetSpanStart (Java.Lang.Object? tag) => TextMembers.Of (JniPeerMembers, this, "getSpanStart.(Ljava/lang/Object;)I", tag);
		public int GetSpanEnd (Java.Lang.Object? tag) => TextMembers.Of (JniPeerMembers, this, "getSpanEnd.(Ljava/lang/Object;)I", tag);
		public SpanTypes GetSpanFlags (Java.Lang.Object? tag) => (SpanTypes) TextMembers.Of (JniPeerMembers, this, "getSpanFlags.(Ljava/lang/Object;)I", tag);
		public int NextSpanTransition (int start, int limit, Class? type) => TextMembers.NextSpanTransition (JniPeerMembers, this, start, limit, type);
	}

	[Register ("android/text/Spannable", DoNotGenerateAcw=true)]
	internal partial class ISpannableInvoker : ISpannedInvoker, ISpannable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/Spannable", typeof (ISpannableInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public ISpannableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public void SetSpan (Java.Lang.Object? what, int start, int end, SpanTypes flags) => TextMembers.SetSpan (JniPeerMembers, this, what, start, end, flags);
		public void RemoveSpan (Java.Lang.Object? what) => TextMembers.RemoveSpan (JniPeerMembers, this, what);
	}

	[Register ("android/text/Editable", DoNotGenerateAcw=true)]
	internal partial class IEditableInvoker : ISpannableInvoker, IEditable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/Editable", typeof (IEditableInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public IEditableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public IEditable? Append (ICharSequence? text) => TextMembers.Edit (JniPeerMembers, this, "append.(Ljava/lang/CharSequence;)Landroid/text/Editable;", text, 0);
		public IEditable? Append (ICharSequence? text, int start, int end) => TextMembers.Edit (JniPeerMembers, this, "append.(Ljava/lang/CharSequence;II)Landroid/text/Editable;", text, 0, start, end);
		public IEditable? Append (char text) => TextMembers.Append (JniPeerMembers, this, text);
		public unsafe void Clear () => JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);
		public unsafe void ClearSpans () => JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod ("clearSpans.()V", this, null);
		public IEditable? Delete (int st, int en) => TextMembers.Edit (JniPeerMembers, this, "delete.(II)Landroid/text/Editable;", null, -1, st, en);
		public IEditable? Insert (int where, ICharSequence? text) => TextMembers.Edit (JniPeerMembers, this, "insert.(ILjava/lang/CharSequence;)Landroid/text/Editable;", text, 1, where);
		public IEditable? Insert (int where, ICharSequence? text, int start, int end) => TextMembers.Edit (JniPeerMembers, this, "insert.(ILjava/lang/CharSequence;II)Landroid/text/Editable;", text, 1, where, start, end);
		public IEditable? Replace (int st, int en, ICharSequence? text) => TextMembers.Edit (JniPeerMembers, this, "replace.(IILjava/lang/CharSequence;)Landroid/text/Editable;", text, 2, st, en);
		public IEditable? Replace (int st, int en, ICharSequence? source, int start, int end) => TextMembers.Edit (JniPeerMembers, this, "replace.(IILjava/lang/CharSequence;II)Landroid/text/Editable;", source, 2, st, en, start, end);
	}
}
