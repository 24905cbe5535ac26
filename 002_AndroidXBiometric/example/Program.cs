/*
 * Builds a BiometricPrompt and its PromptInfo from the command line and prints the PromptInfo's
 * fields. It then plays each remaining argument as an action on the prompt or on Device, and
 * PrintingCallback prints each callback that follows. Create makes Java objects through
 * JNIEnv.CreateInstance with an explicit constructor signature and wraps them as managed peers.
 * Build runs before any action, so a PromptInfo that Java rejects ends the program with exit code
 * 1.
 */
using System;
using Android.Runtime;

namespace AndroidX.Biometric.Example {

	/// <summary>
	/// The app's callback: prints each callback that the prompt makes.
	/// </summary>
	class PrintingCallback : global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback {
		public PrintingCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public override void OnAuthenticationSucceeded (global::AndroidX.Biometric.BiometricPrompt.AuthenticationResult result)
		{
			var crypto = result.CryptoObject;
			// A CryptoObject holds a cipher, a MAC or a signature, checked in that order. Without
			// one the suffix is empty; with one it reads, for example, "succeeded: type 2, cipher
			// AES/GCM/NoPadding".
			string with = crypto == null ? "" : crypto.Cipher != null ? $", cipher {crypto.Cipher}" : crypto.Mac != null ? $", mac {crypto.Mac}" : $", signature {crypto.Signature}";
			Console.WriteLine ($"succeeded: type {result.AuthenticationType}{with}");
		}

		public override void OnAuthenticationFailed ()
		{
			Console.WriteLine ("failed");
		}

		public override void OnAuthenticationError (int errorCode, global::Java.Lang.ICharSequence errorMessage)
		{
			Console.WriteLine ($"error {errorCode}: {errorMessage}");
		}
	}

	static class Program {
		static T Create<T> (string jniClassName, string signature, params JValue[] args) where T : global::Java.Lang.Object
		{
			// TransferLocalRef hands the local reference from CreateInstance to the returned peer.
			return global::Java.Lang.Object.GetObject<T> (JNIEnv.CreateInstance (jniClassName, signature, args), JniHandleOwnership.TransferLocalRef);
		}

		static int Main (string[] args)
		{
			// The four prompt texts are required; with no actions the program only prints the
			// PromptInfo.
			if (args.Length < 4) {
				Console.Error.WriteLine ("usage: TITLE SUBTITLE DESCRIPTION NEGATIVE ACTION... (NEGATIVE \"\" allows the device credential; actions: auth auth-crypto touch touch-unknown credential negative cancel)");
				return 2;
			}
			var builder = Create<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> ("androidx/biometric/BiometricPrompt$PromptInfo$Builder", "()V");
			// The prompt keeps this callback for all its later calls, so every action below
			// reports through PrintingCallback.
			var prompt = Create<global::AndroidX.Biometric.BiometricPrompt> ("androidx/biometric/BiometricPrompt", "(Landroidx/biometric/BiometricPrompt$AuthenticationCallback;)V", new JValue (new PrintingCallback ()));
			// The cipher and CryptoObject are built once and used only by the auth-crypto action.
			var cipher = Create<global::Javax.Crypto.Cipher> ("javax/crypto/Cipher", "(Ljava/lang/String;)V", new JValue (new global::Java.Lang.String ("AES/GCM/NoPadding")));
			var crypto = Create<global::AndroidX.Biometric.BiometricPrompt.CryptoObject> ("androidx/biometric/BiometricPrompt$CryptoObject", "(Ljavax/crypto/Cipher;)V", new JValue (cipher));

			// SetAllowedAuthenticators gets 15 whatever the arguments are.
			builder.SetTitle (args [0]).SetSubtitle (args [1]).SetDescription (args [2]).SetConfirmationRequired (false).SetAllowedAuthenticators (15);
			// An empty NEGATIVE allows the device credential instead of a negative button, because
			// Build refuses a prompt with both or with neither.
			if (args [3] == "")
				builder.SetDeviceCredentialAllowed (true);
			else
				builder.SetNegativeButtonText (args [3]);
			global::AndroidX.Biometric.BiometricPrompt.PromptInfo info;
			// The Java builder's refusal reaches here as a managed exception carrying its message.
			try {
				info = builder.Build ();
			} catch (Exception e) {
				Console.Error.WriteLine ($"refused: {e.Message}");
				return 1;
			}
			Console.WriteLine ($"title: {info.Title}");
			Console.WriteLine ($"subtitle: {info.Subtitle}");
			Console.WriteLine ($"description: {info.Description}");
			Console.WriteLine ($"negative button: {info.NegativeButtonText}");
			Console.WriteLine ($"confirmation required: {info.IsConfirmationRequired}");
			Console.WriteLine ($"device credential allowed: {info.IsDeviceCredentialAllowed}");
			Console.WriteLine ($"allowed authenticators: {info.AllowedAuthenticators}");

			// Actions run in order on the same prompt. An unknown action returns 2 only after the
			// earlier actions have already run.
			for (int n = 4; n < args.Length; n++) {
				Console.WriteLine ($"> {args [n]}");
				switch (args [n]) {
				case "auth": prompt.Authenticate (info); break;
				case "auth-crypto": prompt.Authenticate (info, crypto); break;
				case "touch": global::StandIn.Device.TouchSensor (true); break;
				case "touch-unknown": global::StandIn.Device.TouchSensor (false); break;
				case "credential": global::StandIn.Device.EnterDeviceCredential (); break;
				case "negative": global::StandIn.Device.PressNegativeButton (); break;
				case "cancel": prompt.CancelAuthentication (); break;
				default:
					Console.Error.WriteLine ($"unknown action: {args [n]}");
					return 2;
				}
			}
			return 0;
		}
	}
}
