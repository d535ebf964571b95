// Stand-in for the binding runtime's Android.Widget.TextView and EditText peers (android.widget.TextView, EditText): a
// view showing (and, for EditText, editing) an Editable text.
using System;
using Android.Runtime;
using Android.Text;
using Java.Interop;
using Java.Lang;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw=true)]
	public partial class TextView : Android.Views.View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextView", typeof (TextView));

		public override JniPeerMembers JniPeerMembers => _members;

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe ICharSequence? TextFormatted {
			get {
				// getText is called without virtual dispatch here, so an EditText's own override
				// of getText is skipped. Mono.Android makes a virtual call, which would reach that
				// override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getText.()Ljava/lang/CharSequence;", this, null);
				return Java.Lang.Object.GetObject<ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setText.(Ljava/lang/CharSequence;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public string? Text {
			get => TextFormatted?.ToString ();
			// Unlike Mono.Android, this setter does not dispose the temporary Java.Lang.String
			// after the assignment, so that peer stays alive until it is collected.
			set => TextFormatted = value == null ? null : new Java.Lang.String (value);
		}

		public unsafe IEditable? EditableText {
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEditableText.()Landroid/text/Editable;", this, null);
				return Java.Lang.Object.GetObject<IEditable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Android.Text.Layout? Layout => Java.Lang.Object.GetObject<Android.Text.Layout> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLayout.()Landroid/text/Layout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe int Length () => _members.InstanceMethods.InvokeNonvirtualInt32Method ("length.()I", this, null);

		public unsafe int SelectionStart => _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectionStart.()I", this, null);

		public unsafe int SelectionEnd => _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSelectionEnd.()I", this, null);

		public unsafe bool HasSelection => _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasSelection.()Z", this, null);

		public unsafe void AddTextChangedListener (ITextWatcher? watcher) => Watcher ("addTextChangedListener.(Landroid/text/TextWatcher;)V", watcher);

		public unsafe void RemoveTextChangedListener (ITextWatcher? watcher) => Watcher ("removeTextChangedListener.(Landroid/text/TextWatcher;)V", watcher);

		unsafe void Watcher (string encodedMember, ITextWatcher? watcher)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (watcher == null ? IntPtr.Zero : watcher.Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (encodedMember, this, __args);
			GC.KeepAlive (watcher);
		}
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw=true)]
	public partial class EditText : TextView
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/EditText", typeof (EditText));

		public override JniPeerMembers JniPeerMembers => _members;

		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public EditText (Android.Content.Context context) : this (context, null, "(Landroid/content/Context;)V", 0) { }

		public EditText (Android.Content.Context context, Android.Util.IAttributeSet? attrs) : this (context, attrs, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", 0) { }

		public EditText (Android.Content.Context context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : this (context, attrs, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", defStyleAttr) { }

		unsafe EditText (Android.Content.Context context, Android.Util.IAttributeSet? attrs, string signature, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : attrs.Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance (signature, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, __args);
		}

		public unsafe void SetSelection (int start, int stop)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (stop);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelection.(II)V", this, __args);
		}

		public unsafe void SetSelection (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelection.(I)V", this, __args);
		}

		public unsafe void SelectAll () => _members.InstanceMethods.InvokeVirtualVoidMethod ("selectAll.()V", this, null);
	}
}
