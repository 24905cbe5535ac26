/*
 * Wraps the Java biometric prompt, letting C# start authentication with prompt settings,
 * optionally paired with a crypto object, and cancel it. Each call passes the existing handles of
 * its wrapper arguments straight to the Java method, sending IntPtr.Zero for null, and keeps those
 * wrappers alive until Java returns. The static n_ callbacks let Java invoke the same three
 * methods on a C# subclass, routing them through the virtual methods. None of the three methods
 * returns a value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Biometric {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt']"
	[Register ("androidx/biometric/BiometricPrompt", DoNotGenerateAcw=true)]
	public partial class BiometricPrompt : Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt']/method[@name='authenticate' and count(parameter)=1 and parameter[1][@type='androidx.biometric.BiometricPrompt.PromptInfo']]"
		[Register ("authenticate", "(Landroidx/biometric/BiometricPrompt$PromptInfo;)V", "GetAuthenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Handler")]
		public virtual unsafe void Authenticate (global::AndroidX.Biometric.BiometricPrompt.PromptInfo info)
		{
			// The one-argument key selects authenticate(PromptInfo) with no crypto object; the
			// signature in the key is what tells it apart from the two-argument overload.
			const string __id = "authenticate.(Landroidx/biometric/BiometricPrompt$PromptInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The existing handle of info is passed without making a new reference, so nothing
				// is deleted afterwards; a null info reaches Java as null.
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				// When this object is a C# subclass, Java.Interop calls the Java class's own
				// authenticate non-virtually, so an override calling base does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps info reachable until Java has returned, so its handle stays valid
				// throughout the call.
				global::System.GC.KeepAlive (info);
			}
		}

		static Delegate cb_authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_;
#pragma warning disable 0169
		static Delegate GetAuthenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Handler ()
		{
			if (cb_authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_ == null)
				cb_authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_);
			return cb_authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_;
		}

		/// <summary>
		/// Java-side entry: both handles are borrowed, and the virtual Authenticate runs so a C#
		/// override handles the call.
		/// </summary>
		static void n_Authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::AndroidX.Biometric.BiometricPrompt __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Biometric.BiometricPrompt.PromptInfo info = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.Authenticate (info);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='androidx.biometric.BiometricPrompt.PromptInfo'] and parameter[2][@type='androidx.biometric.BiometricPrompt.CryptoObject']]"
		[Register ("authenticate", "(Landroidx/biometric/BiometricPrompt$PromptInfo;Landroidx/biometric/BiometricPrompt$CryptoObject;)V", "GetAuthenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Landroidx_biometric_BiometricPrompt_CryptoObject_Handler")]
		public virtual unsafe void Authenticate (global::AndroidX.Biometric.BiometricPrompt.PromptInfo info, global::AndroidX.Biometric.BiometricPrompt.CryptoObject crypto)
		{
			// The signature lists PromptInfo then CryptoObject, matching the order of the two
			// argument slots filled below.
			const string __id = "authenticate.(Landroidx/biometric/BiometricPrompt$PromptInfo;Landroidx/biometric/BiometricPrompt$CryptoObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				// A null crypto is sent as IntPtr.Zero, the same way a null info is sent in the
				// first slot.
				__args [1] = new JniArgumentValue ((crypto == null) ? IntPtr.Zero : crypto.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the Java call has returned, whether it
				// completed or threw.
				global::System.GC.KeepAlive (info);
				global::System.GC.KeepAlive (crypto);
			}
		}

		static Delegate cb_authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Landroidx_biometric_BiometricPrompt_CryptoObject_;
#pragma warning disable 0169
		static Delegate GetAuthenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Landroidx_biometric_BiometricPrompt_CryptoObject_Handler ()
		{
			if (cb_authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Landroidx_biometric_BiometricPrompt_CryptoObject_ == null)
				cb_authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Landroidx_biometric_BiometricPrompt_CryptoObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Landroidx_biometric_BiometricPrompt_CryptoObject_);
			return cb_authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Landroidx_biometric_BiometricPrompt_CryptoObject_;
		}

		/// <summary>
		/// Java-side entry for the two-argument form; the info and crypto handles are borrowed and
		/// wrapped without taking ownership.
		/// </summary>
		static void n_Authenticate_Landroidx_biometric_BiometricPrompt_PromptInfo_Landroidx_biometric_BiometricPrompt_CryptoObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info, IntPtr native_crypto)
		{
			global::AndroidX.Biometric.BiometricPrompt __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Biometric.BiometricPrompt.PromptInfo info = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Biometric.BiometricPrompt.CryptoObject crypto = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.CryptoObject> (native_crypto, JniHandleOwnership.DoNotTransfer);
			__this.Authenticate (info, crypto);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt']/method[@name='cancelAuthentication' and count(parameter)=0]"
		[Register ("cancelAuthentication", "()V", "GetCancelAuthenticationHandler")]
		public virtual unsafe void CancelAuthentication ()
		{
			const string __id = "cancelAuthentication.()V";
			// No arguments, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_cancelAuthentication;
#pragma warning disable 0169
		static Delegate GetCancelAuthenticationHandler ()
		{
			if (cb_cancelAuthentication == null)
				cb_cancelAuthentication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAuthentication);
			return cb_cancelAuthentication;
		}

		/// <summary>
		/// Java-side entry for cancelAuthentication; it looks up the C# wrapper and calls the
		/// virtual method.
		/// </summary>
		static void n_CancelAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::AndroidX.Biometric.BiometricPrompt __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelAuthentication ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps an existing Java prompt object; the ownership flag decides whether the wrapper
		/// takes over native.
		/// </summary>
		protected BiometricPrompt (IntPtr native, JniHandleOwnership handle) : base (native, handle)
		{
		}

		 /// <summary>
		 /// Member table for the Java prompt class; it caches the method IDs behind all three __id
		 /// keys.
		 /// </summary>
		 static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/biometric/BiometricPrompt", typeof (BiometricPrompt));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// JNI class handle for the Java prompt class, read from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Java class handle and managed type for this binding level, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
