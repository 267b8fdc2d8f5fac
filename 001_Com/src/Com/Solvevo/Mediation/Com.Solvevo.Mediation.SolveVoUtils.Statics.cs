/*
 * Adds the constructor and four static helpers that forward directly to static Java methods
 * through JNI. Object arguments are passed as their JNI handles, or as a null handle when they are
 * null, and each argument wrapper is kept alive until the call returns. Results come back as a
 * bool, an int, or a managed string converted from the returned Java string. No checks or
 * conversions run in C#; the Java methods do all of that work.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Java.Interop;
using Com.Solvevo.Mediation;

namespace Com.Solvevo.Mediation {
	public partial class SolveVoUtils {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvevo.mediation']/class[@name='SolveVoUtils']/constructor[@name='SolveVoUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SolveVoUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvevo.mediation']/class[@name='SolveVoUtils']/method[@name='androidManifestHasValidSdkKey' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("androidManifestHasValidSdkKey", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool AndroidManifestHasValidSdkKey (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null JNI reference, and the Java method decides how
				// to handle it.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// This is a static call through the class's member table, resolved by the method
				// name and signature in the string.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("androidManifestHasValidSdkKey.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// KeepAlive stops the collector from finalizing context, and so releasing its Java
				// reference, while the raw handle is still in use.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvevo.mediation']/class[@name='SolveVoUtils']/method[@name='retrieveZoneId' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("retrieveZoneId", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public static unsafe string RetrieveZoneId (global::Android.OS.Bundle serverParameters)
		{
			try {
				var __id = "retrieveZoneId.(Landroid/os/Bundle;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (serverParameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverParameters).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString turns the returned Java string into a managed string and releases the
				// local reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Bundle wrapper alive until the JNI call has finished with its handle.
				global::System.GC.KeepAlive (serverParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvevo.mediation']/class[@name='SolveVoUtils']/method[@name='shouldMuteAudio' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("shouldMuteAudio", "(Landroid/os/Bundle;)Z", "")]
		public static unsafe bool ShouldMuteAudio (global::Android.OS.Bundle networkExtras)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (networkExtras == null ? IntPtr.Zero : ((global::Java.Lang.Object) networkExtras).Handle);
				// The Java method reads the extras Bundle and returns its answer as a JNI boolean.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("shouldMuteAudio.(Landroid/os/Bundle;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (networkExtras);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solvevo.mediation']/class[@name='SolveVoUtils']/method[@name='toAdMobErrorCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("toAdMobErrorCode", "(I)I", "")]
		public static unsafe int ToAdMobErrorCode (int solvevoErrorCode)
		{
			// The only argument is an int, so no wrapper needs to be kept alive and there is no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (solvevoErrorCode);
			// The Java method maps the code, and its result is returned unchanged.
			var __rm = _members.StaticMethods.InvokeInt32Method ("toAdMobErrorCode.(I)I", __args);
			return __rm;
		}

	}
}
