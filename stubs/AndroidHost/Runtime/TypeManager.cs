// Stand-in for the binding runtime's Android.Runtime.TypeManager: the Java-name → managed-type lookups that a binding
// assembly registers for Java classes that no [Register] attribute names (e.g. Kotlin `$DefaultImpls` helpers).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Android.Runtime
{
	public static class TypeManager
	{
		static readonly object gate = new ();
		static readonly List<KeyValuePair<string, Converter<string, Type>>> lookups = new ();
		static readonly HashSet<Assembly> initialized = new ();

		/// <summary>Records each package's lookup function; packages [i] goes with lookups [i].</summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("packages and lookups differ in length");
			lock (gate) {
				for (int i = 0; i < packages.Length; i++)
					TypeManager.lookups.Add (new KeyValuePair<string, Converter<string, Type>> (packages [i], lookups [i]));
			}
		}

		/// <summary>The managed type name that a "java/Name:Managed.Name" mapping table gives for a Java name, or null.</summary>
		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var mapping in mappings) {
				int colon = mapping.IndexOf (':');
				if (colon == javaType.Length && string.CompareOrdinal (mapping, 0, javaType, 0, colon) == 0)
					return mapping.Substring (colon + 1);
			}
			return null;
		}

		/// <summary>As the runtime does when it loads a binding assembly: runs its generated package registration once.</summary>
		internal static void Initialize (Assembly assembly)
		{
			lock (gate) {
				if (!initialized.Add (assembly))
					return;
			}
			var registrations = assembly.GetType ("Java.Interop.__TypeRegistrations", false);
			var register = registrations?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null);
			register?.Invoke (null, null);
		}

		/// <summary>The managed type that a registered package lookup gives for a JNI class name, or null.</summary>
		internal static Type? Lookup (string jniName)
		{
			int slash = jniName.LastIndexOf ('/');
			string package = slash < 0 ? "" : jniName.Substring (0, slash);
			var found = new List<Converter<string, Type>> ();
			lock (gate) {
				foreach (var entry in lookups)
					if (entry.Key == package)
						found.Add (entry.Value);
			}
			foreach (var lookup in found) {
				var type = lookup (jniName);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
