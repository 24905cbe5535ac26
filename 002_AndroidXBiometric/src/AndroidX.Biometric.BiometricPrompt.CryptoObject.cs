/*
 * Wraps the Java crypto object that can accompany authentication, exposing the Cipher, Mac and
 * Signature it holds as read-only properties. Each property calls the matching Java getter and
 * wraps the returned reference, taking ownership of it. The static n_ callbacks let Java read
 * those same properties from a C# subclass. The three properties are independent: each read is a
 * separate JNI call, and its result is null whenever Java returns null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Biometric {
	public partial class BiometricPrompt {
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.CryptoObject']"
		[Register ("androidx/biometric/BiometricPrompt$CryptoObject", DoNotGenerateAcw=true)]
		public partial class CryptoObject : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.CryptoObject']/method[@name='getCipher' and count(parameter)=0]"
			public virtual unsafe global::Javax.Crypto.Cipher Cipher {
				[Register ("getCipher", "()Ljavax/crypto/Cipher;", "GetGetCipherHandler")]
				get {
					const string __id = "getCipher.()Ljavax/crypto/Cipher;";
					// getCipher returns a new local reference; TransferLocalRef passes it to the
					// wrapper, which releases it, so no DeleteLocalRef is needed here.
					return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate for Java-side calls to getCipher, created once on first request.
			/// </summary>
			static Delegate cb_getCipher;
#pragma warning disable 0169
			static Delegate GetGetCipherHandler ()
			{
				if (cb_getCipher == null)
					cb_getCipher = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCipher);
				return cb_getCipher;
			}

			static IntPtr n_GetCipher (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.CryptoObject __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.CryptoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a new local reference to whatever the virtual property yields, or
				// IntPtr.Zero when it is null.
				return JNIEnv.ToLocalJniHandle (__this.Cipher);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.CryptoObject']/method[@name='getMac' and count(parameter)=0]"
			public virtual unsafe global::Javax.Crypto.Mac Mac {
				[Register ("getMac", "()Ljavax/crypto/Mac;", "GetGetMacHandler")]
				get {
					const string __id = "getMac.()Ljavax/crypto/Mac;";
					// Same pattern as Cipher, for the Mac instance; the wrapper owns the returned
					// reference.
					return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Mac> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getMac;
#pragma warning disable 0169
			static Delegate GetGetMacHandler ()
			{
				if (cb_getMac == null)
					cb_getMac = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMac);
				return cb_getMac;
			}

			/// <summary>
			/// Java-side entry for getMac; the object handle is borrowed, and the result goes back
			/// as a new local reference.
			/// </summary>
			static IntPtr n_GetMac (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.CryptoObject __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.CryptoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Mac);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.CryptoObject']/method[@name='getSignature' and count(parameter)=0]"
			public virtual unsafe global::Java.Security.Signature Signature {
				[Register ("getSignature", "()Ljava/security/Signature;", "GetGetSignatureHandler")]
				get {
					const string __id = "getSignature.()Ljava/security/Signature;";
					// Maps to java.security.Signature rather than a javax.crypto type, as the JNI
					// signature in __id shows.
					return global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getSignature;
#pragma warning disable 0169
			static Delegate GetGetSignatureHandler ()
			{
				if (cb_getSignature == null)
					cb_getSignature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSignature);
				return cb_getSignature;
			}

			static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.CryptoObject __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.CryptoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a new local reference to the Signature read through the virtual
				// property, IntPtr.Zero for null.
				return JNIEnv.ToLocalJniHandle (__this.Signature);
			}
#pragma warning restore 0169

			/// <summary>
			/// Wraps an existing Java crypto object; handle states who owns the reference in
			/// native.
			/// </summary>
			protected CryptoObject (IntPtr native, JniHandleOwnership handle) : base (native, handle)
			{
			}

			/// <summary>
			/// Member table keyed by the nested Java class name; every __id in this class is
			/// resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/biometric/BiometricPrompt$CryptoObject", typeof (CryptoObject));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			/// <summary>
			/// Java class handle and managed type for this binding level, both read from _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
