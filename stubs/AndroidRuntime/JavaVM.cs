// Stand-in for the Java VM behind JNI: a table of local references to Java objects (the classes
// in Biometric.Java.cs; Java strings are plain C# strings), each object's managed peer, and calls
// from either side, with Java's calls reaching the managed overrides through the binding's
// Register connectors and n_* methods.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace StandIn {

	[AttributeUsage (AttributeTargets.Class)]
	sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	static class JavaVM {
		static readonly Dictionary<IntPtr, object> references = new Dictionary<IntPtr, object> ();
		static long lastReference;
		static readonly ConditionalWeakTable<object, global::Java.Lang.Object> peers = new ConditionalWeakTable<object, global::Java.Lang.Object> ();
		static readonly Dictionary<string, Type> classes = typeof (JavaVM).Assembly.GetTypes ()
			.Where (type => type.IsDefined (typeof (JavaClassAttribute)))
			.ToDictionary (type => type.GetCustomAttribute<JavaClassAttribute> ().Name);

		/// <summary>
		/// A new local reference to value, or zero for null.
		/// </summary>
		public static IntPtr NewLocalRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (references) {
				var handle = new IntPtr (++lastReference);
				references.Add (handle, value);
				return handle;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (references)
				return references.TryGetValue (handle, out object value) ? value : throw new ArgumentException ($"JNI: 0x{handle:x} is not a live reference");
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			lock (references)
				references.Remove (handle);
		}

		public static global::Java.Lang.Object PeerOf (object instance)
		{
			return peers.TryGetValue (instance, out var peer) ? peer : null;
		}

		public static void SetPeer (object instance, global::Java.Lang.Object peer)
		{
			peers.AddOrUpdate (instance, peer);
		}

		public static void RemovePeer (object instance, global::Java.Lang.Object peer)
		{
			if (PeerOf (instance) == peer)
				peers.Remove (instance);
		}

		public static Type FindClass (string name)
		{
			if (name is "java/lang/String" or "java/lang/CharSequence")
				return typeof (string);
			return classes.TryGetValue (name, out Type type) ? type : throw new TypeLoadException ($"NoClassDefFoundError: {name}");
		}

		/// <summary>
		/// The parameters of a JNI signature such as "(ILjava/lang/CharSequence;)V": "I", "Z" or "L...;".
		/// </summary>
		public static List<string> ParameterTypes (string signature)
		{
			var types = new List<string> ();
			for (int n = 1; signature [n] != ')'; n++) {
				int start = n;
				if (signature [n] == 'L')
					n = signature.IndexOf (';', n);
				types.Add (signature.Substring (start, n - start + 1));
			}
			return types;
		}

		static Type [] ClrTypes (string signature)
		{
			return ParameterTypes (signature).Select (type => type switch { "I" => typeof (int), "Z" => typeof (bool), _ => FindClass (type.Substring (1, type.Length - 2)) }).ToArray ();
		}

		public static object NewObject (string className, string signature, object [] args)
		{
			ConstructorInfo constructor = FindClass (className).GetConstructor (ClrTypes (signature)) ?? throw new MissingMethodException ($"NoSuchMethodError: {className}.<init>{signature}");
			return constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		/// <summary>
		/// The code of javaClass itself, whatever overrides the object's managed peer has.
		/// </summary>
		public static object CallJava (Type javaClass, object target, string name, string signature, object [] args)
		{
			MethodInfo method = javaClass.GetMethod (name, ClrTypes (signature)) ?? throw new MissingMethodException ($"NoSuchMethodError: {name}{signature}");
			return method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		/// <summary>
		/// A virtual call from Java: when the target's managed peer overrides the bound method, the
		/// binding's connector gives the n_* delegate that runs it; else the Java class's own code.
		/// </summary>
		public static object CallVirtual (object target, string name, string signature, params object [] args)
		{
			global::Java.Lang.Object peer = PeerOf (target);
			MethodInfo bound = peer == null ? null : BoundMethod (peer.GetType (), name, signature);
			if (bound == null || !Overrides (peer.GetType (), bound))
				return CallJava (target.GetType (), target, name, signature, args);

			var register = bound.GetCustomAttribute<RegisterAttribute> ();
			var connector = (Delegate) bound.DeclaringType.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			var handles = new List<IntPtr> { NewLocalRef (target) };
			var arguments = new List<object> { IntPtr.Zero, handles [0] };
			foreach (object arg in args) {
				if (arg is int || arg is bool) {
					arguments.Add (arg);
				} else {
					handles.Add (NewLocalRef (arg));
					arguments.Add (handles [handles.Count - 1]);
				}
			}
			try {
				object result = connector.Method.Invoke (connector.Target, BindingFlags.DoNotWrapExceptions, null, arguments.ToArray (), null);
				if (result is not IntPtr handle)
					return result;
				object value = Deref (handle);
				DeleteLocalRef (handle);
				return value;
			} finally {
				handles.ForEach (DeleteLocalRef);
			}
		}

		/// <summary>
		/// The method or getter that carries [Register (name, signature, ...)] on the bound type.
		/// </summary>
		static MethodInfo BoundMethod (Type type, string name, string signature)
		{
			for (; type != null; type = type.BaseType) {
				foreach (MethodInfo method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var register = method.GetCustomAttribute<RegisterAttribute> (false);
					if (register != null && register.Name == name && register.Signature == signature)
						return method;
				}
			}
			return null;
		}

		static bool Overrides (Type type, MethodInfo bound)
		{
			Type [] parameters = bound.GetParameters ().Select (parameter => parameter.ParameterType).ToArray ();
			return type.GetMethod (bound.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, parameters).DeclaringType != bound.DeclaringType;
		}
	}
}
