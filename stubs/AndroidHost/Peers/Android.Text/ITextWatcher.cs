// Stand-in for the binding runtime's Android.Text.INoCopySpan and ITextWatcher peers (android.text.NoCopySpan,
// TextWatcher) with their invokers; the watcher's handlers let the Java side call a managed watcher.
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Android.Text
{
	[Register ("android/text/NoCopySpan", "", "Android.Text.INoCopySpanInvoker")]
	public partial interface INoCopySpan : IJavaObject, IDisposable, IJavaPeerable
	{
	}

	[Register ("android/text/NoCopySpan", DoNotGenerateAcw=true)]
	internal partial class INoCopySpanInvoker : Java.Lang.Object, INoCopySpan
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/NoCopySpan", typeof (INoCopySpanInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public INoCopySpanInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/text/TextWatcher", "", "Android.Text.ITextWatcherInvoker")]
	public partial interface ITextWatcher : INoCopySpan
	{
		/// <summary>
		/// The handler connectors here name the AndroidHost assembly, unlike the platform binding,
		/// where they name Mono.Android, so the Java side resolves these invoker handlers from this
		/// assembly.
		/// </summary>
		[Register ("afterTextChanged", "(Landroid/text/Editable;)V", "GetAfterTextChanged_Landroid_text_Editable_Handler:Android.Text.ITextWatcherInvoker, AndroidHost")]
		void AfterTextChanged (IEditable? s);

		[Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler:Android.Text.ITextWatcherInvoker, AndroidHost")]
		void BeforeTextChanged (ICharSequence? s, int start, int count, int after);

		[Register ("onTextChanged", "(Ljava/lang/CharSequence;III)V", "GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler:Android.Text.ITextWatcherInvoker, AndroidHost")]
		void OnTextChanged (ICharSequence? s, int start, int before, int count);
	}

	[Register ("android/text/TextWatcher", DoNotGenerateAcw=true)]
	internal partial class ITextWatcherInvoker : Java.Lang.Object, ITextWatcher
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/TextWatcher", typeof (ITextWatcherInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		public ITextWatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate? cb_afterTextChanged_Landroid_text_Editable_;
#pragma warning disable 0169
		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			if (cb_afterTextChanged_Landroid_text_Editable_ == null)
				cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AfterTextChanged_Landroid_text_Editable_);
			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			var __this = Java.Lang.Object.GetObject<ITextWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var s = Java.Lang.Object.GetObject<IEditable> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.AfterTextChanged (s);
		}

		static Delegate? cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
				cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
			return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		}

		static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int count, int after)
		{
			var __this = Java.Lang.Object.GetObject<ITextWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var s = Java.Lang.Object.GetObject<ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.BeforeTextChanged (s, start, count, after);
		}

		static Delegate? cb_onTextChanged_Ljava_lang_CharSequence_III;
		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnTextChanged_Ljava_lang_CharSequence_III);
			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int before, int count)
		{
			var __this = Java.Lang.Object.GetObject<ITextWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var s = Java.Lang.Object.GetObject<ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.OnTextChanged (s, start, before, count);
		}
#pragma warning restore 0169

		public unsafe void AfterTextChanged (IEditable? s)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (s == null ? IntPtr.Zero : s.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("afterTextChanged.(Landroid/text/Editable;)V", this, __args);
		}

		public void BeforeTextChanged (ICharSequence? s, int start, int count, int after) => Changed ("beforeTextChanged.(Ljava/lang/CharSequence;III)V", s, start, count, after);

		public void OnTextChanged (ICharSequence? s, int start, int before, int count) => Changed ("onTextChanged.(Ljava/lang/CharSequence;III)V", s, start, before, count);

		unsafe void Changed (string encodedMember, ICharSequence? s, int a, int b, int c)
		{
			IntPtr native_s = CharSequence.ToLocalJniHandle (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_s);
				__args [1] = new JniArgumentValue (a);
				__args [2] = new JniArgumentValue (b);
				__args [3] = new JniArgumentValue (c);
				_members.InstanceMethods.InvokeAbstractVoidMethod (encodedMember, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}
	}
}
