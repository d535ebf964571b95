// Stand-in for the binding runtime's Org.Xml.Sax.IAttributes peer (org.xml.sax.Attributes) with its invoker, and
// Org.Xml.Sax.Helpers.AttributesImpl (org.xml.sax.helpers.AttributesImpl), a changeable attribute list.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Xml.Sax
{
	[Register ("org/xml/sax/Attributes", "", "Org.Xml.Sax.IAttributesInvoker")]
	public partial interface IAttributes : IJavaObject, IDisposable, IJavaPeerable
	{
		int Length {
			[Register ("getLength", "()I", "")] get;
		}

		[Register ("getIndex", "(Ljava/lang/String;)I", "")]
		int GetIndex (string? qName);

		[Register ("getIndex", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		int GetIndex (string? uri, string? localName);

		[Register ("getLocalName", "(I)Ljava/lang/String;", "")]
		string? GetLocalName (int index);

		[Register ("getQName", "(I)Ljava/lang/String;", "")]
		string? GetQName (int index);

		[Register ("getType", "(I)Ljava/lang/String;", "")]
		string? GetType (int index);

		[Register ("getType", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		string? GetType (string? qName);

		[Register ("getType", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		string? GetType (string? uri, string? localName);

		[Register ("getURI", "(I)Ljava/lang/String;", "")]
		string? GetURI (int index);

		[Register ("getValue", "(I)Ljava/lang/String;", "")]
		string? GetValue (int index);

		[Register ("getValue", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		string? GetValue (string? qName);

		[Register ("getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		string? GetValue (string? uri, string? localName);
	}

	/// <summary>The org.xml.sax.Attributes calls, shared by the peers and invokers of its implementations.</summary>
	internal static unsafe class AttributesMembers
	{
		public static int Length (JniPeerMembers members, IJavaPeerable self) => members.InstanceMethods.InvokeVirtualInt32Method ("getLength.()I", self, null);

		public static string? At (JniPeerMembers members, IJavaPeerable self, string encodedMember, int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return JNIEnv.GetString (members.InstanceMethods.InvokeVirtualObjectMethod (encodedMember, self, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr [] Strings (string? [] names)
		{
			var native_names = new IntPtr [names.Length];
			for (int i = 0; i < names.Length; i++)
				native_names [i] = JNIEnv.NewString (names [i]);
			return native_names;
		}

		static void Free (IntPtr [] native_names)
		{
			foreach (var native_name in native_names)
				JNIEnv.DeleteLocalRef (native_name);
		}

		/// <summary>A call with string arguments giving an int.</summary>
		public static int Index (JniPeerMembers members, IJavaPeerable self, string encodedMember, params string? [] names)
		{
			var native_names = Strings (names);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [native_names.Length];
				for (int i = 0; i < native_names.Length; i++)
					__args [i] = new JniArgumentValue (native_names [i]);
				return members.InstanceMethods.InvokeVirtualInt32Method (encodedMember, self, __args);
			} finally {
				Free (native_names);
			}
		}

		/// <summary>A call with string arguments giving a string.</summary>
		public static string? Text (JniPeerMembers members, IJavaPeerable self, string encodedMember, params string? [] names)
		{
			var native_names = Strings (names);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [native_names.Length];
				for (int i = 0; i < native_names.Length; i++)
					__args [i] = new JniArgumentValue (native_names [i]);
				return JNIEnv.GetString (members.InstanceMethods.InvokeVirtualObjectMethod (encodedMember, self, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Free (native_names);
			}
		}

		/// <summary>A call with string arguments giving nothing.</summary>
		public static void Void (JniPeerMembers members, IJavaPeerable self, string encodedMember, params string? [] names)
		{
			var native_names = Strings (names);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [native_names.Length];
				for (int i = 0; i < native_names.Length; i++)
					__args [i] = new JniArgumentValue (native_names [i]);
				members.InstanceMethods.InvokeVirtualVoidMethod (encodedMember, self, __args);
			} finally {
				Free (native_names);
			}
		}
	}

	[Register ("org/xml/sax/Attributes", DoNotGenerateAcw=true)]
	internal partial class IAttributesInvoker : Java.Lang.Object, IAttributes
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/xml/sax/Attributes", typeof (IAttributesInvoker));

		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// This constructor does not check that the object implements org.xml.sax.Attributes, while
		/// Mono.Android's invoker does and throws InvalidCastException when it does not.
		/// </summary>
		public IAttributesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int Length => AttributesMembers.Length (_members, this);
		public int GetIndex (string? qName) => AttributesMembers.Index (_members, this, "getIndex.(Ljava/lang/String;)I", qName);
		public int GetIndex (string? uri, string? localName) => AttributesMembers.Index (_members, this, "getIndex.(Ljava/lang/String;Ljava/lang/String;)I", uri, localName);
		public string? GetLocalName (int index) => AttributesMembers.At (_members, this, "getLocalName.(I)Ljava/lang/String;", index);
		public string? GetQName (int index) => AttributesMembers.At (_members, this, "getQName.(I)Ljava/lang/String;", index);
		public string? GetType (int index) => AttributesMembers.At (_members, this, "getType.(I)Ljava/lang/String;", index);
		public string? GetType (string? qName) => AttributesMembers.Text (_members, this, "getType.(Ljava/lang/String;)Ljava/lang/String;", qName);
		public string? GetType (string? uri, string? localName) => AttributesMembers.Text (_members, this, "getType.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", uri, localName);
		public string? GetURI (int index) => AttributesMembers.At (_members, this, "getURI.(I)Ljava/lang/String;", index);
		public string? GetValue (int index) => AttributesMembers.At (_members, this, "getValue.(I)Ljava/lang/String;", index);
		public string? GetValue (string? qName) => AttributesMembers.Text (_members, this, "getValue.(Ljava/lang/String;)Ljava/lang/String;", qName);
		public string? GetValue (string? uri, string? localName) => AttributesMembers.Text (_members, this, "getValue.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", uri, localName);
	}
}

namespace Org.Xml.Sax.Helpers
{
	[Register ("org/xml/sax/helpers/AttributesImpl", DoNotGenerateAcw=true)]
	public partial class AttributesImpl : Java.Lang.Object, IAttributes
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/xml/sax/helpers/AttributesImpl", typeof (AttributesImpl));

		public override JniPeerMembers JniPeerMembers => _members;

		protected AttributesImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe AttributesImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public virtual int Length => AttributesMembers.Length (_members, this);
		public virtual int GetIndex (string? qName) => AttributesMembers.Index (_members, this, "getIndex.(Ljava/lang/String;)I", qName);
		public virtual int GetIndex (string? uri, string? localName) => AttributesMembers.Index (_members, this, "getIndex.(Ljava/lang/String;Ljava/lang/String;)I", uri, localName);
		public virtual string? GetLocalName (int index) => AttributesMembers.At (_members, this, "getLocalName.(I)Ljava/lang/String;", index);
		public virtual string? GetQName (int index) => AttributesMembers.At (_members, this, "getQName.(I)Ljava/lang/String;", index);
		public virtual string? GetType (int index) => AttributesMembers.At (_members, this, "getType.(I)Ljava/lang/String;", index);
		public virtual string? GetType (string? qName) => AttributesMembers.Text (_members, this, "getType.(Ljava/lang/String;)Ljava/lang/String;", qName);
		public virtual string? GetType (string? uri, string? localName) => AttributesMembers.Text (_members, this, "getType.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", uri, localName);
		public virtual string? GetURI (int index) => AttributesMembers.At (_members, this, "getURI.(I)Ljava/lang/String;", index);
		public virtual string? GetValue (int index) => AttributesMembers.At (_members, this, "getValue.(I)Ljava/lang/String;", index);
		public virtual string? GetValue (string? qName) => AttributesMembers.Text (_members, this, "getValue.(Ljava/lang/String;)Ljava/lang/String;", qName);
		public virtual string? GetValue (string? uri, string? localName) => AttributesMembers.Text (_members, this, "getValue.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", uri, localName);

		/// <summary>
		/// Of the AttributesImpl setters only AddAttribute, Clear, RemoveAttribute and SetValue are
		/// bound here; Mono.Android's class also binds SetAttribute, SetAttributes, SetLocalName,
		/// SetQName, SetType and SetURI, and a constructor that copies an IAttributes.
		/// </summary>
		public virtual void AddAttribute (string? uri, string? localName, string? qName, string? type, string? value)
			=> AttributesMembers.Void (_members, this, "addAttribute.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", uri, localName, qName, type, value);

		public virtual unsafe void Clear () => _members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);

		public virtual unsafe void RemoveAttribute (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAttribute.(I)V", this, __args);
		}

		public virtual unsafe void SetValue (int index, string? value)
		{
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setValue.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
