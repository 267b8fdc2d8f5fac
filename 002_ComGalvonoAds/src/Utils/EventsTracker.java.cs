/*
 * Exposes a Java event-tracking class to C# through JNI, along with its nested listener interface
 * and enum. Each public wrapper turns its arguments into JNI handles, calls the Java method
 * through the shared static _members table, and wraps the result as a managed peer. Each wrapper
 * is paired with a static n_ entry point and a lazily created delegate, so Java can call into a
 * managed subclass that overrides the method. Arrays passed as params are copied to Java before
 * the call and copied back afterwards. The listener has two bridges: an implementor that turns
 * Java callbacks into a .NET EventHandler, and an invoker that calls a Java listener from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker']"
	[global::Android.Runtime.Register ("com/galvono/ads/utils/EventsTracker", DoNotGenerateAcw=true)]
	public class EventsTracker : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle held by the static _members table, so every instance shares
		/// the same class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the object's real type. For a
		/// managed subclass it calls the Java implementation non-virtually, so an override that
		/// calls base does not re-enter itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether this wrapper takes ownership
		/// of the handle. No public constructor is shown, so callers get instances from Get or from
		/// Java.
		/// </summary>
		protected EventsTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the n_ entry point below. It starts null and is filled on the first
		/// request.
		/// </summary>
		static Delegate? cb_a_Landroid_content_Context_Lcom_galvono_ads_utils_EventsTracker_EventType_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of A(Context, EventType). The runtime asks for it when
		/// binding the Java method to a managed override, and the check-then-assign creates the
		/// delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetA_Landroid_content_Context_Lcom_galvono_ads_utils_EventsTracker_EventType_Handler ()
		{
			if (cb_a_Landroid_content_Context_Lcom_galvono_ads_utils_EventsTracker_EventType_ == null)
				cb_a_Landroid_content_Context_Lcom_galvono_ads_utils_EventsTracker_EventType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_A_Landroid_content_Context_Lcom_galvono_ads_utils_EventsTracker_EventType_);
			return cb_a_Landroid_content_Context_Lcom_galvono_ads_utils_EventsTracker_EventType_;
		}

		/// <summary>
		/// Java calls this when A(Context, EventType) runs on a managed subclass. The handles stay
		/// owned by Java (DoNotTransfer) and are only resolved to peers, a null Java argument still
		/// arrives as null because the ! only silences nullable warnings, and the returned
		/// JSONObject goes back as a new local reference, or a zero handle for null.
		/// </summary>
		static IntPtr n_A_Landroid_content_Context_Lcom_galvono_ads_utils_EventsTracker_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker.EventType> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? __ret = __this.A (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker']/method[@name='a' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvono.ads.utils.EventsTracker.EventType']]"
		[Register ("a", "(Landroid/content/Context;Lcom/galvono/ads/utils/EventsTracker$EventType;)Lorg/json/JSONObject;", "GetA_Landroid_content_Context_Lcom_galvono_ads_utils_EventsTracker_EventType_Handler")]
		public virtual unsafe global::Org.Json.JSONObject? A (global::Android.Content.Context? p0, global::Com.Galvono.Ads.Utils.EventsTracker.EventType? p1)
		{
			// The name plus JNI signature is the key _members uses to find and cache the Java
			// method ID. It must match the Java declaration exactly, or the lookup fails at call
			// time.
			const string __id = "a.(Landroid/content/Context;Lcom/galvono/ads/utils/EventsTracker$EventType;)Lorg/json/JSONObject;";
			try {
				// Arguments live on the stack for the call only. A null managed argument is passed
				// as a zero handle, which Java sees as null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// leaked in the JNI frame. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 and p1 reachable until the Java call has returned, so a finalizer
				// cannot release the handles they passed while Java is still using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for the A(AdType, EventType[]) callback, created on first request in the
		/// handler below.
		/// </summary>
		static Delegate? cb_a_Lcom_galvono_ads_AdType_arrayLcom_galvono_ads_utils_EventsTracker_EventType_;
#pragma warning disable 0169
		static Delegate GetA_Lcom_galvono_ads_AdType_arrayLcom_galvono_ads_utils_EventsTracker_EventType_Handler ()
		{
			if (cb_a_Lcom_galvono_ads_AdType_arrayLcom_galvono_ads_utils_EventsTracker_EventType_ == null)
				cb_a_Lcom_galvono_ads_AdType_arrayLcom_galvono_ads_utils_EventsTracker_EventType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_A_Lcom_galvono_ads_AdType_arrayLcom_galvono_ads_utils_EventsTracker_EventType_);
			return cb_a_Lcom_galvono_ads_AdType_arrayLcom_galvono_ads_utils_EventsTracker_EventType_;
		}

		/// <summary>
		/// Java calls this for the array overload of A. The Java array is copied into a new managed
		/// array, the override runs, and the elements are then copied back so any slots it replaced
		/// are visible to the Java caller.
		/// </summary>
		static int n_A_Lcom_galvono_ads_AdType_arrayLcom_galvono_ads_utils_EventsTracker_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = (Com.Galvono.Ads.Utils.EventsTracker.EventType[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Com.Galvono.Ads.Utils.EventsTracker.EventType));
			int __ret = __this.A (p0, p1);
			// A null Java array gives a null managed array, and then there is nothing to copy
			// back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker']/method[@name='a' and count(parameter)=2 and parameter[1][@type='com.galvono.ads.AdType'] and parameter[2][@type='com.galvono.ads.utils.EventsTracker.EventType...']]"
		[Register ("a", "(Lcom/galvono/ads/AdType;[Lcom/galvono/ads/utils/EventsTracker$EventType;)I", "GetA_Lcom_galvono_ads_AdType_arrayLcom_galvono_ads_utils_EventsTracker_EventType_Handler")]
		public virtual unsafe int A (global::Com.Galvono.Ads.AdType? p0, params global::Com.Galvono.Ads.Utils.EventsTracker.EventType[]? p1)
		{
			// Because p1 is params, A(type, e1, e2) reaches here with a two-element array, and
			// A(type) with an empty one rather than null.
			const string __id = "a.(Lcom/galvono/ads/AdType;[Lcom/galvono/ads/utils/EventsTracker$EventType;)I";
			// Creates a Java array holding the handles of p1's elements. This local reference is
			// owned here and released in the finally block.
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and release sit in finally, so they happen even when the Java method
				// throws. Elements the Java side replaced in the array show up in the caller's p1.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument A(EventType) callback.
		/// </summary>
		static Delegate? cb_a_Lcom_galvono_ads_utils_EventsTracker_EventType_;
#pragma warning disable 0169
		static Delegate GetA_Lcom_galvono_ads_utils_EventsTracker_EventType_Handler ()
		{
			if (cb_a_Lcom_galvono_ads_utils_EventsTracker_EventType_ == null)
				cb_a_Lcom_galvono_ads_utils_EventsTracker_EventType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_A_Lcom_galvono_ads_utils_EventsTracker_EventType_);
			return cb_a_Lcom_galvono_ads_utils_EventsTracker_EventType_;
		}

		/// <summary>
		/// Java-to-managed entry for A(EventType). It resolves the receiver and argument without
		/// taking ownership and returns the int unchanged, since primitives need no handle
		/// conversion.
		/// </summary>
		static int n_A_Lcom_galvono_ads_utils_EventsTracker_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker.EventType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.A (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker']/method[@name='a' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.utils.EventsTracker.EventType']]"
		[Register ("a", "(Lcom/galvono/ads/utils/EventsTracker$EventType;)I", "GetA_Lcom_galvono_ads_utils_EventsTracker_EventType_Handler")]
		public virtual unsafe int A (global::Com.Galvono.Ads.Utils.EventsTracker.EventType? p0)
		{
			// Same single-argument pattern as the wrappers above, but InvokeVirtualInt32Method
			// returns the Java int directly, so no result wrapping or reference release is needed.
			const string __id = "a.(Lcom/galvono/ads/utils/EventsTracker$EventType;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the B(EventType) callback.
		/// </summary>
		static Delegate? cb_b_Lcom_galvono_ads_utils_EventsTracker_EventType_;
#pragma warning disable 0169
		static Delegate GetB_Lcom_galvono_ads_utils_EventsTracker_EventType_Handler ()
		{
			if (cb_b_Lcom_galvono_ads_utils_EventsTracker_EventType_ == null)
				cb_b_Lcom_galvono_ads_utils_EventsTracker_EventType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_B_Lcom_galvono_ads_utils_EventsTracker_EventType_);
			return cb_b_Lcom_galvono_ads_utils_EventsTracker_EventType_;
		}

		/// <summary>
		/// Entry point for B on a managed subclass. The JSONObject result is returned to Java as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_B_Lcom_galvono_ads_utils_EventsTracker_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker.EventType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? __ret = __this.B (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker']/method[@name='b' and count(parameter)=1 and parameter[1][@type='com.galvono.ads.utils.EventsTracker.EventType']]"
		[Register ("b", "(Lcom/galvono/ads/utils/EventsTracker$EventType;)Lorg/json/JSONObject;", "GetB_Lcom_galvono_ads_utils_EventsTracker_EventType_Handler")]
		public virtual unsafe global::Org.Json.JSONObject? B (global::Com.Galvono.Ads.Utils.EventsTracker.EventType? p0)
		{
			// Only the name and return type differ from A(EventType): B returns an object, so the
			// result handle is wrapped and its local reference is taken over.
			const string __id = "b.(Lcom/galvono/ads/utils/EventsTracker$EventType;)Lorg/json/JSONObject;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/galvono/ads/utils/EventsTracker;", "")]
		public static unsafe global::Com.Galvono.Ads.Utils.EventsTracker? Get ()
		{
			// A static call has no receiver and no arguments, so null is passed for the argument
			// block. Since the constructor is protected, this is the public way shown to obtain an
			// instance.
			const string __id = "get.()Lcom/galvono/ads/utils/EventsTracker;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.EventsTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the GetEventCount callback.
		/// </summary>
		static Delegate? cb_getEventCount_Lcom_galvono_ads_utils_EventsTracker_EventType_arrayLcom_galvono_ads_AdType_;
#pragma warning disable 0169
		static Delegate GetGetEventCount_Lcom_galvono_ads_utils_EventsTracker_EventType_arrayLcom_galvono_ads_AdType_Handler ()
		{
			if (cb_getEventCount_Lcom_galvono_ads_utils_EventsTracker_EventType_arrayLcom_galvono_ads_AdType_ == null)
				cb_getEventCount_Lcom_galvono_ads_utils_EventsTracker_EventType_arrayLcom_galvono_ads_AdType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetEventCount_Lcom_galvono_ads_utils_EventsTracker_EventType_arrayLcom_galvono_ads_AdType_);
			return cb_getEventCount_Lcom_galvono_ads_utils_EventsTracker_EventType_arrayLcom_galvono_ads_AdType_;
		}

		/// <summary>
		/// Mirrors the array entry point of A: it copies the Java AdType array in, calls the
		/// override, copies changed elements back, and returns the int.
		/// </summary>
		static int n_GetEventCount_Lcom_galvono_ads_utils_EventsTracker_EventType_arrayLcom_galvono_ads_AdType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker.EventType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = (Com.Galvono.Ads.AdType[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (Com.Galvono.Ads.AdType));
			int __ret = __this.GetEventCount (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker']/method[@name='getEventCount' and count(parameter)=2 and parameter[1][@type='com.galvono.ads.utils.EventsTracker.EventType'] and parameter[2][@type='com.galvono.ads.AdType...']]"
		[Register ("getEventCount", "(Lcom/galvono/ads/utils/EventsTracker$EventType;[Lcom/galvono/ads/AdType;)I", "GetGetEventCount_Lcom_galvono_ads_utils_EventsTracker_EventType_arrayLcom_galvono_ads_AdType_Handler")]
		public virtual unsafe int GetEventCount (global::Com.Galvono.Ads.Utils.EventsTracker.EventType? p0, params global::Com.Galvono.Ads.AdType[]? p1)
		{
			// GetEventCount(EventType.Click) with no AdType values passes an empty array of length
			// 0, so the null-array branch below is not taken.
			const string __id = "getEventCount.(Lcom/galvono/ads/utils/EventsTracker$EventType;[Lcom/galvono/ads/AdType;)I";
			// The Java copy of the params array is a local reference owned by this method until
			// the finally block deletes it.
			var native_p1 = JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for the SubscribeEventsListener callback.
		/// </summary>
		static Delegate? cb_subscribeEventsListener_Ljava_lang_String_Lcom_galvono_ads_utils_EventsTracker_EventsListener_;
#pragma warning disable 0169
		static Delegate GetSubscribeEventsListener_Ljava_lang_String_Lcom_galvono_ads_utils_EventsTracker_EventsListener_Handler ()
		{
			if (cb_subscribeEventsListener_Ljava_lang_String_Lcom_galvono_ads_utils_EventsTracker_EventsListener_ == null)
				cb_subscribeEventsListener_Ljava_lang_String_Lcom_galvono_ads_utils_EventsTracker_EventsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SubscribeEventsListener_Ljava_lang_String_Lcom_galvono_ads_utils_EventsTracker_EventsListener_);
			return cb_subscribeEventsListener_Ljava_lang_String_Lcom_galvono_ads_utils_EventsTracker_EventsListener_;
		}

		/// <summary>
		/// Entry point for SubscribeEventsListener. The Java string is copied into a managed
		/// string, and the listener handle is resolved to an IEventsListener, an invoker if the
		/// object lives in Java.
		/// </summary>
		static void n_SubscribeEventsListener_Ljava_lang_String_Lcom_galvono_ads_utils_EventsTracker_EventsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker.IEventsListener> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SubscribeEventsListener (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker']/method[@name='subscribeEventsListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvono.ads.utils.EventsTracker.EventsListener']]"
		[Register ("subscribeEventsListener", "(Ljava/lang/String;Lcom/galvono/ads/utils/EventsTracker$EventsListener;)V", "GetSubscribeEventsListener_Ljava_lang_String_Lcom_galvono_ads_utils_EventsTracker_EventsListener_Handler")]
		public virtual unsafe void SubscribeEventsListener (string? p0, global::Com.Galvono.Ads.Utils.EventsTracker.IEventsListener? p1)
		{
			const string __id = "subscribeEventsListener.(Ljava/lang/String;Lcom/galvono/ads/utils/EventsTracker$EventsListener;)V";
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string's local reference is created here, so only it is deleted. p0
				// needs no KeepAlive because the managed string holds no Java handle.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static table that caches the class handle and the method and field IDs for every wrapper
		/// above. It is built once per type from the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/utils/EventsTracker", typeof (EventsTracker));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventsListener']"
		[Register ("com/galvono/ads/utils/EventsTracker$EventsListener", "", "Com.Galvono.Ads.Utils.EventsTracker/IEventsListenerInvoker")]
		public interface IEventsListener : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventsListener']/method[@name='onImpressionStored' and count(parameter)=2 and parameter[1][@type='com.galvono.ads.AdType'] and parameter[2][@type='java.lang.String']]"
			[Register ("onImpressionStored", "(Lcom/galvono/ads/AdType;Ljava/lang/String;)V", "GetOnImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_Handler:Com.Galvono.Ads.Utils.EventsTracker/IEventsListenerInvoker, Galvono.Ads.Sdk.Core")]
			void OnImpressionStored (global::Com.Galvono.Ads.AdType? p0, string? p1);
		}

		/// <summary>
		/// Carries the two arguments of a listener callback to EventHandler subscribers unchanged,
		/// as P0 and P1.
		/// </summary>
		public class EventsEventArgs : global::System.EventArgs
		{

			public EventsEventArgs (global::Com.Galvono.Ads.AdType? p0, string? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			public global::Com.Galvono.Ads.AdType? P0 {
				get { return p0; }
			}
			/// <summary>
			/// Set only by the constructor and exposed read-only through P0. P1 works the same way.
			/// </summary>
			global::Com.Galvono.Ads.AdType? p0;

			public string? P1 {
				get { return p1; }
			}
			string? p1;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventsListener']"
		[global::Android.Runtime.Register ("mono/com/galvono/ads/utils/EventsTracker_EventsListenerImplementor")]
		internal sealed class IEventsListenerImplementor : global::Java.Lang.Object, IEventsListener {

			/// <summary>
			/// Passed as the sender argument of every Handler invocation, so subscribers see the
			/// object that created this implementor.
			/// </summary>
			object sender;
			/// <summary>
			/// The Java object is created in two steps. StartCreateInstance allocates it and the
			/// base constructor binds this wrapper to the handle, then FinishCreateInstance runs
			/// the Java no-argument constructor, so the peer already exists if Java calls back
			/// during construction.
			/// </summary>
			public IEventsListenerImplementor (object sender) : base (JNIEnv.StartCreateInstance ("mono/com/galvono/ads/utils/EventsTracker_EventsListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<JValue> ());
				this.sender = sender;
			}

			/// <summary>
			/// Public multicast field: several handlers can be combined with +=, and each one is
			/// invoked in turn for every callback.
			/// </summary>
			public EventHandler<global::Com.Galvono.Ads.Utils.EventsTracker.EventsEventArgs>? Handler;
			public void OnImpressionStored (global::Com.Galvono.Ads.AdType? p0, string? p1)
			{
				// The handler is copied to a local first, so a concurrent removal between the null
				// check and the call cannot turn it into a null invocation.
				var __h = Handler;
				// With no handler attached, the callback is dropped and no event args are
				// allocated.
				if (__h != null)
					__h (sender, new global::Com.Galvono.Ads.Utils.EventsTracker.EventsEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true once every handler has been removed or none was ever added. It reads
			/// the field of the given instance only.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Galvono.Ads.Utils.EventsTracker.IEventsListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventsListener']"
		[Register ("com/galvono/ads/utils/EventsTracker$EventsListener", DoNotGenerateAcw=true)]
		internal class IEventsListenerInvoker : global::Java.Lang.Object, IEventsListener {

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, not the interface.
			/// Method IDs resolved against it match the actual class, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so lookups typed as this invoker return the existing or a
			/// new IEventsListener wrapper for the handle.
			/// </summary>
			public static new IEventsListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker.IEventsListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a handle that is not a listener throws
			/// InvalidCastException before any wrapper is bound. The message names both the real
			/// Java class and the interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.utils.EventsTracker.EventsListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once. Zeroing it makes a second Dispose skip the delete
			/// and not free the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			/// <summary>
			/// The local class reference is promoted to a global one so it outlives the current JNI
			/// frame, then the local reference is deleted to keep the frame's reference table
			/// small.
			/// </summary>
			public IEventsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for the listener callback named in the interface's Register
			/// attribute.
			/// </summary>
			static Delegate? cb_onImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_Handler ()
			{
				if (cb_onImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_ == null)
					cb_onImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_);
				return cb_onImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this when a managed listener such as IEventsListenerImplementor receives
			/// onImpressionStored. The string is copied into managed memory before dispatch.
			/// </summary>
			static void n_OnImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Galvono.Ads.Utils.EventsTracker.IEventsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.AdType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnImpressionStored (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache. It is looked up on the first call against this
			/// object's own class_ref and reused after that.
			/// </summary>
			IntPtr id_onImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_;
			public unsafe void OnImpressionStored (global::Com.Galvono.Ads.AdType? p0, string? p1)
			{
				if (id_onImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_ == IntPtr.Zero)
					id_onImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onImpressionStored", "(Lcom/galvono/ads/AdType;Ljava/lang/String;)V");
				// The string needs a Java copy for the call. Its local reference is deleted once
				// CallVoidMethod returns.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				// CallVoidMethod dispatches virtually on the Java object, so its own
				// onImpressionStored implementation runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onImpressionStored_Lcom_galvono_ads_AdType_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Hides the inherited table with one bound to the listener interface's Java type,
			/// which Validate and ThresholdType rely on.
			/// </summary>
			private static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/utils/EventsTracker$EventsListener", typeof (IEventsListenerInvoker));
			/// <summary>
			/// The interface class, shared by all invokers. Validate checks handles against it,
			/// while ThresholdClass uses each instance's concrete class_ref.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventType']"
		[global::Android.Runtime.Register ("com/galvono/ads/utils/EventsTracker$EventType", DoNotGenerateAcw=true)]
		public sealed class EventType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventType']/field[@name='Click']"
			[Register ("Click")]
			public static global::Com.Galvono.Ads.Utils.EventsTracker.EventType Click {
				// Each of the six constant properties reads its Java static field on every access
				// and wraps the returned local reference. The ! assumes the field is set, so the
				// result is treated as non-null.
				get {
					const string __id = "Click.Lcom/galvono/ads/utils/EventsTracker$EventType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.EventsTracker.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventType']/field[@name='Expired']"
			[Register ("Expired")]
			public static global::Com.Galvono.Ads.Utils.EventsTracker.EventType Expired {
				get {
					const string __id = "Expired.Lcom/galvono/ads/utils/EventsTracker$EventType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.EventsTracker.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventType']/field[@name='FailedToLoad']"
			[Register ("FailedToLoad")]
			public static global::Com.Galvono.Ads.Utils.EventsTracker.EventType FailedToLoad {
				get {
					const string __id = "FailedToLoad.Lcom/galvono/ads/utils/EventsTracker$EventType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.EventsTracker.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventType']/field[@name='Finish']"
			[Register ("Finish")]
			public static global::Com.Galvono.Ads.Utils.EventsTracker.EventType Finish {
				get {
					const string __id = "Finish.Lcom/galvono/ads/utils/EventsTracker$EventType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.EventsTracker.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventType']/field[@name='Impression']"
			[Register ("Impression")]
			public static global::Com.Galvono.Ads.Utils.EventsTracker.EventType Impression {
				get {
					const string __id = "Impression.Lcom/galvono/ads/utils/EventsTracker$EventType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.EventsTracker.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventType']/field[@name='InternalError']"
			[Register ("InternalError")]
			public static global::Com.Galvono.Ads.Utils.EventsTracker.EventType InternalError {
				get {
					const string __id = "InternalError.Lcom/galvono/ads/utils/EventsTracker$EventType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.EventsTracker.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Peer table for the nested Java enum class, used by the constant getters, ValueOf and
			/// Values.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/utils/EventsTracker$EventType", typeof (EventType));
			/// <summary>
			/// Hides the inherited member of the same name, so code in this type gets the enum's
			/// own Java class handle.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Internal, so outside code cannot make new values. Instances only come from wrapping
			/// the Java constants through the getters, ValueOf or Values.
			/// </summary>
			internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvono/ads/utils/EventsTracker$EventType;", "")]
			public static unsafe global::Com.Galvono.Ads.Utils.EventsTracker.EventType? ValueOf (string? p0)
			{
				// The name is copied to a Java string and passed to the static valueOf, which
				// matches the exact, case-sensitive constant name. ValueOf("Click") yields the
				// same Java constant as the Click property, and Java's enum valueOf throws
				// IllegalArgumentException for a name with no match.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/galvono/ads/utils/EventsTracker$EventType;";
				var native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.Utils.EventsTracker.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The Java copy of the name is released in finally, even when valueOf throws
					// for an unknown name.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvono.ads.utils']/class[@name='EventsTracker.EventType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/galvono/ads/utils/EventsTracker$EventType;", "")]
			public static unsafe global::Com.Galvono.Ads.Utils.EventsTracker.EventType[]? Values ()
			{
				// Fetches the Java array of constants in declaration order and copies it into a
				// new managed array. Taking over the local reference releases the Java array
				// handle, and changing the returned array does not affect Java.
				const string __id = "values.()[Lcom/galvono/ads/utils/EventsTracker$EventType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Galvono.Ads.Utils.EventsTracker.EventType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvono.Ads.Utils.EventsTracker.EventType));
			}
		}
	}
}
