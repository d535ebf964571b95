// Stand-in for Mono.Android's Android.Runtime.JavaList and JavaList<T>: a live view of a Java-side list (every call
// goes to the Java list), and ToLocalJniHandle, which builds a Java-side ArrayList of a managed list.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public class JavaList : Java.Lang.Object, IList
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/ArrayList", typeof (JavaList));
		// The list's calls go through java.util.List, so the view works for any Java list, not only an ArrayList.
		static readonly JniPeerMembers list_members = new XAPeerMembers ("java/util/List", typeof (JavaList), true);

		public override JniPeerMembers JniPeerMembers => _members;

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>A new, empty Java ArrayList.</summary>
		public JavaList () { }

		public JavaList (IEnumerable items) : this ()
		{
			foreach (var item in items)
				Add (item);
		}

		public static IntPtr ToLocalJniHandle (IList? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject list)
				return JNIEnv.ToLocalJniHandle (list);
			using (var copy = new JavaList (items))
				return JNIEnv.ToLocalJniHandle (copy);
		}

		/// <summary>A managed value as a new local reference to its Java-side object.</summary>
		internal static IntPtr ToJava (object? item) => item is IJavaObject peer ? JNIEnv.ToLocalJniHandle (peer) : JavaVM.NewReference (item);

		/// <summary>A Java-side value (a local reference, freed here) as T: strings and boxed values as they are, objects as peers.</summary>
		internal static object? FromJava (IntPtr handle, Type type)
		{
			var value = JavaVM.Target (handle);
			object? result = value;
			if (value != null && !(value is string) && !value.GetType ().IsPrimitive)
				result = JavaVM.GetPeer (handle, typeof (IJavaObject).IsAssignableFrom (type) ? type : typeof (Java.Lang.Object));
			JNIEnv.DeleteLocalRef (handle);
			return result;
		}

		internal unsafe object? Get (int index, Type type)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return FromJava (list_members.InstanceMethods.InvokeAbstractObjectMethod ("get.(I)Ljava/lang/Object;", this, __args).Handle, type);
		}

		internal unsafe void Set (int index, object? value)
		{
			IntPtr native_value = ToJava (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (native_value);
			JNIEnv.DeleteLocalRef (list_members.InstanceMethods.InvokeAbstractObjectMethod ("set.(ILjava/lang/Object;)Ljava/lang/Object;", this, __args).Handle);
			JNIEnv.DeleteLocalRef (native_value);
		}

		public unsafe int Count => list_members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);

		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public object? this [int index] {
			get => Get (index, typeof (Java.Lang.Object));
			set => Set (index, value);
		}

		public unsafe int Add (object? item)
		{
			IntPtr native_item = ToJava (item);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_item);
			list_members.InstanceMethods.InvokeAbstractBooleanMethod ("add.(Ljava/lang/Object;)Z", this, __args);
			JNIEnv.DeleteLocalRef (native_item);
			return Count - 1;
		}

		public unsafe void Insert (int index, object? item)
		{
			IntPtr native_item = ToJava (item);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (native_item);
			list_members.InstanceMethods.InvokeAbstractVoidMethod ("add.(ILjava/lang/Object;)V", this, __args);
			JNIEnv.DeleteLocalRef (native_item);
		}

		public unsafe void RemoveAt (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			JNIEnv.DeleteLocalRef (list_members.InstanceMethods.InvokeAbstractObjectMethod ("remove.(I)Ljava/lang/Object;", this, __args).Handle);
		}

		public unsafe void Clear () => list_members.InstanceMethods.InvokeAbstractVoidMethod ("clear.()V", this, null);

		public unsafe int IndexOf (object? item)
		{
			IntPtr native_item = ToJava (item);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_item);
			int index = list_members.InstanceMethods.InvokeAbstractInt32Method ("indexOf.(Ljava/lang/Object;)I", this, __args);
			JNIEnv.DeleteLocalRef (native_item);
			return index;
		}

		public bool Contains (object? item) => IndexOf (item) >= 0;

		public void Remove (object? item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				RemoveAt (index);
		}

		/// <summary>
		/// Mono.Android's JavaList first rejects a null array, a negative index or too little room
		/// with an argument exception; this stub does not check, so a short array is filled as far
		/// as it goes before SetValue throws, and a null array fails only once there is an element
		/// to copy.
		/// </summary>
		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public JavaList () { }

		public JavaList (IEnumerable<T> items) : base (items) { }

		/// <summary>The list's peer (the one it has, else a new view), or null for a null handle.</summary>
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVM.PeerOf (JavaVM.Target (handle)!, typeof (IList<T>)) is IList<T> existing) {
				JNIEnv.Release (handle, transfer);
				return existing;
			}
			return new JavaList<T> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject list)
				return JNIEnv.ToLocalJniHandle (list);
			using (var copy = new JavaList<T> (items))
				return JNIEnv.ToLocalJniHandle (copy);
		}

		public new T this [int index] {
			get => (T) Get (index, typeof (T))!;
			set => Set (index, value);
		}

		public void Add (T item) => base.Add (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public int IndexOf (T item) => base.IndexOf (item);
		public bool Contains (T item) => base.Contains (item);

		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				RemoveAt (index);
			return index >= 0;
		}

		/// <summary>
		/// The same checks are missing as in the non-generic CopyTo: elements are written until the
		/// T array runs out, and then IndexOutOfRangeException is thrown.
		/// </summary>
		public void CopyTo (T [] array, int index)
		{
			for (int i = 0; i < Count; i++)
				array [index + i] = this [i];
		}

		public new IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}
}
