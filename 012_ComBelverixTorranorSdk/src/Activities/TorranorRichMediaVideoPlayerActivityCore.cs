/*
 * Binds a Java activity class to C# over JNI, exposing two string constants, an overridable
 * initWindowFeatures hook and a static StartRichMediaIntent call. Managed calls reach Java through
 * _members by name and signature. Java calls to initWindowFeatures reach a managed override
 * through n_InitWindowFeatures, whose delegate is built once when first requested.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.Activities {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorRichMediaVideoPlayerActivityCore']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/activities/TorranorRichMediaVideoPlayerActivityCore", DoNotGenerateAcw=true)]
	public class TorranorRichMediaVideoPlayerActivityCore : global::Android.App.Activity {


		/// <summary>
		/// JNI handle of the Java class resolved by _members from its class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the reference passes to this
		/// wrapper.
		/// </summary>
		protected TorranorRichMediaVideoPlayerActivityCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches method IDs for this Java class under "name.signature" keys such as the __id
		/// strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/activities/TorranorRichMediaVideoPlayerActivityCore", typeof (TorranorRichMediaVideoPlayerActivityCore));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorRichMediaVideoPlayerActivityCore']/field[@name='VIDEO_CURRENT_POSITION']"
		[Register ("VIDEO_CURRENT_POSITION")]
		public const string VideoCurrentPosition = (string) "video_current_position";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorRichMediaVideoPlayerActivityCore']/field[@name='VIDEO_URL']"
		[Register ("VIDEO_URL")]
		public const string VideoUrl = (string) "video_url";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorRichMediaVideoPlayerActivityCore']/constructor[@name='TorranorRichMediaVideoPlayerActivityCore' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TorranorRichMediaVideoPlayerActivityCore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is activating a managed peer for an object Java
			// already made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass create its own Java counterpart class
				// instead of this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed call; the static field keeps it referenced while
		/// Java may use it.
		/// </summary>
		static Delegate cb_initWindowFeatures;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register connector of InitWindowFeatures; the runtime asks it for the
		/// delegate when a managed override must be hooked into Java.
		/// </summary>
		static Delegate GetInitWindowFeaturesHandler ()
		{
			if (cb_initWindowFeatures == null)
				cb_initWindowFeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitWindowFeatures);
			return cb_initWindowFeatures;
		}

		/// <summary>
		/// Entry point from Java; the activity is looked up without taking ownership of its
		/// reference, then the virtual call runs any managed override.
		/// </summary>
		static void n_InitWindowFeatures (IntPtr jnienv, IntPtr native__this)
		{
			TorranorRichMediaVideoPlayerActivityCore __this = global::Java.Lang.Object.GetObject<TorranorRichMediaVideoPlayerActivityCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitWindowFeatures ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorRichMediaVideoPlayerActivityCore']/method[@name='initWindowFeatures' and count(parameter)=0]"
		[Register ("initWindowFeatures", "()V", "GetInitWindowFeaturesHandler")]
		protected virtual unsafe void InitWindowFeatures ()
		{
			const string __id = "initWindowFeatures.()V";
			try {
				// null means no arguments, matching the "()V" signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.activities']/class[@name='TorranorRichMediaVideoPlayerActivityCore']/method[@name='startRichMediaIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("startRichMediaIntent", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool StartRichMediaIntent (global::Android.Content.Context? p0, string p1)
		{
			const string __id = "startRichMediaIntent.(Landroid/content/Context;Ljava/lang/String;)Z";
			// The C# string becomes a Java string local reference, which the JNI call needs as its
			// argument.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The JNI result arrives as a C# bool, following the Z return type in the
				// signature.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// The local string reference is freed even when the Java call throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

	}
}
