/*
 * Read-only wrapper for the prompt settings a builder produces. Each Java getter is exposed as a
 * virtual property that calls it through _members; text getters return Java CharSequence values in
 * the ...Formatted properties, and matching string properties convert those with ToString, giving
 * null when Java returns null. The static n_ callbacks let Java read the same values from a C#
 * subclass, returning text as new local references. Every property read is a fresh JNI call, so
 * nothing is cached on the C# side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Biometric {
	public partial class BiometricPrompt {
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo']"
		[Register ("androidx/biometric/BiometricPrompt$PromptInfo", DoNotGenerateAcw=true)]
		public partial class PromptInfo : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo']/method[@name='getAllowedAuthenticators' and count(parameter)=0]"
			public virtual unsafe int AllowedAuthenticators {
				[Register ("getAllowedAuthenticators", "()I", "GetGetAllowedAuthenticatorsHandler")]
				get {
					// The authenticator flags come back as the raw int from
					// getAllowedAuthenticators, with no conversion.
					const string __id = "getAllowedAuthenticators.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Delegate cache for Java-side calls to getAllowedAuthenticators.
			/// </summary>
			static Delegate cb_getAllowedAuthenticators;
#pragma warning disable 0169
			static Delegate GetGetAllowedAuthenticatorsHandler ()
			{
				if (cb_getAllowedAuthenticators == null)
					cb_getAllowedAuthenticators = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAllowedAuthenticators);
				return cb_getAllowedAuthenticators;
			}

			/// <summary>
			/// Called from Java; returns the value of the virtual property so an override's value
			/// is what Java sees.
			/// </summary>
			static int n_GetAllowedAuthenticators (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.PromptInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AllowedAuthenticators;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo']/method[@name='getDescription' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.ICharSequence DescriptionFormatted {
				[Register ("getDescription", "()Ljava/lang/CharSequence;", "GetGetDescriptionHandler")]
				get {
					const string __id = "getDescription.()Ljava/lang/CharSequence;";
					// The returned CharSequence is wrapped as an ICharSequence that owns its local
					// reference; null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getDescription;
#pragma warning disable 0169
			static Delegate GetGetDescriptionHandler ()
			{
				if (cb_getDescription == null)
					cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
				return cb_getDescription;
			}

			static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.PromptInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// CharSequence.ToLocalJniHandle gives Java a new local reference to the text, or
				// IntPtr.Zero for null.
				return CharSequence.ToLocalJniHandle (__this.DescriptionFormatted);
			}
#pragma warning restore 0169

			public string Description {
				get {
					// Reads DescriptionFormatted twice when it is non-null, so two JNI calls are
					// made; a description of "Scan to continue" comes back as that C# string, and
					// a null description gives null.
					return DescriptionFormatted != null ? DescriptionFormatted.ToString () : null;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo']/method[@name='isConfirmationRequired' and count(parameter)=0]"
			public virtual unsafe bool IsConfirmationRequired {
				[Register ("isConfirmationRequired", "()Z", "GetIsConfirmationRequiredHandler")]
				get {
					const string __id = "isConfirmationRequired.()Z";
					// isConfirmationRequired returns a JNI boolean, read here as a C# bool.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			static Delegate cb_isConfirmationRequired;
#pragma warning disable 0169
			static Delegate GetIsConfirmationRequiredHandler ()
			{
				if (cb_isConfirmationRequired == null)
					cb_isConfirmationRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConfirmationRequired);
				return cb_isConfirmationRequired;
			}

			/// <summary>
			/// Java-side entry; returns the virtual property's value so a C# override is what Java
			/// sees.
			/// </summary>
			static bool n_IsConfirmationRequired (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.PromptInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsConfirmationRequired;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo']/method[@name='isDeviceCredentialAllowed' and count(parameter)=0]"
			public virtual unsafe bool IsDeviceCredentialAllowed {
				[Register ("isDeviceCredentialAllowed", "()Z", "GetIsDeviceCredentialAllowedHandler")]
				get {
					const string __id = "isDeviceCredentialAllowed.()Z";
					// Same boolean getter pattern as IsConfirmationRequired, for
					// isDeviceCredentialAllowed.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			static Delegate cb_isDeviceCredentialAllowed;
#pragma warning disable 0169
			static Delegate GetIsDeviceCredentialAllowedHandler ()
			{
				if (cb_isDeviceCredentialAllowed == null)
					cb_isDeviceCredentialAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDeviceCredentialAllowed);
				return cb_isDeviceCredentialAllowed;
			}

			static bool n_IsDeviceCredentialAllowed (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.PromptInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsDeviceCredentialAllowed;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo']/method[@name='getNegativeButtonText' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.ICharSequence NegativeButtonTextFormatted {
				[Register ("getNegativeButtonText", "()Ljava/lang/CharSequence;", "GetGetNegativeButtonTextHandler")]
				get {
					const string __id = "getNegativeButtonText.()Ljava/lang/CharSequence;";
					// Wraps the negative button text with ownership of the returned local
					// reference, or yields null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getNegativeButtonText;
#pragma warning disable 0169
			static Delegate GetGetNegativeButtonTextHandler ()
			{
				if (cb_getNegativeButtonText == null)
					cb_getNegativeButtonText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNegativeButtonText);
				return cb_getNegativeButtonText;
			}

			static IntPtr n_GetNegativeButtonText (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.PromptInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a new local reference to the button text, IntPtr.Zero for null.
				return CharSequence.ToLocalJniHandle (__this.NegativeButtonTextFormatted);
			}
#pragma warning restore 0169

			public string NegativeButtonText {
				get {
					// Converts the CharSequence to a C# string, reading the Java getter twice when
					// it is non-null; null stays null.
					return NegativeButtonTextFormatted != null ? NegativeButtonTextFormatted.ToString () : null;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo']/method[@name='getSubtitle' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.ICharSequence SubtitleFormatted {
				[Register ("getSubtitle", "()Ljava/lang/CharSequence;", "GetGetSubtitleHandler")]
				get {
					const string __id = "getSubtitle.()Ljava/lang/CharSequence;";
					// Wraps the subtitle with ownership of the returned local reference, or yields
					// null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getSubtitle;
#pragma warning disable 0169
			static Delegate GetGetSubtitleHandler ()
			{
				if (cb_getSubtitle == null)
					cb_getSubtitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubtitle);
				return cb_getSubtitle;
			}

			static IntPtr n_GetSubtitle (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.PromptInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return CharSequence.ToLocalJniHandle (__this.SubtitleFormatted);
			}
#pragma warning restore 0169

			public string Subtitle {
				get {
					// String form of the subtitle: null when Java has none, otherwise ToString of
					// the second getter call.
					return SubtitleFormatted != null ? SubtitleFormatted.ToString () : null;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo']/method[@name='getTitle' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.ICharSequence TitleFormatted {
				[Register ("getTitle", "()Ljava/lang/CharSequence;", "GetGetTitleHandler")]
				get {
					const string __id = "getTitle.()Ljava/lang/CharSequence;";
					// Wraps the title with ownership of the returned local reference, or yields
					// null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getTitle;
#pragma warning disable 0169
			static Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
				return cb_getTitle;
			}

			static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.PromptInfo __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return CharSequence.ToLocalJniHandle (__this.TitleFormatted);
			}
#pragma warning restore 0169

			public string Title {
				get {
					// String form of the title, built the same way as Description and Subtitle.
					return TitleFormatted != null ? TitleFormatted.ToString () : null;
				}
			}

			/// <summary>
			/// Wraps an existing Java prompt information object; the ownership flag decides whether
			/// the wrapper takes over native.
			/// </summary>
			protected PromptInfo (IntPtr native, JniHandleOwnership handle) : base (native, handle)
			{
			}

			 /// <summary>
			 /// Member table for the nested Java class; every __id in this class is resolved
			 /// against it.
			 /// </summary>
			 static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/biometric/BiometricPrompt$PromptInfo", typeof (PromptInfo));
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
