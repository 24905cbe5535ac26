// Stand-in for the Android runtime's Java.Lang, Javax.Crypto and Java.Security wrappers: only the
// members that the binding, its example and its tests call, over the stand-in Java VM in JavaVM.cs.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang {

	public interface ICharSequence : IJavaObject {
	}

	/// <summary>
	/// A managed peer of a Java object. Handle is this wrapper's own local reference to it.
	/// </summary>
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		/// <summary>
		/// A zero handle (an app's subclass) creates its Java object at once, of the class that the
		/// nearest bound base's Register names. Otherwise the wrapper keeps the passed reference
		/// (TransferLocalRef) or takes its own (DoNotTransfer).
		/// </summary>
		protected Object (IntPtr handle, JniHandleOwnership transfer)
		{
			object instance = handle == IntPtr.Zero ? JavaVM.NewObject (BoundClassName (GetType ()), "()V", Array.Empty<object> ()) : JavaVM.Deref (handle);
			Handle = handle != IntPtr.Zero && transfer == JniHandleOwnership.TransferLocalRef ? handle : JavaVM.NewLocalRef (instance);
			JavaVM.SetPeer (instance, this);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => null;

		protected internal virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected internal virtual Type ThresholdType => typeof (Object);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// Null for a zero handle; the Java object's managed peer when it is a T; else a new
		/// wrapper: T, the invoker of an abstract T, or a Java.Lang.String over a Java string.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			object instance = JavaVM.Deref (handle);
			if (JavaVM.PeerOf (instance) is T peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JavaVM.DeleteLocalRef (handle);
				return peer;
			}
			Type type = instance is string ? typeof (String) : typeof (T).IsAbstract ? typeof (T).Assembly.GetType (typeof (T).FullName + "Invoker", true) : typeof (T);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public void Dispose ()
		{
			if (Handle == IntPtr.Zero)
				return;
			JavaVM.RemovePeer (JavaVM.Deref (Handle), this);
			JavaVM.DeleteLocalRef (Handle);
			Handle = IntPtr.Zero;
		}

		/// <summary>
		/// The Java object's toString.
		/// </summary>
		public override string ToString ()
		{
			return Handle == IntPtr.Zero ? base.ToString () : JavaVM.Deref (Handle).ToString ();
		}

		static string BoundClassName (Type type)
		{
			for (; type != null; type = type.BaseType) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null)
					return register.Name;
			}
			throw new InvalidOperationException ("no bound Java class");
		}
	}

	public sealed class String : Object, ICharSequence {
		public String (string value) : base (JavaVM.NewLocalRef (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Javax.Crypto {

	public class Cipher : global::Java.Lang.Object {
		protected Cipher (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	public class Mac : global::Java.Lang.Object {
		protected Mac (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Security {

	public class Signature : global::Java.Lang.Object {
		protected Signature (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
