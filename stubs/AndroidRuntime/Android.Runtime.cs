// Stand-in for the Android runtime's Android.Runtime API: only the members that the binding, its
// example and its tests call, over the stand-in Java VM in JavaVM.cs.
using System;
using System.Linq;
using Java.Interop;
using StandIn;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>
	/// An argument for <see cref="JNIEnv.CreateInstance" />.
	/// </summary>
	public readonly struct JValue {
		internal readonly IntPtr handle;

		public JValue (IJavaObject value)
		{
			handle = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public static class JNIEnv {
		/// <summary>
		/// A new local reference to the Java object behind value, or zero for null.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewLocalRef (JavaVM.Deref (value.Handle));
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			JavaVM.DeleteLocalRef (handle);
		}

		/// <summary>
		/// The host's part: creates a Java object through the constructor that signature names and
		/// returns a local reference to it.
		/// </summary>
		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue[] args)
		{
			return JavaVM.NewLocalRef (JavaVM.NewObject (jniClassName, signature, args.Select (arg => JavaVM.Deref (arg.handle)).ToArray ()));
		}
	}

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (global::Java.Lang.ICharSequence value)
		{
			return JNIEnv.ToLocalJniHandle (value);
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Java calls the delegate directly here, so it needs no wrapping.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
