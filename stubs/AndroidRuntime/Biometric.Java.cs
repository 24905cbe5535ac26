// Stand-in for the Java classes of androidx.biometric (and the three JCA classes a CryptoObject
// holds) that the binding calls, with only the methods its ids name. Java code is written here in
// C#: a CharSequence or String is a C# string, and an exception thrown here surfaces in the
// managed caller with its message.
using System;

namespace StandIn.JavaClasses {

	[JavaClass ("androidx/biometric/BiometricPrompt$PromptInfo")]
	sealed class PromptInfo {
		internal string title, subtitle, description, negativeButtonText;
		internal bool confirmationRequired = true, deviceCredentialAllowed;
		internal int allowedAuthenticators;

		/// <summary>
		/// The DEVICE_CREDENTIAL bit of the allowed authenticators.
		/// </summary>
		internal const int DeviceCredential = 0x8000;

		internal bool AllowsDeviceCredential => deviceCredentialAllowed || (allowedAuthenticators & DeviceCredential) != 0;

		internal bool HasNegativeButton => !string.IsNullOrEmpty (negativeButtonText);

		internal PromptInfo Copy () => (PromptInfo) MemberwiseClone ();

		public string getTitle () => title;
		public string getSubtitle () => subtitle;
		public string getDescription () => description;
		public string getNegativeButtonText () => negativeButtonText;
		public bool isConfirmationRequired () => confirmationRequired;
		public bool isDeviceCredentialAllowed () => deviceCredentialAllowed;
		public int getAllowedAuthenticators () => allowedAuthenticators;
	}

	[JavaClass ("androidx/biometric/BiometricPrompt$PromptInfo$Builder")]
	sealed class PromptInfoBuilder {
		readonly PromptInfo info = new PromptInfo ();

		public PromptInfoBuilder setTitle (string value) { info.title = value; return this; }
		public PromptInfoBuilder setSubtitle (string value) { info.subtitle = value; return this; }
		public PromptInfoBuilder setDescription (string value) { info.description = value; return this; }
		public PromptInfoBuilder setNegativeButtonText (string value) { info.negativeButtonText = value; return this; }
		public PromptInfoBuilder setConfirmationRequired (bool value) { info.confirmationRequired = value; return this; }
		public PromptInfoBuilder setDeviceCredentialAllowed (bool value) { info.deviceCredentialAllowed = value; return this; }
		public PromptInfoBuilder setAllowedAuthenticators (int value) { info.allowedAuthenticators = value; return this; }

		/// <summary>
		/// A prompt needs a title, and exactly one way out besides the sensor: the device
		/// credential or a negative button.
		/// </summary>
		public PromptInfo build ()
		{
			if (string.IsNullOrEmpty (info.title))
				throw new ArgumentException ("IllegalArgumentException: the prompt has no title");
			if (info.AllowsDeviceCredential && info.HasNegativeButton)
				throw new ArgumentException ("IllegalArgumentException: a prompt that allows the device credential has no negative button");
			if (!info.AllowsDeviceCredential && !info.HasNegativeButton)
				throw new ArgumentException ("IllegalArgumentException: the prompt needs a negative button text or the device credential");
			return info.Copy ();
		}
	}

	[JavaClass ("androidx/biometric/BiometricPrompt$AuthenticationCallback")]
	class AuthenticationCallback {
		public void onAuthenticationError (int code, string message) { }
		public void onAuthenticationFailed () { }
		public void onAuthenticationSucceeded (AuthenticationResult result) { }
	}

	[JavaClass ("androidx/biometric/BiometricPrompt$AuthenticationResult")]
	sealed class AuthenticationResult {
		readonly int type;
		readonly CryptoObject crypto;

		internal AuthenticationResult (int type, CryptoObject crypto)
		{
			this.type = type;
			this.crypto = crypto;
		}

		public int getAuthenticationType () => type;
		public CryptoObject getCryptoObject () => crypto;
	}

	[JavaClass ("androidx/biometric/BiometricPrompt")]
	sealed class BiometricPrompt {
		readonly AuthenticationCallback callback;
		internal PromptInfo info;
		CryptoObject crypto;

		public BiometricPrompt (AuthenticationCallback callback)
		{
			this.callback = callback;
		}

		public void authenticate (PromptInfo info) => authenticate (info, null);

		/// <summary>
		/// Shows this prompt on the phone, in place of any prompt shown before.
		/// </summary>
		public void authenticate (PromptInfo info, CryptoObject crypto)
		{
			this.info = info;
			this.crypto = crypto;
			Device.Show (this);
		}

		public void cancelAuthentication ()
		{
			if (Device.End (this))
				Error (5, "Authentication was canceled");
		}

		internal void Error (int code, string message) => JavaVM.CallVirtual (callback, "onAuthenticationError", "(ILjava/lang/CharSequence;)V", code, message);

		internal void Failed () => JavaVM.CallVirtual (callback, "onAuthenticationFailed", "()V");

		internal void Succeeded (int type) => JavaVM.CallVirtual (callback, "onAuthenticationSucceeded", "(Landroidx/biometric/BiometricPrompt$AuthenticationResult;)V", new AuthenticationResult (type, crypto));
	}

	[JavaClass ("androidx/biometric/BiometricPrompt$CryptoObject")]
	sealed class CryptoObject {
		readonly Cipher cipher;
		readonly Mac mac;
		readonly Signature signature;

		public CryptoObject (Cipher cipher) { this.cipher = cipher; }
		public CryptoObject (Mac mac) { this.mac = mac; }
		public CryptoObject (Signature signature) { this.signature = signature; }

		public Cipher getCipher () => cipher;
		public Mac getMac () => mac;
		public Signature getSignature () => signature;
	}

	/// <summary>
	/// A JCA object made for an algorithm, which its toString gives.
	/// </summary>
	abstract class Algorithm {
		readonly string algorithm;

		protected Algorithm (string algorithm)
		{
			this.algorithm = algorithm;
		}

		public override string ToString () => algorithm;
	}

	[JavaClass ("javax/crypto/Cipher")]
	sealed class Cipher : Algorithm {
		public Cipher (string algorithm) : base (algorithm) { }
	}

	[JavaClass ("javax/crypto/Mac")]
	sealed class Mac : Algorithm {
		public Mac (string algorithm) : base (algorithm) { }
	}

	[JavaClass ("java/security/Signature")]
	sealed class Signature : Algorithm {
		public Signature (string algorithm) : base (algorithm) { }
	}
}
