// Stand-in for the binding runtime's Android.Text.SpannableStringBuilder peer (android.text.SpannableStringBuilder):
// an editable text with spans.
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw=true)]
	public partial class SpannableStringBuilder : Java.Lang.Object, IEditable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/SpannableStringBuilder", typeof (SpannableStringBuilder));

		public override JniPeerMembers JniPeerMembers => _members;

		protected SpannableStringBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe SpannableStringBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe SpannableStringBuilder (ICharSequence? text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/CharSequence;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/CharSequence;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		public SpannableStringBuilder (string? text) : this (text == null ? null : new Java.Lang.String (text)) { }

		/// <summary>
		/// The members of this stub are non-virtual, unlike the binding, where
		/// SpannableStringBuilder's methods are virtual and a subclass can override them; the stub
		/// also binds only part of the class.
		/// </summary>
		public char CharAt (int index) => CharSequenceMembers.CharAt (_members, this, index);
		public int Length () => CharSequenceMembers.Length (_members, this);
		public ICharSequence? SubSequenceFormatted (int start, int end) => CharSequenceMembers.SubSequence (_members, this, start, end);

		public Java.Lang.Object []? GetSpans (int start, int end, Class? type) => TextMembers.GetSpans (_members, this, start, end, type);
		public int GetSpanStart (Java.Lang.Object? tag) => TextMembers.Of (_members, this, "getSpanStart.(Ljava/lang/Object;)I", tag);
		public int GetSpanEnd (Java.Lang.Object? tag) => TextMembers.Of (_members, this, "getSpanEnd.(Ljava/lang/Object;)I", tag);
		public SpanTypes GetSpanFlags (Java.Lang.Object? tag) => (SpanTypes) TextMembers.Of (_members, this, "getSpanFlags.(Ljava/lang/Object;)I", tag);
		public int NextSpanTransition (int start, int limit, Class? type) => TextMembers.NextSpanTransition (_members, this, start, limit, type);

		public void SetSpan (Java.Lang.Object? what, int start, int end, SpanTypes flags) => TextMembers.SetSpan (_members, this, what, start, end, flags);
		public void RemoveSpan (Java.Lang.Object? what) => TextMembers.RemoveSpan (_members, this, what);

		public IEditable? Append (ICharSequence? text) => TextMembers.Edit (_members, this, "append.(Ljava/lang/CharSequence;)Landroid/text/Editable;", text, 0);
		public IEditable? Append (ICharSequence? text, int start, int end) => TextMembers.Edit (_members, this, "append.(Ljava/lang/CharSequence;II)Landroid/text/Editable;", text, 0, start, end);
		public IEditable? Append (char text) => TextMembers.Append (_members, this, text);
		public unsafe void Clear () => _members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		public unsafe void ClearSpans () => _members.InstanceMethods.InvokeVirtualVoidMethod ("clearSpans.()V", this, null);
		public IEditable? Delete (int st, int en) => TextMembers.Edit (_members, this, "delete.(II)Landroid/text/Editable;", null, -1, st, en);
		public IEditable? Insert (int where, ICharSequence? text) => TextMembers.Edit (_members, this, "insert.(ILjava/lang/CharSequence;)Landroid/text/Editable;", text, 1, where);
		public IEditable? Insert (int where, ICharSequence? text, int start, int end) => TextMembers.Edit (_members, this, "insert.(ILjava/lang/CharSequence;II)Landroid/text/Editable;", text, 1, where, start, end);
		public IEditable? Replace (int st, int en, ICharSequence? text) => TextMembers.Edit (_members, this, "replace.(IILjava/lang/CharSequence;)Landroid/text/Editable;", text, 2, st, en);
		public IEditable? Replace (int st, int en, ICharSequence? source, int start, int end) => TextMembers.Edit (_members, this, "replace.(IILjava/lang/CharSequence;II)Landroid/text/Editable;", source, 2, st, en, start, end);
	}
}
