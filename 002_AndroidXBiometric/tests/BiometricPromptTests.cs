/*
 * xUnit tests of the BiometricPrompt binding. Each test gets one prompt wired to a
 * RecordingCallback, drives it through Authenticate, CancelAuthentication and Device actions, and
 * compares the ordered list of callbacks heard. They cover PromptInfo round trips and Build's
 * refusals, and success with each kind of CryptoObject. They also cover failure, the negative
 * button, the device credential, cancelling, and that an override calling base does not re-enter
 * itself.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using AndroidX.Biometric;
using StandIn;

namespace AndroidX.Biometric.Tests {

	/// <summary>
	/// The app's callback: records what it hears. Its overrides call base, which must reach the
	/// Java class's own code and not come back here.
	/// </summary>
	class RecordingCallback : global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback {
		/// <summary>
		/// Entries look like "succeeded 2 AES/GCM/NoPadding" or "error 5: ..." and are compared as
		/// a whole ordered list.
		/// </summary>
		public readonly List<string> Heard = new List<string> ();
		/// <summary>
		/// Counts how many Hear calls are in progress on this callback at once.
		/// </summary>
		int depth;

		public RecordingCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		void Hear (string what, Action callBase)
		{
			Heard.Add (what);
			// A depth above 1 means the call to base re-entered an override of this object;
			// throwing turns that into a test failure instead of endless recursion.
			if (++depth > 1)
				throw new InvalidOperationException ("the call to base came back to the override");
			callBase ();
			depth--;
		}

		public override void OnAuthenticationSucceeded (global::AndroidX.Biometric.BiometricPrompt.AuthenticationResult result)
		{
			var crypto = result.CryptoObject;
			// Each missing crypto part leaves a blank between spaces, and TrimEnd removes only the
			// trailing ones. So a prompt with no crypto object gives "succeeded 2", while a MAC
			// gives "succeeded 2  HmacSHA256" with its positional spaces kept.
			Hear ($"succeeded {result.AuthenticationType} {crypto?.Cipher} {crypto?.Mac} {crypto?.Signature}".TrimEnd (), () => base.OnAuthenticationSucceeded (result));
		}

		public override void OnAuthenticationFailed ()
		{
			Hear ("failed", base.OnAuthenticationFailed);
		}

		public override void OnAuthenticationError (int errorCode, global::Java.Lang.ICharSequence errorMessage)
		{
			Hear ($"error {errorCode}: {errorMessage}", () => base.OnAuthenticationError (errorCode, errorMessage));
		}
	}

	public class BiometricPromptTests : IDisposable {
		/// <summary>
		/// xUnit creates a new class instance per test, so each test starts with a fresh callback
		/// and prompt.
		/// </summary>
		readonly RecordingCallback callback = new RecordingCallback ();
		readonly global::AndroidX.Biometric.BiometricPrompt prompt;

		public BiometricPromptTests ()
		{
			prompt = Create<global::AndroidX.Biometric.BiometricPrompt> ("androidx/biometric/BiometricPrompt", "(Landroidx/biometric/BiometricPrompt$AuthenticationCallback;)V", new JValue (callback));
		}

		public void Dispose ()
		{
			// If the prompt is still shown, this cancel also sends error 5 to the callback after
			// the test's assertions have run.
			prompt.CancelAuthentication ();
		}

		static T Create<T> (string jniClassName, string signature, params JValue[] args) where T : global::Java.Lang.Object
		{
			return global::Java.Lang.Object.GetObject<T> (JNIEnv.CreateInstance (jniClassName, signature, args), JniHandleOwnership.TransferLocalRef);
		}

		static global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder NewBuilder ()
		{
			return Create<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> ("androidx/biometric/BiometricPrompt$PromptInfo$Builder", "()V");
		}

		/// <summary>
		/// The smallest valid prompt: a title and a negative button, with no device credential bit.
		/// </summary>
		static global::AndroidX.Biometric.BiometricPrompt.PromptInfo Info ()
		{
			return NewBuilder ().SetTitle ("Sign in").SetNegativeButtonText ("Use password").Build ();
		}

		// B1
		[Fact]
		public void PromptInfoReadsBackWhatWasSetAndNullStaysNull ()
		{
			// Mixes the Java String, string and ICharSequence overloads to check that each reaches
			// the same Java field and that nulls come back as null.
			var info = NewBuilder ()
				.SetTitle (new global::Java.Lang.String ("Sign in"))
				.SetSubtitle ((string) null)
				.SetDescription ((global::Java.Lang.ICharSequence) null)
				.SetNegativeButtonText ("Use password")
				.SetConfirmationRequired (false)
				.SetAllowedAuthenticators (15)
				.Build ();

			Assert.Equal ("Sign in", info.Title);
			Assert.Equal ("Sign in", info.TitleFormatted.ToString ());
			Assert.Null (info.Subtitle);
			Assert.Null (info.SubtitleFormatted);
			Assert.Null (info.Description);
			Assert.Equal ("Use password", info.NegativeButtonText);
			Assert.Equal ("Use password", info.NegativeButtonTextFormatted.ToString ());
			Assert.False (info.IsConfirmationRequired);
			Assert.False (info.IsDeviceCredentialAllowed);
			Assert.Equal (15, info.AllowedAuthenticators);
		}

		/// <summary>
		/// One row for each refusal: an empty title, no way out besides the sensor, and both a
		/// negative button and the device credential.
		/// </summary>
		[Theory]
		[InlineData ("", "Use password", false, "no title")]
		[InlineData ("Sign in", null, false, "needs a negative button text or the device credential")]
		[InlineData ("Sign in", "Use password", true, "has no negative button")]
		public void BuildIsRefusedWithTheJavaMessage (string title, string negative, bool deviceCredential, string message)
		{
			var builder = NewBuilder ().SetTitle (title).SetNegativeButtonText (negative).SetDeviceCredentialAllowed (deviceCredential);
			// Matched by substring, because the Java message is prefixed with the exception's
			// class name.
			Assert.Contains (message, Assert.ThrowsAny<Exception> (() => builder.Build ()).Message);
		}

		// B2
		[Theory]
		[InlineData ("javax/crypto/Cipher", "(Ljavax/crypto/Cipher;)V", "AES/GCM/NoPadding", "succeeded 2 AES/GCM/NoPadding")]
		[InlineData ("javax/crypto/Mac", "(Ljavax/crypto/Mac;)V", "HmacSHA256", "succeeded 2  HmacSHA256")]
		[InlineData ("java/security/Signature", "(Ljava/security/Signature;)V", "SHA256withECDSA", "succeeded 2   SHA256withECDSA")]
		public void EnrolledFingerSucceedsWithThePromptsCryptoObject (string algorithmClass, string signature, string algorithm, string heard)
		{
			// Builds the JCA object from its class name, so one test covers all three CryptoObject
			// constructors; the signature picks which constructor receives it.
			var holder = Create<global::Java.Lang.Object> (algorithmClass, "(Ljava/lang/String;)V", new JValue (new global::Java.Lang.String (algorithm)));
			var crypto = Create<global::AndroidX.Biometric.BiometricPrompt.CryptoObject> ("androidx/biometric/BiometricPrompt$CryptoObject", signature, new JValue (holder));

			prompt.Authenticate (Info (), crypto);
			Device.TouchSensor (true);
			// The second touch must add nothing, since a successful prompt is no longer shown.
			Device.TouchSensor (true);

			Assert.Equal (new [] { heard }, callback.Heard);
		}

		[Fact]
		public void UnknownFingerFailsAndLeavesThePromptOpen ()
		{
			prompt.Authenticate (Info ());
			// An unknown finger reports failure but leaves the prompt open, so the next touch
			// still succeeds.
			Device.TouchSensor (false);
			Device.TouchSensor (true);

			Assert.Equal (new [] { "failed", "succeeded 2" }, callback.Heard);
		}

		[Fact]
		public void NegativeButtonEndsThePromptWithError13 ()
		{
			prompt.Authenticate (Info ());
			Device.PressNegativeButton ();
			// The touch is not heard, so the button ended the prompt, and the error message is the
			// negative button's text.
			Device.TouchSensor (true);

			Assert.Equal (new [] { "error 13: Use password" }, callback.Heard);
		}

		[Fact]
		public void DeviceCredentialSucceedsOnlyWhereThePromptAllowsIt ()
		{
			// The first credential is ignored because Info() has a negative button and no 0x8000
			// bit. The second prompt replaces it, allows the credential and succeeds with type 1.
			prompt.Authenticate (Info ());
			Device.EnterDeviceCredential ();
			prompt.Authenticate (NewBuilder ().SetTitle ("Sign in").SetAllowedAuthenticators (0x8000).Build ());
			Device.EnterDeviceCredential ();

			Assert.Equal (new [] { "succeeded 1" }, callback.Heard);
		}

		// B3
		[Fact]
		public void CancelEndsThePromptWithError5 ()
		{
			prompt.Authenticate (Info ());
			prompt.CancelAuthentication ();
			// The second cancel adds no second error because the prompt is no longer shown.
			prompt.CancelAuthentication ();
			Device.TouchSensor (true);

			Assert.Equal (new [] { "error 5: Authentication was canceled" }, callback.Heard);
		}

		// B4
		[Fact]
		public void OverrideThatCallsBaseDoesNotLoop ()
		{
			// Called directly from managed code, each override reaches base once; Hear would throw
			// if base came back.
			callback.OnAuthenticationFailed ();
			callback.OnAuthenticationError (7, "direct");

			Assert.Equal (new [] { "failed", "error 7: direct" }, callback.Heard);
		}

		[Fact]
		public void JavaOnlyCallbackIsWrappedByTheInvoker ()
		{
			// This callback is created on the Java side with no managed subclass, so its peer is
			// the binding's invoker type. Its prompt's events must not reach the test's
			// RecordingCallback.
			var javaCallback = Create<global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback> ("androidx/biometric/BiometricPrompt$AuthenticationCallback", "()V");
			var javaPrompt = Create<global::AndroidX.Biometric.BiometricPrompt> ("androidx/biometric/BiometricPrompt", "(Landroidx/biometric/BiometricPrompt$AuthenticationCallback;)V", new JValue (javaCallback));

			javaCallback.OnAuthenticationFailed ();
			javaPrompt.Authenticate (Info ());
			Device.TouchSensor (true);

			Assert.Equal ("AuthenticationCallbackInvoker", javaCallback.GetType ().Name);
			Assert.Empty (callback.Heard);
		}
	}
}
