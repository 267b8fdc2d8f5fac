/*
 * Wraps a Java ad-session configuration object for .NET. Its two static factories pass two Owner
 * objects, and optionally a boolean, to Java and wrap the configuration that comes back;
 * AdSession.CreateAdSession takes that result as its first argument. The two ownership flags and
 * ToJsonObject read from the Java object through virtual calls. Each of them also has a handler
 * getter and an n_ callback, so that when Java calls the method, an override in a managed subclass
 * is reached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Jalralia.Adsession
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSessionConfiguration']"
	[global::Android.Runtime.Register ("com/iab/omid/library/jalralia/adsession/AdSessionConfiguration", DoNotGenerateAcw=true)]
	public class AdSessionConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Member table for this Java class; both factories and all three instance calls resolve
		/// their JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/jalralia/adsession/AdSessionConfiguration", typeof (AdSessionConfiguration));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns that
		/// reference.
		/// </summary>
		protected AdSessionConfiguration (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSessionConfiguration']/method[@name='isNativeImpressionOwner' and count(parameter)=0]"
		public virtual unsafe bool IsNativeImpressionOwner {
			[Register ("isNativeImpressionOwner", "()Z", "GetIsNativeImpressionOwnerHandler")]
			get {
				// Virtual call through the member table, keyed by name and signature. Java
				// dispatch may come back into a managed override through
				// n_IsNativeImpressionOwner.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNativeImpressionOwner.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate; it is created once, on the first request for the handler.
		/// </summary>
		static Delegate? cb_isNativeImpressionOwner;
		static Delegate GetIsNativeImpressionOwnerHandler ()
		{
			if (cb_isNativeImpressionOwner == null)
				cb_isNativeImpressionOwner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNativeImpressionOwner);
			return cb_isNativeImpressionOwner;
		}

		/// <summary>
		/// Called from Java. Resolves the managed this without taking ownership and returns the
		/// override's value as the Java boolean result.
		/// </summary>
		static bool n_IsNativeImpressionOwner (nint jnienv, nint native__this)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNativeImpressionOwner;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSessionConfiguration']/method[@name='isNativeVideoEventsOwner' and count(parameter)=0]"
		public virtual unsafe bool IsNativeVideoEventsOwner {
			[Register ("isNativeVideoEventsOwner", "()Z", "GetIsNativeVideoEventsOwnerHandler")]
			get {
				// Same virtual-call path as IsNativeImpressionOwner, using the
				// isNativeVideoEventsOwner signature.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNativeVideoEventsOwner.()Z", this, null);
			}
		}

		static Delegate? cb_isNativeVideoEventsOwner;
		static Delegate GetIsNativeVideoEventsOwnerHandler ()
		{
			if (cb_isNativeVideoEventsOwner == null)
				cb_isNativeVideoEventsOwner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNativeVideoEventsOwner);
			return cb_isNativeVideoEventsOwner;
		}

		/// <summary>
		/// Java-side entry point for the video-events flag; it mirrors n_IsNativeImpressionOwner.
		/// </summary>
		static bool n_IsNativeVideoEventsOwner (nint jnienv, nint native__this)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNativeVideoEventsOwner;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSessionConfiguration']/method[@name='createAdSessionConfiguration' and count(parameter)=2 and parameter[1][@type='com.iab.omid.library.jalralia.adsession.Owner'] and parameter[2][@type='com.iab.omid.library.jalralia.adsession.Owner']]"
		[Register ("createAdSessionConfiguration", "(Lcom/iab/omid/library/jalralia/adsession/Owner;Lcom/iab/omid/library/jalralia/adsession/Owner;)Lcom/iab/omid/library/jalralia/adsession/AdSessionConfiguration;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration? CreateAdSessionConfiguration (global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner? p0, global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner? p1)
		{
			// The Owner handles go into slots 0 and 1. A null Owner is sent as a zero handle,
			// meaning Java null, and is not rejected on this side. The returned local reference is
			// transferred into the managed wrapper.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAdSessionConfiguration.(Lcom/iab/omid/library/jalralia/adsession/Owner;Lcom/iab/omid/library/jalralia/adsession/Owner;)Lcom/iab/omid/library/jalralia/adsession/AdSessionConfiguration;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSessionConfiguration']/method[@name='createAdSessionConfiguration' and count(parameter)=3 and parameter[1][@type='com.iab.omid.library.jalralia.adsession.Owner'] and parameter[2][@type='com.iab.omid.library.jalralia.adsession.Owner'] and parameter[3][@type='boolean']]"
		[Register ("createAdSessionConfiguration", "(Lcom/iab/omid/library/jalralia/adsession/Owner;Lcom/iab/omid/library/jalralia/adsession/Owner;Z)Lcom/iab/omid/library/jalralia/adsession/AdSessionConfiguration;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration? CreateAdSessionConfiguration (global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner? p0, global::Com.Iab.Omid.Library.Dralavel.Adsession.Owner? p1, bool p2)
		{
			try {
				// Same as the two-argument overload, plus the boolean in slot 2. The boolean is
				// passed by value, so only the two Owner objects need KeepAlive below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAdSessionConfiguration.(Lcom/iab/omid/library/jalralia/adsession/Owner;Lcom/iab/omid/library/jalralia/adsession/Owner;Z)Lcom/iab/omid/library/jalralia/adsession/AdSessionConfiguration;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSessionConfiguration']/method[@name='toJsonObject' and count(parameter)=0]"
		[Register ("toJsonObject", "()Lorg/json/JSONObject;", "GetToJsonObjectHandler")]
		public virtual unsafe global::Org.Json.JSONObject? ToJsonObject ()
		{
			// Calls toJsonObject on the Java object. The resulting local reference is handed to
			// the JSONObject wrapper, which releases it.
			const string __id = "toJsonObject.()Lorg/json/JSONObject;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toJsonObject;
		static Delegate GetToJsonObjectHandler ()
		{
			if (cb_toJsonObject == null)
				cb_toJsonObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonObject);
			return cb_toJsonObject;
		}

		/// <summary>
		/// Called from Java. Runs the managed ToJsonObject and returns a fresh local reference to
		/// Java, so the managed JSONObject keeps its own handle.
		/// </summary>
		static nint n_ToJsonObject (nint jnienv, nint native__this)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJsonObject ());
		}

	}
}
