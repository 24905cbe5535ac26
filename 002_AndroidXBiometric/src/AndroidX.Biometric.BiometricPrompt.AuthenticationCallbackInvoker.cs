/*
 * Gives the abstract callback a concrete type, so a Java callback object with no C# counterpart
 * can still be wrapped. Its own member table names the same Java class but records this invoker
 * type, so calls through such a wrapper dispatch virtually to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Biometric {
	public partial class BiometricPrompt {
		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.AuthenticationCallback']"
		[Register ("androidx/biometric/BiometricPrompt$AuthenticationCallback", DoNotGenerateAcw=true)]
		internal class AuthenticationCallbackInvoker : global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback {
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/biometric/BiometricPrompt$AuthenticationCallback", typeof (global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallbackInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public AuthenticationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}
}
