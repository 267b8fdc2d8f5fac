/*
 * Adds the Builder's constructor and its two Java-backed methods. Each public method calls the
 * Java method with the same signature through the shared member table and wraps the reference it
 * returns. Each n_ method and its Get...Handler let Java call back into managed code, and the
 * handler delegate is created on first request and cached in a static field. SetMuteAudio returns
 * a Builder, so calls can be chained before Build produces the Bundle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Solvevo.Mediation;

namespace Com.Solvevo.Mediation {
	public partial class SolveVoExtras {
		public partial class Builder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvevo.mediation']/class[@name='SolveVoExtras.Builder']/constructor[@name='SolveVoExtras.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

#pragma warning disable 0169
			/// <summary>
			/// Holds the cached callback delegate for build; it stays null until GetBuildHandler
			/// first runs.
			/// </summary>
			static Delegate cb_build;
#pragma warning restore 0169

			/// <summary>
			/// Runs when Java invokes build on an object bound to a managed Builder. It finds that
			/// wrapper without taking ownership of the pointer, runs the managed Build, and returns
			/// the result to Java as a new local JNI reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				return Android.Runtime.JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Solvevo.Mediation.SolveVoExtras.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
			}
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				// The delegate is built once and reused on later requests.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvevo.mediation']/class[@name='SolveVoExtras.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Landroid/os/Bundle;", "GetBuildHandler")]
			public virtual unsafe global::Android.OS.Bundle Build ()
			{
				// The member table uses this Java name plus JNI signature to look up the method
				// ID.
				const string __id = "build.()Landroid/os/Bundle;";

				try {
					// build takes no arguments, so the argument array has length zero.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// The virtual invocation lets a Java override of build run.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned wrapper takes over the local reference, and a null Java result
					// gives a null Bundle.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

#pragma warning disable 0169
			static Delegate cb_setMuteAudio_Z;
#pragma warning restore 0169

			/// <summary>
			/// Does the same as n_Build for setMuteAudio, passing the Java boolean straight through
			/// to the managed override.
			/// </summary>
			static IntPtr n_SetMuteAudio_Z (IntPtr jnienv, IntPtr native__this, bool muteAudio)
			{
				return Android.Runtime.JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Solvevo.Mediation.SolveVoExtras.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetMuteAudio (muteAudio));
			}
#pragma warning disable 0169
			static Delegate GetSetMuteAudio_ZHandler ()
			{
				if (cb_setMuteAudio_Z == null)
					cb_setMuteAudio_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetMuteAudio_Z);
				return cb_setMuteAudio_Z;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solvevo.mediation']/class[@name='SolveVoExtras.Builder']/method[@name='setMuteAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMuteAudio", "(Z)Lcom/solvevo/mediation/SolveVoExtras$Builder;", "GetSetMuteAudio_ZHandler")]
			public virtual unsafe global::Com.Solvevo.Mediation.SolveVoExtras.Builder SetMuteAudio (bool muteAudio)
			{
				const string __id = "setMuteAudio.(Z)Lcom/solvevo/mediation/SolveVoExtras$Builder;";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The flag is the only argument, packed as a JNI boolean.
					__args [0] = new JniArgumentValue (muteAudio);
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned builder reference is mapped to a managed Builder wrapper, which
					// is what makes chained calls possible.
					return global::Java.Lang.Object.GetObject<global::Com.Solvevo.Mediation.SolveVoExtras.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
