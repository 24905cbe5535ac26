/*
 * Wraps the Java biometric authentication callback so that C# code can both receive its three
 * events and forward them to Java. Each event has a public virtual method that, called from C#,
 * invokes the Java method with the same JNI name and signature through the shared _members table.
 * Each event also has a static n_ method that Java reaches through a cached delegate; it finds the
 * C# wrapper for the Java object and calls the virtual method, so a C# override runs. Arguments
 * cross as JNI handles, with any local reference made for a call deleted afterwards and the
 * argument wrappers kept alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Biometric {
	public partial class BiometricPrompt {
		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.AuthenticationCallback']"
		[Register ("androidx/biometric/BiometricPrompt$AuthenticationCallback", DoNotGenerateAcw=true)]
		public abstract partial class AuthenticationCallback : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.AuthenticationCallback']/method[@name='onAuthenticationError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence']]"
			[Register ("onAuthenticationError", "(ILjava/lang/CharSequence;)V", "GetOnAuthenticationError_ILjava_lang_CharSequence_Handler")]
			public virtual unsafe void OnAuthenticationError (int errorCode, global::Java.Lang.ICharSequence errorMessage)
			{
				// The key joins the Java method name and its JNI signature, (int, CharSequence)
				// returning void; _members looks the method up by this exact text, so it must
				// match the Java declaration character for character.
				const string __id = "onAuthenticationError.(ILjava/lang/CharSequence;)V";
				// Makes a new JNI local reference for the text, or IntPtr.Zero when errorMessage
				// is null; this method owns it until the finally block deletes it, whether or not
				// the Java call throws.
				IntPtr native_errorMessage = CharSequence.ToLocalJniHandle (errorMessage);
				try {
					// Two argument slots on the stack, in Java parameter order: the int code
					// first, then the text handle; they are valid only for the duration of this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (errorCode);
					__args [1] = new JniArgumentValue (native_errorMessage);
					// When this object's runtime type is a C# subclass rather than the bound type,
					// Java.Interop makes a non-virtual call to the Java class's own method, so an
					// override that calls base does not loop back into itself.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference made above; without this each call would use up
					// another slot in the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_errorMessage);
					// Keeps the caller's wrapper reachable until the Java call has returned, so it
					// cannot be finalized and its Java object released partway through the call.
					global::System.GC.KeepAlive (errorMessage);
				}
			}

			/// <summary>
			/// Overload for C# strings: null is passed on as null, otherwise the text is copied
			/// into a temporary Java string that is disposed once the call returns.
			/// </summary>
			public void OnAuthenticationError (int errorCode, string errorMessage)
			{
				global::Java.Lang.String jls_errorMessage = errorMessage == null ? null : new global::Java.Lang.String (errorMessage);
				OnAuthenticationError (errorCode, jls_errorMessage);
				jls_errorMessage?.Dispose ();
			}

			/// <summary>
			/// Delegate for calls coming from Java, created on first request and reused by every
			/// later lookup.
			/// </summary>
			static Delegate cb_onAuthenticationError_ILjava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Found by the name given as the third Register argument above; it supplies the
			/// delegate bound to onAuthenticationError for Java subclasses of this class.
			/// </summary>
			static Delegate GetOnAuthenticationError_ILjava_lang_CharSequence_Handler ()
			{
				if (cb_onAuthenticationError_ILjava_lang_CharSequence_ == null)
					cb_onAuthenticationError_ILjava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnAuthenticationError_ILjava_lang_CharSequence_);
				return cb_onAuthenticationError_ILjava_lang_CharSequence_;
			}

			/// <summary>
			/// Entry point from Java: both handles are borrowed from the JNI call (DoNotTransfer),
			/// so the wrappers made for them do not delete them; the call goes through the virtual
			/// method so a C# override receives the event.
			/// </summary>
			static void n_OnAuthenticationError_ILjava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, int errorCode, IntPtr native_errorMessage)
			{
				global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence errorMessage = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_errorMessage, JniHandleOwnership.DoNotTransfer);
				__this.OnAuthenticationError (errorCode, errorMessage);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.AuthenticationCallback']/method[@name='onAuthenticationFailed' and count(parameter)=0]"
			[Register ("onAuthenticationFailed", "()V", "GetOnAuthenticationFailedHandler")]
			public virtual unsafe void OnAuthenticationFailed ()
			{
				const string __id = "onAuthenticationFailed.()V";
				// No arguments, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_onAuthenticationFailed;
#pragma warning disable 0169
			static Delegate GetOnAuthenticationFailedHandler ()
			{
				if (cb_onAuthenticationFailed == null)
					cb_onAuthenticationFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAuthenticationFailed);
				return cb_onAuthenticationFailed;
			}

			/// <summary>
			/// Called from Java with only the object handle; it looks up the C# wrapper and raises
			/// the virtual OnAuthenticationFailed.
			/// </summary>
			static void n_OnAuthenticationFailed (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnAuthenticationFailed ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.AuthenticationCallback']/method[@name='onAuthenticationSucceeded' and count(parameter)=1 and parameter[1][@type='androidx.biometric.BiometricPrompt.AuthenticationResult']]"
			[Register ("onAuthenticationSucceeded", "(Landroidx/biometric/BiometricPrompt$AuthenticationResult;)V", "GetOnAuthenticationSucceeded_Landroidx_biometric_BiometricPrompt_AuthenticationResult_Handler")]
			public virtual unsafe void OnAuthenticationSucceeded (global::AndroidX.Biometric.BiometricPrompt.AuthenticationResult result)
			{
				const string __id = "onAuthenticationSucceeded.(Landroidx/biometric/BiometricPrompt$AuthenticationResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null result is sent to Java as IntPtr.Zero; otherwise the wrapper's
					// existing handle is passed without creating a new reference, so nothing needs
					// deleting afterwards.
					__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the result wrapper reachable until Java has returned, so its handle
					// stays valid during the call.
					global::System.GC.KeepAlive (result);
				}
			}

			static Delegate cb_onAuthenticationSucceeded_Landroidx_biometric_BiometricPrompt_AuthenticationResult_;
#pragma warning disable 0169
			static Delegate GetOnAuthenticationSucceeded_Landroidx_biometric_BiometricPrompt_AuthenticationResult_Handler ()
			{
				if (cb_onAuthenticationSucceeded_Landroidx_biometric_BiometricPrompt_AuthenticationResult_ == null)
					cb_onAuthenticationSucceeded_Landroidx_biometric_BiometricPrompt_AuthenticationResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAuthenticationSucceeded_Landroidx_biometric_BiometricPrompt_AuthenticationResult_);
				return cb_onAuthenticationSucceeded_Landroidx_biometric_BiometricPrompt_AuthenticationResult_;
			}

			/// <summary>
			/// Receives the result handle from Java, wraps it without taking ownership, and passes
			/// the wrapper to the virtual method.
			/// </summary>
			static void n_OnAuthenticationSucceeded_Landroidx_biometric_BiometricPrompt_AuthenticationResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
			{
				global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.AuthenticationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::AndroidX.Biometric.BiometricPrompt.AuthenticationResult result = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.AuthenticationResult> (native_result, JniHandleOwnership.DoNotTransfer);
				__this.OnAuthenticationSucceeded (result);
			}
#pragma warning restore 0169

			/// <summary>
			/// Wraps an existing Java object; handle says whether the new wrapper takes over the
			/// reference in native or leaves it with the caller.
			/// </summary>
			protected AuthenticationCallback (IntPtr native, JniHandleOwnership handle) : base (native, handle)
			{
			}

			 /// <summary>
			 /// Member table for this Java class: it caches the class reference and method IDs
			 /// under the __id keys and records AuthenticationCallback as the managed type used to
			 /// choose between virtual and non-virtual calls.
			 /// </summary>
			 static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/biometric/BiometricPrompt$AuthenticationCallback", typeof (AuthenticationCallback));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// JNI class handle for the Java class, read from the same member table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this binding
			/// level stands for, both taken from _members.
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
