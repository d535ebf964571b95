// Stand-in for the device's Java VM and the Xamarin.Android runtime glue: the reference table, classes,
// strict member lookup by JNI signature, argument conversion, peers and callable wrappers for managed objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>The Java-side object of a managed object that Java sees (a listener, an implementor, a C# span).</summary>
	public sealed class CallableWrapper
	{
		internal readonly Type ManagedType;
		internal IJavaPeerable? Peer;
		readonly Dictionary<Type, object> proxies = new ();

		internal CallableWrapper (Type managedType) { ManagedType = managedType; }

		internal object ProxyFor (Type javaInterface)
		{
			lock (proxies) {
				if (!proxies.TryGetValue (javaInterface, out var proxy)) {
					proxy = DispatchProxy.Create (javaInterface, typeof (JavaProxy));
					((JavaProxy) proxy).Wrapper = this;
					proxies [javaInterface] = proxy;
				}
				return proxy;
			}
		}

		public override string ToString () => JavaVM.JavaName (ManagedType) + "@" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this).ToString ("x");
	}

	/// <summary>What the Java side holds where it expects a Java interface that a managed object implements.</summary>
	public class JavaProxy : DispatchProxy
	{
		internal CallableWrapper Wrapper = null!;

		protected override object? Invoke (MethodInfo? targetMethod, object?[]? args)
		{
			var peer = Wrapper.Peer ?? throw new ObjectDisposedException (Wrapper.ManagedType.FullName);
			return JavaVM.DispatchToPeer (peer, targetMethod!.Name, JavaVM.Signature (targetMethod), args ?? Array.Empty<object?> (), targetMethod.ReturnType);
		}
	}

	/// <summary>A method id: the Java member (name and signature) of a class, and the C# member that is it.</summary>
	sealed class JavaMethod
	{
		public Type Class = null!;
		public string Name = "", Signature = "";
		public MethodBase? Member;
	}

	public static unsafe class JavaVM
	{
		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, object> references = new ();
		static readonly Dictionary<IntPtr, JavaMethod> methods = new ();
		static readonly Dictionary<object, List<IJavaPeerable>> peers = new (ReferenceEqualityComparer.Instance);
		static long next = 0x10000;
		static Dictionary<string, List<Type>>? registered;
		static int registeredAssemblies;
		/// <summary>The object and the Java member (name, signature) of the non-virtual call under way on this thread.</summary>
		[ThreadStatic] static (object? Target, string Name, string Signature)? nonvirtualCall;

		// ---- references ----

		/// <summary>A new reference (local or global: one table) to a Java-side object; zero for null.</summary>
		public static IntPtr NewReference (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			value = Unwrapped (value);
			if (value is java.lang.String text)
				value = text.value;
			lock (gate) {
				// Handles only grow and the table has no capacity limit here, unlike a device VM,
				// whose local reference table can overflow and abort the process.
				var handle = new IntPtr (next += 8);
				references [handle] = value;
				return handle;
			}
		}

		public static object? Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (references.TryGetValue (handle, out var value))
					return value;
			}
			// A deleted or unknown handle throws InvalidOperationException here, whereas a device
			// VM with CheckJNI aborts the process and one without it gives undefined behaviour.
			throw new InvalidOperationException ($"JNI ERROR: use of deleted or invalid reference 0x{handle.ToInt64 ():x}");
		}

		public static void DeleteReference (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				references.Remove (handle);
		}

		// ---- classes ----

		static readonly Assembly host = typeof (JavaVM).Assembly;

		/// <summary>The class of a JNI name: a Java-side type of the stand-in, or a managed type that registers it.</summary>
		public static Type FindClass (string jniName)
		{
			switch (jniName) {
			case "java/lang/Object": return typeof (object);
			case "java/lang/String": return typeof (string);
			case "java/lang/Class": return typeof (Type);
			}
			if (jniName.StartsWith ("[", StringComparison.Ordinal))
				return TypeOfDescriptor (jniName, 0, out _).MakeArrayType ();
			var type = host.GetType (jniName.Replace ('/', '.').Replace ('$', '+'));
			if (type != null && IsJavaSide (type))
				return type;
			var managed = Registered (jniName).FirstOrDefault (t => !t.IsInterface);
			return managed ?? throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {jniName}");
		}

		static Type TypeOfDescriptor (string sig, int start, out int end)
		{
			end = start + 1;
			switch (sig [start]) {
			case 'Z': return typeof (bool);
			case 'B': return typeof (sbyte);
			case 'C': return typeof (char);
			case 'S': return typeof (short);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'F': return typeof (float);
			case 'D': return typeof (double);
			case 'V': return typeof (void);
			case '[':
				return TypeOfDescriptor (sig, start + 1, out end).MakeArrayType ();
			case 'L':
				end = sig.IndexOf (';', start) + 1;
				return FindClass (sig.Substring (start + 1, end - start - 2));
			}
			throw new ArgumentException ("bad JNI signature " + sig);
		}

		/// <summary>The parameter descriptors of a method signature, e.g. "(ILjava/lang/String;)V" gives "I" and "L...;".</summary>
		static List<char> ParameterKinds (string sig)
		{
			var kinds = new List<char> ();
			for (int i = 1; sig [i] != ')'; i++) {
				char c = sig [i];
				kinds.Add (c == '[' ? 'L' : c);
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
			}
			return kinds;
		}

		internal static bool IsJavaSide (Type type)
		{
			return type.Assembly == host && type.Namespace != null && char.IsLower (type.Namespace [0]);
		}

		public static string JavaName (Type type)
		{
			if (type == typeof (object)) return "java/lang/Object";
			if (type == typeof (string)) return "java/lang/String";
			if (typeof (Type).IsAssignableFrom (type)) return "java/lang/Class";
			if (type.IsArray) return "[" + Signature (type.GetElementType ()!);
			if (IsJavaSide (type))
				return type.FullName!.Replace ('.', '/').Replace ('+', '$');
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			return register?.Name ?? "mono/" + type.FullName!.Replace ('.', '/').Replace ('+', '$');
		}

		public static string Signature (Type type)
		{
			if (type == typeof (void)) return "V";
			if (type == typeof (bool)) return "Z";
			if (type == typeof (sbyte) || type == typeof (byte)) return "B";
			if (type == typeof (char)) return "C";
			if (type == typeof (short)) return "S";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type == typeof (float)) return "F";
			if (type == typeof (double)) return "D";
			if (type.IsArray) return "[" + Signature (type.GetElementType ()!);
			return "L" + JavaName (type) + ";";
		}

		public static string Signature (MethodBase member)
		{
			var builder = new StringBuilder ("(");
			foreach (var p in member.GetParameters ())
				builder.Append (Signature (p.ParameterType));
			builder.Append (')');
			builder.Append (member is MethodInfo m ? Signature (m.ReturnType) : "V");
			return builder.ToString ();
		}

		/// <summary>
		/// The Java-side object itself: a managed object seen through one of its Java interfaces is its wrapper, one
		/// object whichever interface it is seen through.
		/// </summary>
		public static object Unwrapped (object value) => value is JavaProxy proxy ? proxy.Wrapper : value;

		/// <summary>The Java class of a Java-side object.</summary>
		public static Type ClassOf (object value)
		{
			value = Unwrapped (value);
			if (value is CallableWrapper wrapper)
				return wrapper.ManagedType;
			if (value is Type)
				return typeof (Type);
			return value.GetType ();
		}

		public static bool IsInstanceOf (object value, Type javaClass)
		{
			value = Unwrapped (value);
			if (javaClass.IsInstanceOfType (value))
				return true;
			if (value is string)
				return javaClass.IsAssignableFrom (typeof (java.lang.String));
			if (value is CallableWrapper wrapper) {
				if (javaClass.IsAssignableFrom (wrapper.ManagedType))
					return true;
				string name = JavaName (javaClass);
				return wrapper.ManagedType.GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == name);
			}
			return false;
		}

		/// <summary>Managed types whose [Register] names this Java class.</summary>
		internal static List<Type> Registered (string jniName)
		{
			lock (gate) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (registered == null || registeredAssemblies != assemblies.Length) {
					registered = new Dictionary<string, List<Type>> ();
					registeredAssemblies = assemblies.Length;
					foreach (var assembly in assemblies) {
						TypeManager.Initialize (assembly);
						Type? [] types;
						try {
							types = assembly.GetTypes ();
						} catch (ReflectionTypeLoadException e) {
							types = e.Types;
						}
						foreach (var type in types) {
							var register = type?.GetCustomAttribute<RegisterAttribute> (false);
							if (register == null)
								continue;
							if (!registered.TryGetValue (register.Name, out var list))
								registered [register.Name] = list = new List<Type> ();
							list.Add (type!);
						}
					}
				}
				return registered.TryGetValue (jniName, out var found) ? found : new List<Type> ();
			}
		}

		// ---- members ----

		public static IntPtr GetMethodID (Type javaClass, string name, string sig, bool isStatic)
		{
			var method = new JavaMethod { Class = javaClass, Name = name, Signature = sig };
			// An unknown method throws System.MissingMethodException here, where the Android
			// binding runtime raises Java.Lang.NoSuchMethodError instead.
			if (javaClass == typeof (string))
				method.Member = Resolve (typeof (java.lang.String), name, sig, isStatic);
			else if (IsJavaSide (javaClass) || javaClass == typeof (object) || javaClass == typeof (Type))
				method.Member = Resolve (javaClass, name, sig, isStatic);
			else if (FindRegisteredMember (javaClass, name, sig) == null)
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: no method {name}{sig} in {JavaName (javaClass)}");
			lock (gate) {
				var id = new IntPtr (next += 8);
				methods [id] = method;
				return id;
			}
		}

		static JavaMethod Method (IntPtr id)
		{
			lock (gate)
				return methods.TryGetValue (id, out var m) ? m : throw new InvalidOperationException ("JNI ERROR: invalid method id");
		}

		static readonly Dictionary<string, string> objectMethods = new () {
			{ "toString", "ToString" }, { "hashCode", "GetHashCode" }, { "equals", "Equals" },
		};

		/// <summary>The C# member of a Java-side class whose name and computed JNI signature are exactly these.</summary>
		public static MethodBase Resolve (Type javaClass, string name, string sig, bool isStatic)
		{
			IEnumerable<MethodBase> candidates;
			if (name == "<init>")
				candidates = javaClass.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			else {
				// Java's protected members are reached through JNI as its public ones are.
				var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
				var all = javaClass.GetMethods (flags).Where (m => m.IsPublic || m.IsFamily);
				if (javaClass.IsInterface && !isStatic)
					all = all.Concat (javaClass.GetInterfaces ().SelectMany (i => i.GetMethods ())).Concat (typeof (object).GetMethods ());
				string csName = !isStatic && objectMethods.TryGetValue (name, out var n) ? n : name;
				candidates = all.Where (m => m.Name == csName || m.Name == name);
			}
			var found = candidates.FirstOrDefault (m => Signature (m) == sig);
			return found ?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: no {(isStatic ? "static " : "")}method {name}{sig} in {JavaName (javaClass)}");
		}

		static FieldInfo ResolveField (Type javaClass, string name, string sig)
		{
			var field = javaClass.GetField (name, BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
			if (field == null || Signature (field.FieldType) != sig)
				throw new MissingFieldException ($"java.lang.NoSuchFieldError: no static field {name} {sig} in {JavaName (javaClass)}");
			return field;
		}

		// ---- calls from managed code into the Java side ----

		/// <summary>A call through a method id: args are the JValue / JniArgumentValue slots (8 bytes each).</summary>
		public static object? Call (IntPtr self, IntPtr methodId, void* args, bool nonvirtual = false)
		{
			var method = Method (methodId);
			return Call (self == IntPtr.Zero ? null : Target (self), method, (long*) args, nonvirtual);
		}

		static object? Call (object? target, JavaMethod method, long* args, bool nonvirtual)
		{
			if (method.Member == null) {
				var kinds = ParameterKinds (method.Signature);
				var javaArgs = new object? [kinds.Count];
				for (int i = 0; i < kinds.Count; i++)
					javaArgs [i] = FromSlot (args + i, kinds [i]);
				var peer = PeerOf (target!, typeof (IJavaPeerable)) ?? throw new InvalidOperationException ("no managed peer");
				return DispatchToPeer (peer, method.Name, method.Signature, javaArgs, typeof (object));
			}
			var values = Arguments (method.Member, args);
			if (target is CallableWrapper && method.Member.DeclaringType != typeof (object)) {
				var peer = PeerOf (target, typeof (IJavaPeerable))!;
				return DispatchToPeer (peer, method.Name, method.Signature, values, (method.Member as MethodInfo)?.ReturnType ?? typeof (void));
			}
			if (!method.Member.IsStatic)
				target = ToJavaType (target, method.Member.DeclaringType!);
			var saved = nonvirtualCall;
			if (nonvirtual)
				nonvirtualCall = (target, method.Name, method.Signature);
			try {
				return method.Member.Invoke (method.Member.IsStatic ? null : target, values);
			} catch (TargetInvocationException e) {
				throw ToManaged (e.InnerException!);
			} finally {
				nonvirtualCall = saved;
			}
		}

		/// <summary>The JValue / JniArgumentValue slots as the C# values the Java-side member takes.</summary>
		static object? [] Arguments (MethodBase member, long* args)
		{
			var parameters = member.GetParameters ();
			var values = new object? [parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
				values [i] = ToJavaType (FromSlot (args + i, Signature (parameters [i].ParameterType) [0], parameters [i].ParameterType), parameters [i].ParameterType);
			return values;
		}

		static object? FromSlot (long* slot, char kind, Type? type = null)
		{
			switch (kind) {
			case 'Z': return *(byte*) slot != 0;
			case 'B': return type == typeof (byte) ? *(byte*) slot : (object) *(sbyte*) slot;
			case 'C': return *(char*) slot;
			case 'S': return *(short*) slot;
			case 'I': return *(int*) slot;
			case 'J': return *slot;
			case 'F': return *(float*) slot;
			case 'D': return *(double*) slot;
			default: return Target (new IntPtr (*slot));
			}
		}

		/// <summary>
		/// A Java-side value as the C# type a Java-side member takes: a managed object's wrapper becomes its interface
		/// proxy, a string (java.lang.String) its java.lang.String view where a CharSequence is taken.
		/// </summary>
		public static object? ToJavaType (object? value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value) || type.IsPrimitive)
				return value;
			if (value is string text && type.IsAssignableFrom (typeof (java.lang.String)))
				return new java.lang.String (text);
			if (value is CallableWrapper wrapper && type.IsInterface)
				return wrapper.ProxyFor (type);
			if (value is JavaProxy proxy)
				return ToJavaType (proxy.Wrapper, type);
			throw new InvalidCastException ($"java.lang.ClassCastException: {JavaName (ClassOf (value))} cannot be cast to {JavaName (type)}");
		}

		/// <summary>A Java-side exception reaching managed code is thrown as its Java.Lang.Throwable peer.</summary>
		internal static System.Exception ToManaged (System.Exception e)
		{
			if (e is Java.Lang.Throwable)
				return e;
			var javaException = e as java.lang.Throwable ?? new java.lang.RuntimeException (e.GetType ().Name + ": " + e.Message, e);
			var handle = NewReference (javaException);
			return Java.Lang.Object.GetObject<Java.Lang.Throwable> (handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>A managed exception thrown in a callback reaches the Java side as a Java-side throwable.</summary>
		internal static java.lang.Throwable ToJava (System.Exception e)
		{
			if (e is java.lang.Throwable javaException)
				return javaException;
			if (e is Java.Lang.Throwable peer && Target (peer.Handle) is java.lang.Throwable own)
				return own;
			return new java.lang.RuntimeException (e.GetType ().FullName + ": " + e.Message, e);
		}

		public static object? GetStaticField (Type javaClass, string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return ResolveField (javaClass, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1)).GetValue (null);
		}

		// ---- creating Java-side objects ----

		/// <summary>StartCreateInstance: the Java-side object is allocated; its constructor runs in Finish.</summary>
		public static IntPtr AllocObject (Type javaClass, Type managedType)
		{
			if (javaClass == typeof (object) || !IsJavaSide (javaClass))
				return NewReference (new CallableWrapper (managedType));
			return NewReference (System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject (javaClass));
		}

		public static void RunConstructor (IntPtr self, string sig, void* args)
		{
			var target = Target (self)!;
			// For a managed object's wrapper no constructor runs here at all, whereas a device
			// runs the Java constructor of the generated callable wrapper class.
			if (target is CallableWrapper)
				return;
			var ctor = Resolve (target.GetType (), "<init>", sig, false);
			try {
				ctor.Invoke (target, Arguments (ctor, (long*) args));
			} catch (TargetInvocationException e) {
				throw ToManaged (e.InnerException!);
			}
		}

		// ---- peers ----

		public static void Register (object target, IJavaPeerable peer)
		{
			lock (gate) {
				if (!peers.TryGetValue (target, out var list))
					peers [target] = list = new List<IJavaPeerable> ();
				list.Add (peer);
			}
			if (target is CallableWrapper wrapper && wrapper.Peer == null)
				wrapper.Peer = peer;
		}

		public static void Unregister (object target, IJavaPeerable peer)
		{
			lock (gate) {
				if (peers.TryGetValue (target, out var list)) {
					list.Remove (peer);
					if (list.Count == 0)
						peers.Remove (target);
				}
			}
			if (target is CallableWrapper wrapper && wrapper.Peer == peer)
				wrapper.Peer = null;
		}

		public static IJavaPeerable? PeerOf (object target, Type type)
		{
			target = Unwrapped (target);
			lock (gate) {
				if (peers.TryGetValue (target, out var list))
					return list.FirstOrDefault (type.IsInstanceOfType);
			}
			return null;
		}

		/// <summary>The peer of a Java-side object: the one it has, else one of the most derived registered type that fits.</summary>
		public static IJavaObject? GetPeer (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Target (handle)!;
			if (PeerOf (target, type) is IJavaObject existing)
				return existing;
			Type? peerType = null;
			for (Type? c = ClassOf (target); c != null && peerType == null; c = c == typeof (object) ? null : c.BaseType ?? typeof (object)) {
				IEnumerable<Type> candidates = Registered (JavaName (c));
				var mapped = TypeManager.Lookup (JavaName (c));
				if (mapped != null)
					candidates = candidates.Append (mapped);
				foreach (var candidate in candidates)
					if (!candidate.IsInterface && !candidate.ContainsGenericParameters && type.IsAssignableFrom (candidate) && (peerType == null || candidate.IsSubclassOf (peerType)))
						peerType = candidate;
			}
			if (peerType == null && type.IsInterface) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				if (!string.IsNullOrEmpty (invoker))
					peerType = type.Assembly.GetType (invoker.Replace ('/', '+'));
			}
			if (peerType != null && peerType.IsAbstract)
				peerType = peerType.Assembly.GetType (peerType.FullName + "Invoker");
			if (peerType == null)
				throw new InvalidCastException ($"Unable to convert instance of type '{JavaName (ClassOf (target))}' to type '{type.FullName}'.");
			var ctor = peerType.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new MissingMethodException ($"No (IntPtr, JniHandleOwnership) constructor on {peerType.FullName}");
			try {
				return (IJavaObject) ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
			} catch (TargetInvocationException e) {
				throw e.InnerException!;
			}
		}

		// ---- calls from the Java side into managed code ----

		static (MethodInfo Member, RegisterAttribute Register)? FindRegisteredMember (Type managedType, string name, string sig)
		{
			var types = new List<Type> ();
			for (Type? t = managedType; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (managedType.GetInterfaces ());
			foreach (var t in types) {
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					var register = m.GetCustomAttribute<RegisterAttribute> (false);
					if (register == null) {
						var property = t.GetProperties (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
							.FirstOrDefault (p => p.GetMethod == m);
						register = property?.GetCustomAttribute<RegisterAttribute> (false);
					}
					if (register != null && register.Name == name && register.Signature == sig)
						return (m, register);
				}
			}
			return null;
		}

		static Delegate Handler (MethodInfo member, RegisterAttribute register)
		{
			string connector = register.Connector ?? "";
			int colon = connector.IndexOf (':');
			string getter = colon < 0 ? connector : connector.Substring (0, colon);
			Type declaring = member.DeclaringType!;
			if (colon >= 0) {
				string typeName = connector.Substring (colon + 1).Replace ('/', '+');
				declaring = Type.GetType (typeName, true)!;
			}
			var method = declaring.GetMethod (getter, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException ($"connector {getter} not found on {declaring.FullName}");
			return (Delegate) method.Invoke (null, null)!;
		}

		/// <summary>The Java side calls a managed peer: its [Register] connector gives the n_* handler, called with JNI-typed args.</summary>
		public static object? DispatchToPeer (IJavaPeerable peer, string name, string sig, object?[] args, Type returnType)
		{
			var found = FindRegisteredMember (peer.GetType (), name, sig)
				?? throw new MissingMethodException ($"java.lang.AbstractMethodError: {peer.GetType ().FullName} does not implement {name}{sig}");
			return CallHandler (Handler (found.Member, found.Register), peer, args, returnType);
		}

		static object? CallHandler (Delegate handler, IJavaPeerable peer, object?[] args, Type returnType)
		{
			var parameters = handler.Method.GetParameters ();
			var values = new object? [parameters.Length];
			var locals = new List<IntPtr> ();
			// The first handler argument, which a device VM fills with its JNIEnv pointer, is
			// always zero here.
			values [0] = IntPtr.Zero;
			values [1] = NewReference (Target (peer.PeerReference.Handle));
			locals.Add ((IntPtr) values [1]!);
			for (int i = 0; i < args.Length; i++) {
				var type = parameters [i + 2].ParameterType;
				if (type == typeof (IntPtr)) {
					var handle = NewReference (args [i]);
					locals.Add (handle);
					values [i + 2] = handle;
				} else
					values [i + 2] = Convert.ChangeType (args [i], type);
			}
			object? result;
			try {
				result = handler.DynamicInvoke (values);
			} catch (TargetInvocationException e) {
				throw ToJava (e.InnerException!);
			} finally {
				foreach (var handle in locals)
					DeleteReference (handle);
			}
			if (result is IntPtr returned) {
				var value = Target (returned);
				DeleteReference (returned);
				return ToJavaType (value, returnType);
			}
			if (result != null && returnType.IsPrimitive && result.GetType () != returnType)
				return Convert.ChangeType (result, returnType);
			return result;
		}

		/// <summary>
		/// Asked by a Java-side method that C# may override: when the peer of that object is of a managed type that
		/// overrides the bound member of this name and signature, the override is called through its connector.
		/// </summary>
		public static bool CallOverride (object self, string name, string sig, out object? result, Type returnType, params object?[] args)
		{
			result = null;
			if (nonvirtualCall is { } call && ReferenceEquals (call.Target, self) && call.Name == name && call.Signature == sig) {
				nonvirtualCall = null;
				return false;
			}
			var peer = PeerOf (self, typeof (IJavaPeerable));
			if (peer == null)
				return false;
			var found = FindRegisteredMember (peer.GetType (), name, sig);
			if (found == null)
				return false;
			var bound = found.Value.Member;
			var actual = peer.GetType ().GetMethod (bound.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, bound.GetParameters ().Select (p => p.ParameterType).ToArray (), null);
			if (!bound.DeclaringType!.IsInterface && (actual == null || actual.DeclaringType == bound.DeclaringType))
				return false;
			result = CallHandler (Handler (bound, found.Value.Register), peer, args, returnType);
			return true;
		}
	}
}
