// Stand-in for Java.Interop's JniPeerMembers and Android.Runtime.XAPeerMembers: a peer type's member table,
// whose "name.signature" keys are resolved strictly against the Java-side class.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop
{
	public sealed class JniType
	{
		readonly string name;
		IntPtr handle;

		internal JniType (string name) { this.name = name; }

		internal Type Class => JavaVM.FindClass (name);

		public JniObjectReference PeerReference {
			get {
				if (handle == IntPtr.Zero)
					handle = JavaVM.NewReference (JavaVM.FindClass (name));
				return new JniObjectReference (handle);
			}
		}
	}

	public unsafe class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		static (string Name, string Signature) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf (".(", StringComparison.Ordinal);
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		object? Invoke (string encodedMember, IJavaPeerable? self, JniArgumentValue* parameters, bool nonvirtual)
		{
			var (name, signature) = Split (encodedMember);
			var id = JNIEnv.GetMethodID (JniPeerType.PeerReference.Handle, name, signature, self == null);
			return JavaVM.Call (self == null ? IntPtr.Zero : self.PeerReference.Handle, id, parameters, nonvirtual);
		}

		static JniObjectReference Reference (object? value) => new JniObjectReference (JavaVM.NewReference (value));

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>
			/// A virtual call goes virtual only on a peer of exactly this type; from a managed subclass (its override
			/// calling base) it runs the Java member itself, as Java.Interop does.
			/// </summary>
			bool Nonvirtual (IJavaPeerable self) => self.GetType () != members.ManagedPeerType;

			/// <summary>
			/// The constructor signature and arguments are ignored here, and the object is only
			/// allocated. In Java.Interop, this call builds the object with them at once when its
			/// runtime needs NewObject, and that leaves FinishCreateInstance nothing to run.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JavaVM.AllocObject (members.JniPeerType.Class, declaringType));
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				JavaVM.RunConstructor (self.PeerReference.Handle, constructorSignature, parameters);
			}

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Invoke (encodedMember, self, parameters, Nonvirtual (self));
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) members.Invoke (encodedMember, self, parameters, Nonvirtual (self))!;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) members.Invoke (encodedMember, self, parameters, Nonvirtual (self))!;
			public char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (char) members.Invoke (encodedMember, self, parameters, Nonvirtual (self))!;
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) members.Invoke (encodedMember, self, parameters, Nonvirtual (self))!;
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (members.Invoke (encodedMember, self, parameters, Nonvirtual (self)));

			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Invoke (encodedMember, self, parameters, true);
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) members.Invoke (encodedMember, self, parameters, true)!;
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) members.Invoke (encodedMember, self, parameters, true)!;
			public char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (char) members.Invoke (encodedMember, self, parameters, true)!;
			public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) members.Invoke (encodedMember, self, parameters, true)!;
			public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) members.Invoke (encodedMember, self, parameters, true)!;
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (members.Invoke (encodedMember, self, parameters, true));

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Invoke (encodedMember, self, parameters, false);
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) members.Invoke (encodedMember, self, parameters, false)!;
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) members.Invoke (encodedMember, self, parameters, false)!;
			public char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (char) members.Invoke (encodedMember, self, parameters, false)!;
			public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) members.Invoke (encodedMember, self, parameters, false)!;
			public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) members.Invoke (encodedMember, self, parameters, false)!;
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (members.Invoke (encodedMember, self, parameters, false));
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => members.Invoke (encodedMember, null, parameters, false);
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) members.Invoke (encodedMember, null, parameters, false)!;
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Reference (members.Invoke (encodedMember, null, parameters, false));
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue (string encodedMember) => Reference (JavaVM.GetStaticField (members.JniPeerType.Class, encodedMember));
		}
	}
}

namespace Android.Runtime
{
	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
		/// <summary>
		/// The isInterface argument is dropped in this stub. The Android runtime's XAPeerMembers
		/// passes it on to the JniPeerMembers base constructor.
		/// </summary>
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType) { }
	}
}
