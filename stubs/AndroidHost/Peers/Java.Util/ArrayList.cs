// Stand-in for the binding runtime's Java.Util.ArrayList peer (java.util.ArrayList): a Java list, element by element.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public partial class ArrayList : Java.Lang.Object
	{
		/// <summary>
		/// Here ArrayList derives straight from Java.Lang.Object and binds only the no-argument
		/// constructor and the methods below, while Mono.Android's ArrayList derives from
		/// AbstractList and binds more constructors and methods, such as Add(int, Object) and Set.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/ArrayList", typeof (ArrayList));

		public override JniPeerMembers JniPeerMembers => _members;

		protected ArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe ArrayList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static IntPtr Handle_ (Java.Lang.Object? value) => value == null ? IntPtr.Zero : value.Handle;

		public virtual unsafe int Size () => _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);

		public virtual unsafe Java.Lang.Object? Get (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(I)Ljava/lang/Object;", this, __args);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public virtual unsafe bool Add (Java.Lang.Object? element)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Handle_ (element));
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Ljava/lang/Object;)Z", this, __args);
		}

		public virtual unsafe bool Contains (Java.Lang.Object? o)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Handle_ (o));
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Ljava/lang/Object;)Z", this, __args);
		}

		public virtual unsafe int IndexOf (Java.Lang.Object? o)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Handle_ (o));
			return _members.InstanceMethods.InvokeVirtualInt32Method ("indexOf.(Ljava/lang/Object;)I", this, __args);
		}

		public virtual unsafe int LastIndexOf (Java.Lang.Object? o)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Handle_ (o));
			return _members.InstanceMethods.InvokeVirtualInt32Method ("lastIndexOf.(Ljava/lang/Object;)I", this, __args);
		}

		public virtual unsafe Java.Lang.Object? Remove (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("remove.(I)Ljava/lang/Object;", this, __args);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public virtual unsafe bool Remove (Java.Lang.Object? o)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Handle_ (o));
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("remove.(Ljava/lang/Object;)Z", this, __args);
		}

		public virtual unsafe void Clear () => _members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
	}
}
