/*
 * Wraps the Java builder for prompt settings: each setter passes one value to the matching Java
 * setter and returns a wrapper for the builder object Java hands back, so calls can be chained
 * before Build produces the prompt information object. Text setters come in two forms: one taking
 * a Java CharSequence, which makes and later deletes a local reference around the call, and one
 * taking a C# string, which first wraps the text in a temporary Java string. Integer and boolean
 * setters pass their value straight through a one-slot stack argument array. Static n_ callbacks
 * let Java invoke the same setters on a C# subclass, with results returned as new local
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Biometric {
	public partial class BiometricPrompt {
		public partial class PromptInfo {
			// Metadata.xml XPath class reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo.Builder']"
			[Register ("androidx/biometric/BiometricPrompt$PromptInfo$Builder", DoNotGenerateAcw=true)]
			public partial class Builder : global::Java.Lang.Object {
				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo.Builder']/method[@name='build' and count(parameter)=0]"
				[Register ("build", "()Landroidx/biometric/BiometricPrompt$PromptInfo;", "GetBuildHandler")]
				public virtual unsafe global::AndroidX.Biometric.BiometricPrompt.PromptInfo Build ()
				{
					// build takes no arguments and returns a local reference to the new
					// PromptInfo, which the wrapper takes over through TransferLocalRef.
					const string __id = "build.()Landroidx/biometric/BiometricPrompt$PromptInfo;";
					return global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Delegate for Java-side calls to build, created on first request and reused by
				/// every later lookup.
				/// </summary>
				static Delegate cb_build;
#pragma warning disable 0169
				/// <summary>
				/// Found by the name given as the third Register argument on Build.
				/// </summary>
				static Delegate GetBuildHandler ()
				{
					if (cb_build == null)
						cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
					return cb_build;
				}

				/// <summary>
				/// Java calls this on a C# subclass; the result of the virtual Build is turned into
				/// a fresh local reference, or IntPtr.Zero when it is null.
				/// </summary>
				static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
				{
					global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.Build ());
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo.Builder']/method[@name='setAllowedAuthenticators' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setAllowedAuthenticators", "(I)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;", "GetSetAllowedAuthenticators_IHandler")]
				public virtual unsafe global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetAllowedAuthenticators (int allowedAuthenticators)
				{
					// The key selects setAllowedAuthenticators taking one int and returning the
					// builder; the value is not checked here and is handed to Java exactly as
					// given.
					const string __id = "setAllowedAuthenticators.(I)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (allowedAuthenticators);
					// Wraps the builder Java returns, taking over its local reference; chaining
					// continues on that wrapper.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Delegate cache for Java-side calls to setAllowedAuthenticators.
				/// </summary>
				static Delegate cb_setAllowedAuthenticators_I;
#pragma warning disable 0169
				static Delegate GetSetAllowedAuthenticators_IHandler ()
				{
					if (cb_setAllowedAuthenticators_I == null)
						cb_setAllowedAuthenticators_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetAllowedAuthenticators_I);
					return cb_setAllowedAuthenticators_I;
				}

				/// <summary>
				/// Java-side entry: the int arrives by value, and the builder returned by the
				/// virtual setter goes back as a new local reference.
				/// </summary>
				static IntPtr n_SetAllowedAuthenticators_I (IntPtr jnienv, IntPtr native__this, int allowedAuthenticators)
				{
					global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.SetAllowedAuthenticators (allowedAuthenticators));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo.Builder']/method[@name='setConfirmationRequired' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setConfirmationRequired", "(Z)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;", "GetSetConfirmationRequired_ZHandler")]
				public virtual unsafe global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetConfirmationRequired (bool confirmationRequired)
				{
					// The key's Z marks a JNI boolean parameter, which the C# bool fills in the
					// single argument slot below.
					const string __id = "setConfirmationRequired.(Z)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (confirmationRequired);
					// Returns the builder Java yields, wrapped with ownership of its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}

				static Delegate cb_setConfirmationRequired_Z;
#pragma warning disable 0169
				static Delegate GetSetConfirmationRequired_ZHandler ()
				{
					if (cb_setConfirmationRequired_Z == null)
						cb_setConfirmationRequired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetConfirmationRequired_Z);
					return cb_setConfirmationRequired_Z;
				}

				/// <summary>
				/// Called from Java with the boolean by value; the virtual setter runs so an
				/// override sees it, and its builder result is returned as a new local reference.
				/// </summary>
				static IntPtr n_SetConfirmationRequired_Z (IntPtr jnienv, IntPtr native__this, bool confirmationRequired)
				{
					global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.SetConfirmationRequired (confirmationRequired));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo.Builder']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
				[Register ("setDescription", "(Ljava/lang/CharSequence;)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;", "GetSetDescription_Ljava_lang_CharSequence_Handler")]
				public virtual unsafe global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetDescription (global::Java.Lang.ICharSequence description)
				{
					const string __id = "setDescription.(Ljava/lang/CharSequence;)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;";
					// A new local reference for the description, or IntPtr.Zero when description
					// is null; it is owned by this method until the finally block deletes it.
					IntPtr native_description = CharSequence.ToLocalJniHandle (description);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_description);
						// The Java call and the wrapping of its result both complete inside the
						// try, so the argument reference is deleted only after Java has returned.
						return global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Runs on both normal return and exception, so the local reference never
						// outlives the call.
						JNIEnv.DeleteLocalRef (native_description);
						// Keeps the description wrapper reachable until after the Java call, so
						// its Java object cannot be released while in use.
						global::System.GC.KeepAlive (description);
					}
				}

				/// <summary>
				/// String overload: null is passed as a null CharSequence; otherwise the text is
				/// copied into a Java string, handed to the CharSequence overload, and the builder
				/// that overload returns is passed back.
				/// </summary>
				public global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetDescription (string description)
				{
					global::Java.Lang.String jls_description = description == null ? null : new global::Java.Lang.String (description);
					var __ret = SetDescription (jls_description);
					// Disposing drops only the C# side's reference to the temporary Java string;
					// if Java stored the text, its own reference keeps it alive.
					jls_description?.Dispose ();
					return __ret;
				}

				/// <summary>
				/// Delegate cache for Java-side calls to setDescription.
				/// </summary>
				static Delegate cb_setDescription_Ljava_lang_CharSequence_;
#pragma warning disable 0169
				static Delegate GetSetDescription_Ljava_lang_CharSequence_Handler ()
				{
					if (cb_setDescription_Ljava_lang_CharSequence_ == null)
						cb_setDescription_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDescription_Ljava_lang_CharSequence_);
					return cb_setDescription_Ljava_lang_CharSequence_;
				}

				/// <summary>
				/// The description handle is borrowed from the JNI frame (DoNotTransfer), so the
				/// wrapper built for it does not delete it.
				/// </summary>
				static IntPtr n_SetDescription_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
				{
					global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Java.Lang.ICharSequence description = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_description, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.SetDescription (description));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo.Builder']/method[@name='setDeviceCredentialAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setDeviceCredentialAllowed", "(Z)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;", "GetSetDeviceCredentialAllowed_ZHandler")]
				public virtual unsafe global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetDeviceCredentialAllowed (bool deviceCredentialAllowed)
				{
					// Same boolean pattern as SetConfirmationRequired, for
					// setDeviceCredentialAllowed.
					const string __id = "setDeviceCredentialAllowed.(Z)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (deviceCredentialAllowed);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}

				static Delegate cb_setDeviceCredentialAllowed_Z;
#pragma warning disable 0169
				static Delegate GetSetDeviceCredentialAllowed_ZHandler ()
				{
					if (cb_setDeviceCredentialAllowed_Z == null)
						cb_setDeviceCredentialAllowed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDeviceCredentialAllowed_Z);
					return cb_setDeviceCredentialAllowed_Z;
				}

				/// <summary>
				/// Java-side entry for setDeviceCredentialAllowed; routes through the virtual
				/// setter and returns its builder as a new local reference.
				/// </summary>
				static IntPtr n_SetDeviceCredentialAllowed_Z (IntPtr jnienv, IntPtr native__this, bool deviceCredentialAllowed)
				{
					global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.SetDeviceCredentialAllowed (deviceCredentialAllowed));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo.Builder']/method[@name='setNegativeButtonText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
				[Register ("setNegativeButtonText", "(Ljava/lang/CharSequence;)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;", "GetSetNegativeButtonText_Ljava_lang_CharSequence_Handler")]
				public virtual unsafe global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetNegativeButtonText (global::Java.Lang.ICharSequence negativeButtonText)
				{
					const string __id = "setNegativeButtonText.(Ljava/lang/CharSequence;)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;";
					// Local reference for the button text, IntPtr.Zero for null, deleted in the
					// finally block.
					IntPtr native_negativeButtonText = CharSequence.ToLocalJniHandle (negativeButtonText);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_negativeButtonText);
						// The result is wrapped before the finally block runs, so the builder
						// reference is taken over while the argument reference still exists.
						return global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Deletes the argument reference whether the Java call returned or threw.
						JNIEnv.DeleteLocalRef (native_negativeButtonText);
						global::System.GC.KeepAlive (negativeButtonText);
					}
				}

				/// <summary>
				/// For example, SetNegativeButtonText("Cancel") makes a Java string holding
				/// "Cancel", passes it to the CharSequence overload, disposes it, and returns the
				/// builder from that call.
				/// </summary>
				public global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetNegativeButtonText (string negativeButtonText)
				{
					global::Java.Lang.String jls_negativeButtonText = negativeButtonText == null ? null : new global::Java.Lang.String (negativeButtonText);
					var __ret = SetNegativeButtonText (jls_negativeButtonText);
					jls_negativeButtonText?.Dispose ();
					return __ret;
				}

				static Delegate cb_setNegativeButtonText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
				static Delegate GetSetNegativeButtonText_Ljava_lang_CharSequence_Handler ()
				{
					if (cb_setNegativeButtonText_Ljava_lang_CharSequence_ == null)
						cb_setNegativeButtonText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetNegativeButtonText_Ljava_lang_CharSequence_);
					return cb_setNegativeButtonText_Ljava_lang_CharSequence_;
				}

				/// <summary>
				/// Both incoming handles are borrowed; the wrapped text goes to the virtual setter
				/// and its builder result goes back to Java as a new local reference.
				/// </summary>
				static IntPtr n_SetNegativeButtonText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_negativeButtonText)
				{
					global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Java.Lang.ICharSequence negativeButtonText = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_negativeButtonText, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.SetNegativeButtonText (negativeButtonText));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo.Builder']/method[@name='setSubtitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
				[Register ("setSubtitle", "(Ljava/lang/CharSequence;)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;", "GetSetSubtitle_Ljava_lang_CharSequence_Handler")]
				public virtual unsafe global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetSubtitle (global::Java.Lang.ICharSequence subtitle)
				{
					const string __id = "setSubtitle.(Ljava/lang/CharSequence;)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;";
					// Local reference for the subtitle, or IntPtr.Zero when subtitle is null; the
					// finally block deletes it.
					IntPtr native_subtitle = CharSequence.ToLocalJniHandle (subtitle);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_subtitle);
						return global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_subtitle);
						// Keeps the subtitle wrapper alive until Java has returned.
						global::System.GC.KeepAlive (subtitle);
					}
				}

				/// <summary>
				/// String form of SetSubtitle: a temporary Java string wraps the text, is used for
				/// one call, and is disposed before the builder is returned.
				/// </summary>
				public global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetSubtitle (string subtitle)
				{
					global::Java.Lang.String jls_subtitle = subtitle == null ? null : new global::Java.Lang.String (subtitle);
					var __ret = SetSubtitle (jls_subtitle);
					jls_subtitle?.Dispose ();
					return __ret;
				}

				static Delegate cb_setSubtitle_Ljava_lang_CharSequence_;
#pragma warning disable 0169
				static Delegate GetSetSubtitle_Ljava_lang_CharSequence_Handler ()
				{
					if (cb_setSubtitle_Ljava_lang_CharSequence_ == null)
						cb_setSubtitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSubtitle_Ljava_lang_CharSequence_);
					return cb_setSubtitle_Ljava_lang_CharSequence_;
				}

				/// <summary>
				/// Java-side entry for setSubtitle; the subtitle handle is borrowed and the builder
				/// goes back as a new local reference.
				/// </summary>
				static IntPtr n_SetSubtitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subtitle)
				{
					global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Java.Lang.ICharSequence subtitle = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_subtitle, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.SetSubtitle (subtitle));
				}
#pragma warning restore 0169

				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.biometric']/class[@name='BiometricPrompt.PromptInfo.Builder']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
				[Register ("setTitle", "(Ljava/lang/CharSequence;)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;", "GetSetTitle_Ljava_lang_CharSequence_Handler")]
				public virtual unsafe global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetTitle (global::Java.Lang.ICharSequence title)
				{
					const string __id = "setTitle.(Ljava/lang/CharSequence;)Landroidx/biometric/BiometricPrompt$PromptInfo$Builder;";
					// Local reference for the title, or IntPtr.Zero for null, owned here until the
					// finally block.
					IntPtr native_title = CharSequence.ToLocalJniHandle (title);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_title);
						return global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_title);
						global::System.GC.KeepAlive (title);
					}
				}

				/// <summary>
				/// With a null title no Java string is created; the CharSequence overload then
				/// passes IntPtr.Zero, so Java receives null.
				/// </summary>
				public global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder SetTitle (string title)
				{
					global::Java.Lang.String jls_title = title == null ? null : new global::Java.Lang.String (title);
					var __ret = SetTitle (jls_title);
					jls_title?.Dispose ();
					return __ret;
				}

				static Delegate cb_setTitle_Ljava_lang_CharSequence_;
#pragma warning disable 0169
				static Delegate GetSetTitle_Ljava_lang_CharSequence_Handler ()
				{
					if (cb_setTitle_Ljava_lang_CharSequence_ == null)
						cb_setTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTitle_Ljava_lang_CharSequence_);
					return cb_setTitle_Ljava_lang_CharSequence_;
				}

				/// <summary>
				/// Java-side entry for setTitle, following the same borrowed-handle pattern as the
				/// other text setters.
				/// </summary>
				static IntPtr n_SetTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
				{
					global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Biometric.BiometricPrompt.PromptInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Java.Lang.ICharSequence title = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_title, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.SetTitle (title));
				}
#pragma warning restore 0169

				/// <summary>
				/// Wraps an existing Java builder; the ownership flag decides whether the wrapper
				/// takes over native.
				/// </summary>
				protected Builder (IntPtr native, JniHandleOwnership handle) : base (native, handle)
				{
				}

				/// <summary>
				/// Member table keyed by the doubly nested Java class name, with $ separating each
				/// nesting level; every __id in this class is resolved against it.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/biometric/BiometricPrompt$PromptInfo$Builder", typeof (Builder));
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}
				/// <summary>
				/// JNI class handle for the builder's Java class.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Java class handle and managed type for this binding level, read from _members.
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
}
