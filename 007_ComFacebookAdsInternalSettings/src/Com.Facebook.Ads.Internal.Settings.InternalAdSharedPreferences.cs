/*
 * Binds the Java AdSharedPreferences class so C# can obtain a SharedPreferences object for a given
 * context through one static JNI call, GetSharedPreferences. The PrefsName constant is compiled
 * into C# callers and needs no Java call. The member table, constructors and threshold members
 * follow the same JNI pattern as AdInternalSettings, with one static _members table shared across
 * the type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads.Internal.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdSharedPreferences']"
	[global::Android.Runtime.Register ("com/facebook/ads/internal/settings/AdSharedPreferences", DoNotGenerateAcw=true)]
	public class AdSharedPreferences : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdSharedPreferences']/field[@name='PREFS_NAME']"
		[Register ("PREFS_NAME")]
		public const string PrefsName = (string) "FBAdPrefs";
		/// <summary>
		/// Shared by the class handle, the constructor and GetSharedPreferences to look up the Java
		/// class and method ids.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/internal/settings/AdSharedPreferences", typeof (AdSharedPreferences));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected AdSharedPreferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdSharedPreferences']/constructor[@name='AdSharedPreferences' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdSharedPreferences () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already set, so a wrapper that is
			// already bound does not get a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.settings']/class[@name='AdSharedPreferences']/method[@name='getSharedPreferences' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSharedPreferences", "(Landroid/content/Context;)Landroid/content/SharedPreferences;", "")]
		public static unsafe global::Android.Content.ISharedPreferences? GetSharedPreferences (global::Android.Content.Context? context)
		{
			// The id pairs the Java method name with its JNI signature: one Context in, a
			// SharedPreferences out.
			const string __id = "getSharedPreferences.(Landroid/content/Context;)Landroid/content/SharedPreferences;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as ISharedPreferences, and the wrapper takes ownership of
				// the returned local reference; the return type is nullable, so callers must allow
				// for null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the Java call has finished, so its
				// handle stays valid.
				GC.KeepAlive (context);
			}
		}

	}
}
