/*
 * Read-only wrapper for the Java result reported on successful authentication, exposing its
 * authentication type as an int and its crypto object. Each getter calls the Java getter through
 * _members; the paired static n_ methods serve calls coming from Java and route them through the
 * virtual properties, so an override in a C# subclass is seen from both sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Biometric {
	public partial class BiometricPrompt {
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.AuthenticationResult']"
		[Register ("androidx/biometric/BiometricPrompt$AuthenticationResult", DoNotGenerateAcw=true)]
		public class AuthenticationResult : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.AuthenticationResult']/method[@name='getAuthenticationType' and count(parameter)=0]"
			public virtual unsafe int AuthenticationType {
				[Register ("getAuthenticationType", "()I", "GetGetAuthenticationTypeHandler")]
				get {
					// The key names getAuthenticationType with signature ()I; the int comes back
					// unchanged, with no mapping onto named constants.
					const string __id = "getAuthenticationType.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Delegate for Java-side calls to getAuthenticationType, created on first request and
			/// then reused.
			/// </summary>
			static Delegate cb_getAuthenticationType;
#pragma warning disable 0169
			static Delegate GetGetAuthenticationTypeHandler ()
			{
				if (cb_getAuthenticationType == null)
					cb_getAuthenticationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAuthenticationType);
				return cb_getAuthenticationType;
			}

			/// <summary>
			/// Called from Java; reads the value through the virtual property, so an override's
			/// value is what Java receives.
			/// </summary>
			static int n_GetAuthenticationType (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.AuthenticationResult __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.AuthenticationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AuthenticationType;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.AuthenticationResult']/method[@name='getCryptoObject' and count(parameter)=0]"
			public virtual unsafe global::AndroidX.Biometric.BiometricPrompt.CryptoObject CryptoObject {
				[Register ("getCryptoObject", "()Landroidx/biometric/BiometricPrompt$CryptoObject;", "GetGetCryptoObjectHandler")]
				get {
					const string __id = "getCryptoObject.()Landroidx/biometric/BiometricPrompt$CryptoObject;";
					// The returned local reference is handed to the wrapper (TransferLocalRef),
					// which takes over releasing it; a null Java result gives a null CryptoObject.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.CryptoObject> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getCryptoObject;
#pragma warning disable 0169
			static Delegate GetGetCryptoObjectHandler ()
			{
				if (cb_getCryptoObject == null)
					cb_getCryptoObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCryptoObject);
				return cb_getCryptoObject;
			}

			static IntPtr n_GetCryptoObject (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.AuthenticationResult __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.AuthenticationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.ToLocalJniHandle makes a fresh local reference to return to Java, or
				// IntPtr.Zero when the property is null; it is released with the native frame once
				// control returns to Java.
				return JNIEnv.ToLocalJniHandle (__this.CryptoObject);
			}
#pragma warning restore 0169

			/// <summary>
			/// Wraps an existing Java result object, with handle deciding whether the reference in
			/// native is taken over.
			/// </summary>
			protected AuthenticationResult (IntPtr native, JniHandleOwnership handle) : base (native, handle)
			{
			}

			/// <summary>
			/// Member table for the nested Java class, whose JNI name separates the outer and inner
			/// class with $.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/biometric/BiometricPrompt$AuthenticationResult", typeof (AuthenticationResult));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
