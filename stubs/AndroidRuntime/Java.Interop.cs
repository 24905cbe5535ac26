// Stand-in for the Java.Interop API that the binding calls: peer members, object references and
// the arguments of an instance method call, over the stand-in Java VM in JavaVM.cs.
using System;
using StandIn;

namespace Java.Interop {

	public interface IJavaPeerable {
	}

	public readonly struct JniObjectReference {
		internal JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public readonly struct JniArgumentValue {
		internal readonly int i;
		internal readonly bool z;
		internal readonly IntPtr l;

		public JniArgumentValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JniArgumentValue (int value) : this ()
		{
			i = value;
		}

		public JniArgumentValue (bool value) : this ()
		{
			z = value;
		}
	}

	public sealed class JniType {
		internal JniType (string jniTypeName)
		{
			PeerReference = new JniObjectReference (JavaVM.NewLocalRef (JavaVM.FindClass (jniTypeName)));
		}

		/// <summary>
		/// A reference to the Java class, kept for the life of the process.
		/// </summary>
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods ();
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }

		public sealed class JniInstanceMethods {
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Invoke (encodedMember, self, parameters);
			}

			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (int) Invoke (encodedMember, self, parameters);
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (bool) Invoke (encodedMember, self, parameters);
			}

			/// <summary>
			/// The result is a new local reference, or zero for null.
			/// </summary>
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JavaVM.NewLocalRef (Invoke (encodedMember, self, parameters)));
			}

			/// <summary>
			/// encodedMember is "name.(signature)return". When self is a plain wrapper or an invoker
			/// (its type is its ThresholdType) the call is virtual; from a managed subclass it goes
			/// non-virtually to the code of the Java class that ThresholdClass names.
			/// </summary>
			static unsafe object Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var peer = (global::Java.Lang.Object) self;
				int dot = encodedMember.IndexOf (".(", StringComparison.Ordinal);
				string name = encodedMember.Substring (0, dot);
				string signature = encodedMember.Substring (dot + 1);
				var types = JavaVM.ParameterTypes (signature);
				var args = new object [types.Count];
				for (int n = 0; n < args.Length; n++)
					args [n] = types [n] switch { "I" => parameters [n].i, "Z" => parameters [n].z, _ => JavaVM.Deref (parameters [n].l) };
				object target = JavaVM.Deref (peer.Handle);
				if (peer.GetType () == peer.ThresholdType)
					return JavaVM.CallVirtual (target, name, signature, args);
				return JavaVM.CallJava ((Type) JavaVM.Deref (peer.ThresholdClass), target, name, signature, args);
			}
		}
	}
}
