// Stand-in for the binding runtime's Android.Runtime.JavaSet<T>: a live view of a Java-side java.util.Set, and the
// building of a Java-side java.util.HashSet from a managed collection.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaSet<T> : Java.Lang.Object, ICollection<T>
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Set", typeof (JavaSet<T>));

		public override JniPeerMembers JniPeerMembers => _members;

		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVM.PeerOf (JavaVM.Target (handle)!, typeof (ICollection<T>)) is ICollection<T> existing) {
				JNIEnv.Release (handle, transfer);
				return existing;
			}
			return new JavaSet<T> (handle, transfer);
		}

		/// <summary>A new local reference: the Java-side set itself for a JavaSet, else a new HashSet of the items.</summary>
		public static unsafe IntPtr ToLocalJniHandle (ICollection<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaSet<T> view)
				return JNIEnv.ToLocalJniHandle (view);
			var set = JNIEnv.StartCreateInstance ("java/util/HashSet", "()V");
			JNIEnv.FinishCreateInstance (set, "()V");
			var set_class = JNIEnv.FindClass ("java/util/Set");
			try {
				var add = JNIEnv.GetMethodID (set_class, "add", "(Ljava/lang/Object;)Z");
				foreach (var item in items) {
					var native_item = Element (item);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_item);
						JNIEnv.CallBooleanMethod (set, add, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_item);
					}
				}
			} finally {
				JNIEnv.DeleteLocalRef (set_class);
			}
			return set;
		}

		/// <summary>A local reference to the Java-side value of an element (a peer's object, a string, a boxed int).</summary>
		static IntPtr Element (T item)
		{
			// Only null, peers, strings and ints get a Java-side value here, and any other element
			// type throws NotSupportedException; the binding runtime's JavaSet also converts other
			// values, such as the other primitives.
			switch (item) {
			case null: return IntPtr.Zero;
			case IJavaObject peer: return JNIEnv.ToLocalJniHandle (peer);
			case string text: return JNIEnv.NewString (text);
			case int value: return JavaVM.NewReference (java.lang.Integer.valueOf (value));
			}
			throw new NotSupportedException ($"JavaSet<{typeof (T).Name}>: no Java-side value for {item.GetType ().FullName}");
		}

		unsafe bool Call (string encodedMember, T item)
		{
			var native_item = Element (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (encodedMember, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		public unsafe int Count => _members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);

		public bool IsReadOnly => false;

		public void Add (T item) => Call ("add.(Ljava/lang/Object;)Z", item);

		public bool Contains (T item) => Call ("contains.(Ljava/lang/Object;)Z", item);

		public bool Remove (T item) => Call ("remove.(Ljava/lang/Object;)Z", item);

		public unsafe void Clear () => _members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);

		unsafe T [] ToArray ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("toArray.()[Ljava/lang/Object;", this, null);
			return (T []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (T))!;
		}

		public void CopyTo (T [] array, int arrayIndex) => ToArray ().CopyTo (array, arrayIndex);

		public IEnumerator<T> GetEnumerator () => ((IEnumerable<T>) ToArray ()).GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
