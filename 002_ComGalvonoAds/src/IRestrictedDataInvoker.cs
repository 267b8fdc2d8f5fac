/*
 * Lets managed code call a Java object that implements the RestrictedData interface through JNI,
 * and lets Java call into a managed implementation of that interface. The constructor first checks
 * that the handle is an instance of the Java type, then keeps a global reference to the object's
 * runtime class. Each member looks up its JNI method ID against that class on first use and caches
 * it in an instance field. Object and string results come back as local references whose ownership
 * passes to the managed conversion. Each static n_ callback finds the managed peer behind the Java
 * this pointer, forwards to the interface member and turns the result back into a JNI value. The
 * Get...Handler methods build those callback delegates once and cache them in static fields, and
 * Dispose releases the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvono.Ads {

	/// <summary>
	/// Maps this managed type to the Java type name. DoNotGenerateAcw stops an Android callable
	/// wrapper from being produced, because this class only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvono/ads/RestrictedData", DoNotGenerateAcw=true)]
	internal class IRestrictedDataInvoker : global::Java.Lang.Object, global::Com.Galvono.Ads.IRestrictedData {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be a concrete
		/// implementing class rather than the interface. Every GetMethodID call uses it, so methods
		/// resolve on the actual class. It stays IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Raw handle of the interface class held by the shared _members. Validate uses it for its
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance returns the same static _members, which ties all wrappers of this type to
		/// one Java type description.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime base the per-instance runtime class instead of the interface class,
		/// matching the class that method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, so threshold dispatch treats this invoker as the
		/// managed peer type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reuses an existing managed peer for the handle when there is one, otherwise wraps it.
		/// The transfer argument decides whether the handle's reference is taken over or left with
		/// the caller.
		/// </summary>
		public static new global::Com.Galvono.Ads.IRestrictedData GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so the type check happens before the base class
		/// takes the handle. The exception message names the Java class the handle actually has.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// JNI IsInstanceOf also accepts subclasses and implementers, so any object
			// implementing the interface passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.RestrictedData"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only while it is non-zero and then zeroes it, so a second
		/// Dispose call skips the deletion instead of deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after the class reference held by this wrapper has been
			// released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by the time this body executes, so Handle refers to a confirmed
		/// instance of the interface.
		/// </summary>
		public IRestrictedDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference keeps the class usable for later method lookups
			// from any call.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped once the global one exists, so repeated construction
			// does not pile up local references.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that Java calls for getAddress. It is created on the first
		/// request and then shared by every instance.
		/// </summary>
		static Delegate cb_getAddress;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_L cast fixes the native shape: two pointer arguments (JNI environment
		/// and Java this) and a reference return. JNINativeWrapper.CreateDelegate wraps
		/// n_GetAddress for native registration.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// The Java caller owns native__this, so DoNotTransfer resolves the peer without taking
		/// over that reference. NewString copies the managed string into a new Java string handed
		/// back as the return value.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Address);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getAddress method ID. IntPtr.Zero means it has not been looked
		/// up yet.
		/// </summary>
		IntPtr id_getAddress;
		/// <summary>
		/// The lookup uses the descriptor "()Ljava/lang/String;", meaning no arguments and a String
		/// result.
		/// </summary>
		public unsafe string Address {
			get {
				if (id_getAddress == IntPtr.Zero)
					id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying the characters, so the reference is not leaked.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getAge. It uses the same reference-returning shape as
		/// the string getters.
		/// </summary>
		static Delegate cb_getAge;
#pragma warning disable 0169
		static Delegate GetGetAgeHandler ()
		{
			if (cb_getAge == null)
				cb_getAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAge);
			return cb_getAge;
		}

		/// <summary>
		/// Age is a Java object, not a primitive, so ToLocalJniHandle creates a fresh local
		/// reference for Java to receive.
		/// </summary>
		static IntPtr n_GetAge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Age);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for getAge, looked up on first read.
		/// </summary>
		IntPtr id_getAge;
		/// <summary>
		/// The result is a boxed Java Integer rather than a C# int, so the Java side can return no
		/// value at all.
		/// </summary>
		public unsafe global::Java.Lang.Integer Age {
			get {
				if (id_getAge == IntPtr.Zero)
					id_getAge = JNIEnv.GetMethodID (class_ref, "getAge", "()Ljava/lang/Integer;");
				// GetObject wraps the returned Integer reference and takes ownership of the local
				// reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAge), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getCity. It follows the same string-return path as
		/// getAddress.
		/// </summary>
		static Delegate cb_getCity;
#pragma warning disable 0169
		static Delegate GetGetCityHandler ()
		{
			if (cb_getCity == null)
				cb_getCity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCity);
			return cb_getCity;
		}

		static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.City);
		}
#pragma warning restore 0169

		IntPtr id_getCity;
		/// <summary>
		/// Lazy method-ID lookup followed by a String call, with the local reference released by
		/// GetString as in Address.
		/// </summary>
		public unsafe string City {
			get {
				if (id_getCity == IntPtr.Zero)
					id_getCity = JNIEnv.GetMethodID (class_ref, "getCity", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCity), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getCountry.
		/// </summary>
		static Delegate cb_getCountry;
#pragma warning disable 0169
		static Delegate GetGetCountryHandler ()
		{
			if (cb_getCountry == null)
				cb_getCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountry);
			return cb_getCountry;
		}

		static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Country);
		}
#pragma warning restore 0169

		IntPtr id_getCountry;
		/// <summary>
		/// Same String getter path as City. The descriptor must match the Java signature exactly,
		/// or GetMethodID fails on first read.
		/// </summary>
		public unsafe string Country {
			get {
				if (id_getCountry == IntPtr.Zero)
					id_getCountry = JNIEnv.GetMethodID (class_ref, "getCountry", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCountry), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getGender.
		/// </summary>
		static Delegate cb_getGender;
#pragma warning disable 0169
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGender);
			return cb_getGender;
		}

		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The gender value is a Java object, so a new local reference is produced for the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Gender);
		}
#pragma warning restore 0169

		IntPtr id_getGender;
		/// <summary>
		/// The descriptor names the nested Java class UserSettings$Gender, which the managed type
		/// UserSettingsGender wraps.
		/// </summary>
		public unsafe global::Com.Galvono.Ads.UserSettingsGender Gender {
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Lcom/galvono/ads/UserSettings$Gender;");
				// The returned reference is wrapped as a UserSettingsGender peer, and
				// TransferLocalRef hands ownership of the local reference to that conversion.
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.UserSettingsGender> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getIabConsentString.
		/// </summary>
		static Delegate cb_getIabConsentString;
#pragma warning disable 0169
		static Delegate GetGetIabConsentStringHandler ()
		{
			if (cb_getIabConsentString == null)
				cb_getIabConsentString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIabConsentString);
			return cb_getIabConsentString;
		}

		static IntPtr n_GetIabConsentString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IabConsentString);
		}
#pragma warning restore 0169

		IntPtr id_getIabConsentString;
		/// <summary>
		/// Reads the consent string through the same lazy-ID String call as the other string
		/// getters.
		/// </summary>
		public unsafe string IabConsentString {
			get {
				if (id_getIabConsentString == IntPtr.Zero)
					id_getIabConsentString = JNIEnv.GetMethodID (class_ref, "getIabConsentString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIabConsentString), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getIfa.
		/// </summary>
		static Delegate cb_getIfa;
#pragma warning disable 0169
		static Delegate GetGetIfaHandler ()
		{
			if (cb_getIfa == null)
				cb_getIfa = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIfa);
			return cb_getIfa;
		}

		static IntPtr n_GetIfa (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ifa);
		}
#pragma warning restore 0169

		IntPtr id_getIfa;
		/// <summary>
		/// String getter. Its method ID is cached separately from all other members, so each member
		/// pays the lookup once per instance.
		/// </summary>
		public unsafe string Ifa {
			get {
				if (id_getIfa == IntPtr.Zero)
					id_getIfa = JNIEnv.GetMethodID (class_ref, "getIfa", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIfa), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getIp.
		/// </summary>
		static Delegate cb_getIp;
#pragma warning disable 0169
		static Delegate GetGetIpHandler ()
		{
			if (cb_getIp == null)
				cb_getIp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIp);
			return cb_getIp;
		}

		static IntPtr n_GetIp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ip);
		}
#pragma warning restore 0169

		IntPtr id_getIp;
		/// <summary>
		/// String getter for getIp, resolved on class_ref like every other member.
		/// </summary>
		public unsafe string Ip {
			get {
				if (id_getIp == IntPtr.Zero)
					id_getIp = JNIEnv.GetMethodID (class_ref, "getIp", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIp), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getIpv6.
		/// </summary>
		static Delegate cb_getIpv6;
#pragma warning disable 0169
		static Delegate GetGetIpv6Handler ()
		{
			if (cb_getIpv6 == null)
				cb_getIpv6 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIpv6);
			return cb_getIpv6;
		}

		static IntPtr n_GetIpv6 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ipv6);
		}
#pragma warning restore 0169

		IntPtr id_getIpv6;
		/// <summary>
		/// String getter for getIpv6, kept apart from getIp with its own method ID.
		/// </summary>
		public unsafe string Ipv6 {
			get {
				if (id_getIpv6 == IntPtr.Zero)
					id_getIpv6 = JNIEnv.GetMethodID (class_ref, "getIpv6", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIpv6), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The _JniMarshal_PP_Z shape returns a JNI boolean instead of a reference, so no reference
		/// has to be created for the result.
		/// </summary>
		static Delegate cb_isLimitAdTrackingEnabled;
#pragma warning disable 0169
		static Delegate GetIsLimitAdTrackingEnabledHandler ()
		{
			if (cb_isLimitAdTrackingEnabled == null)
				cb_isLimitAdTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLimitAdTrackingEnabled);
			return cb_isLimitAdTrackingEnabled;
		}

		/// <summary>
		/// Returns the managed bool directly, with no reference management, because booleans are
		/// primitives in JNI.
		/// </summary>
		static bool n_IsLimitAdTrackingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLimitAdTrackingEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isLimitAdTrackingEnabled;
		/// <summary>
		/// The descriptor "()Z" declares a boolean return, matched by CallBooleanMethod.
		/// </summary>
		public unsafe bool IsLimitAdTrackingEnabled {
			get {
				if (id_isLimitAdTrackingEnabled == IntPtr.Zero)
					id_isLimitAdTrackingEnabled = JNIEnv.GetMethodID (class_ref, "isLimitAdTrackingEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isLimitAdTrackingEnabled);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isUserAgeRestricted, using the boolean shape.
		/// </summary>
		static Delegate cb_isUserAgeRestricted;
#pragma warning disable 0169
		static Delegate GetIsUserAgeRestrictedHandler ()
		{
			if (cb_isUserAgeRestricted == null)
				cb_isUserAgeRestricted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUserAgeRestricted);
			return cb_isUserAgeRestricted;
		}

		static bool n_IsUserAgeRestricted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserAgeRestricted;
		}
#pragma warning restore 0169

		IntPtr id_isUserAgeRestricted;
		/// <summary>
		/// Boolean getter with the same lazy ID and CallBooleanMethod path as
		/// IsLimitAdTrackingEnabled.
		/// </summary>
		public unsafe bool IsUserAgeRestricted {
			get {
				if (id_isUserAgeRestricted == IntPtr.Zero)
					id_isUserAgeRestricted = JNIEnv.GetMethodID (class_ref, "isUserAgeRestricted", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isUserAgeRestricted);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isUserCcpaProtected.
		/// </summary>
		static Delegate cb_isUserCcpaProtected;
#pragma warning disable 0169
		static Delegate GetIsUserCcpaProtectedHandler ()
		{
			if (cb_isUserCcpaProtected == null)
				cb_isUserCcpaProtected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUserCcpaProtected);
			return cb_isUserCcpaProtected;
		}

		static bool n_IsUserCcpaProtected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserCcpaProtected;
		}
#pragma warning restore 0169

		IntPtr id_isUserCcpaProtected;
		/// <summary>
		/// Boolean getter. The primitive return leaves no local reference to release.
		/// </summary>
		public unsafe bool IsUserCcpaProtected {
			get {
				if (id_isUserCcpaProtected == IntPtr.Zero)
					id_isUserCcpaProtected = JNIEnv.GetMethodID (class_ref, "isUserCcpaProtected", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isUserCcpaProtected);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isUserGdprProtected.
		/// </summary>
		static Delegate cb_isUserGdprProtected;
#pragma warning disable 0169
		static Delegate GetIsUserGdprProtectedHandler ()
		{
			if (cb_isUserGdprProtected == null)
				cb_isUserGdprProtected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUserGdprProtected);
			return cb_isUserGdprProtected;
		}

		static bool n_IsUserGdprProtected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserGdprProtected;
		}
#pragma warning restore 0169

		IntPtr id_isUserGdprProtected;
		/// <summary>
		/// Boolean getter resolved against the runtime class in class_ref.
		/// </summary>
		public unsafe bool IsUserGdprProtected {
			get {
				if (id_isUserGdprProtected == IntPtr.Zero)
					id_isUserGdprProtected = JNIEnv.GetMethodID (class_ref, "isUserGdprProtected", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isUserGdprProtected);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isUserHasConsent.
		/// </summary>
		static Delegate cb_isUserHasConsent;
#pragma warning disable 0169
		static Delegate GetIsUserHasConsentHandler ()
		{
			if (cb_isUserHasConsent == null)
				cb_isUserHasConsent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUserHasConsent);
			return cb_isUserHasConsent;
		}

		static bool n_IsUserHasConsent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserHasConsent;
		}
#pragma warning restore 0169

		IntPtr id_isUserHasConsent;
		/// <summary>
		/// Boolean getter for isUserHasConsent, with its own per-instance method ID.
		/// </summary>
		public unsafe bool IsUserHasConsent {
			get {
				if (id_isUserHasConsent == IntPtr.Zero)
					id_isUserHasConsent = JNIEnv.GetMethodID (class_ref, "isUserHasConsent", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isUserHasConsent);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isUserInCcpaScope.
		/// </summary>
		static Delegate cb_isUserInCcpaScope;
#pragma warning disable 0169
		static Delegate GetIsUserInCcpaScopeHandler ()
		{
			if (cb_isUserInCcpaScope == null)
				cb_isUserInCcpaScope = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUserInCcpaScope);
			return cb_isUserInCcpaScope;
		}

		static bool n_IsUserInCcpaScope (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserInCcpaScope;
		}
#pragma warning restore 0169

		IntPtr id_isUserInCcpaScope;
		/// <summary>
		/// Boolean getter for isUserInCcpaScope. Its ID field stays zero until the first read.
		/// </summary>
		public unsafe bool IsUserInCcpaScope {
			get {
				if (id_isUserInCcpaScope == IntPtr.Zero)
					id_isUserInCcpaScope = JNIEnv.GetMethodID (class_ref, "isUserInCcpaScope", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isUserInCcpaScope);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isUserInGdprScope.
		/// </summary>
		static Delegate cb_isUserInGdprScope;
#pragma warning disable 0169
		static Delegate GetIsUserInGdprScopeHandler ()
		{
			if (cb_isUserInGdprScope == null)
				cb_isUserInGdprScope = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUserInGdprScope);
			return cb_isUserInGdprScope;
		}

		static bool n_IsUserInGdprScope (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserInGdprScope;
		}
#pragma warning restore 0169

		IntPtr id_isUserInGdprScope;
		/// <summary>
		/// Boolean getter for isUserInGdprScope.
		/// </summary>
		public unsafe bool IsUserInGdprScope {
			get {
				if (id_isUserInGdprScope == IntPtr.Zero)
					id_isUserInGdprScope = JNIEnv.GetMethodID (class_ref, "isUserInGdprScope", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isUserInGdprScope);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isUserProtected.
		/// </summary>
		static Delegate cb_isUserProtected;
#pragma warning disable 0169
		static Delegate GetIsUserProtectedHandler ()
		{
			if (cb_isUserProtected == null)
				cb_isUserProtected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUserProtected);
			return cb_isUserProtected;
		}

		static bool n_IsUserProtected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserProtected;
		}
#pragma warning restore 0169

		IntPtr id_isUserProtected;
		/// <summary>
		/// Boolean getter for isUserProtected, following the shared lazy-lookup pattern.
		/// </summary>
		public unsafe bool IsUserProtected {
			get {
				if (id_isUserProtected == IntPtr.Zero)
					id_isUserProtected = JNIEnv.GetMethodID (class_ref, "isUserProtected", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isUserProtected);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getUSPrivacyString.
		/// </summary>
		static Delegate cb_getUSPrivacyString;
#pragma warning disable 0169
		static Delegate GetGetUSPrivacyStringHandler ()
		{
			if (cb_getUSPrivacyString == null)
				cb_getUSPrivacyString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUSPrivacyString);
			return cb_getUSPrivacyString;
		}

		static IntPtr n_GetUSPrivacyString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.USPrivacyString);
		}
#pragma warning restore 0169

		IntPtr id_getUSPrivacyString;
		/// <summary>
		/// String getter. GetString copies the result and frees the local reference.
		/// </summary>
		public unsafe string USPrivacyString {
			get {
				if (id_getUSPrivacyString == IntPtr.Zero)
					id_getUSPrivacyString = JNIEnv.GetMethodID (class_ref, "getUSPrivacyString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUSPrivacyString), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getUserId.
		/// </summary>
		static Delegate cb_getUserId;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserId);
			return cb_getUserId;
		}

		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserId);
		}
#pragma warning restore 0169

		IntPtr id_getUserId;
		/// <summary>
		/// String getter for getUserId.
		/// </summary>
		public unsafe string UserId {
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getZip, the last of the argument-free string getters.
		/// </summary>
		static Delegate cb_getZip;
#pragma warning disable 0169
		static Delegate GetGetZipHandler ()
		{
			if (cb_getZip == null)
				cb_getZip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetZip);
			return cb_getZip;
		}

		static IntPtr n_GetZip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Zip);
		}
#pragma warning restore 0169

		IntPtr id_getZip;
		/// <summary>
		/// String getter for getZip, with the same ownership handling as Address.
		/// </summary>
		public unsafe string Zip {
			get {
				if (id_getZip == IntPtr.Zero)
					id_getZip = JNIEnv.GetMethodID (class_ref, "getZip", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getZip), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to canSendLocation, using the boolean shape.
		/// </summary>
		static Delegate cb_canSendLocation;
#pragma warning disable 0169
		static Delegate GetCanSendLocationHandler ()
		{
			if (cb_canSendLocation == null)
				cb_canSendLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanSendLocation);
			return cb_canSendLocation;
		}

		/// <summary>
		/// Calls the managed interface method, not a property, and returns its bool straight to
		/// Java.
		/// </summary>
		static bool n_CanSendLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanSendLocation ();
		}
#pragma warning restore 0169

		IntPtr id_canSendLocation;
		/// <summary>
		/// Exposed as a method rather than a property, but it uses the same cached ID and boolean
		/// call as the getters.
		/// </summary>
		public unsafe bool CanSendLocation ()
		{
			if (id_canSendLocation == IntPtr.Zero)
				id_canSendLocation = JNIEnv.GetMethodID (class_ref, "canSendLocation", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canSendLocation);
		}

		/// <summary>
		/// Cached delegate for Java calls to canSendLocationType.
		/// </summary>
		static Delegate cb_canSendLocationType;
#pragma warning disable 0169
		static Delegate GetCanSendLocationTypeHandler ()
		{
			if (cb_canSendLocationType == null)
				cb_canSendLocationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanSendLocationType);
			return cb_canSendLocationType;
		}

		static bool n_CanSendLocationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanSendLocationType ();
		}
#pragma warning restore 0169

		IntPtr id_canSendLocationType;
		/// <summary>
		/// Boolean method with no arguments, so no argument array is built.
		/// </summary>
		public unsafe bool CanSendLocationType ()
		{
			if (id_canSendLocationType == IntPtr.Zero)
				id_canSendLocationType = JNIEnv.GetMethodID (class_ref, "canSendLocationType", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canSendLocationType);
		}

		/// <summary>
		/// Cached delegate for Java calls to canSendUserSettings.
		/// </summary>
		static Delegate cb_canSendUserSettings;
#pragma warning disable 0169
		static Delegate GetCanSendUserSettingsHandler ()
		{
			if (cb_canSendUserSettings == null)
				cb_canSendUserSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanSendUserSettings);
			return cb_canSendUserSettings;
		}

		static bool n_CanSendUserSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanSendUserSettings ();
		}
#pragma warning restore 0169

		IntPtr id_canSendUserSettings;
		/// <summary>
		/// Boolean method for canSendUserSettings.
		/// </summary>
		public unsafe bool CanSendUserSettings ()
		{
			if (id_canSendUserSettings == IntPtr.Zero)
				id_canSendUserSettings = JNIEnv.GetMethodID (class_ref, "canSendUserSettings", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canSendUserSettings);
		}

		/// <summary>
		/// _JniMarshal_PPL_L adds one reference argument, here the Context, to the environment and
		/// this pointers, and returns a reference.
		/// </summary>
		static Delegate cb_getConnectionData_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetConnectionData_Landroid_content_Context_Handler ()
		{
			if (cb_getConnectionData_Landroid_content_Context_ == null)
				cb_getConnectionData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConnectionData_Landroid_content_Context_);
			return cb_getConnectionData_Landroid_content_Context_;
		}

		/// <summary>
		/// Both this and the Context argument belong to the Java caller, so both are resolved with
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_GetConnectionData_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ConnectionData is an object, so a new local reference is made for the value returned
			// to Java.
			return JNIEnv.ToLocalJniHandle (__this.GetConnectionData (p0));
		}
#pragma warning restore 0169

		IntPtr id_getConnectionData_Landroid_content_Context_;
		/// <summary>
		/// The descriptor takes an android.content.Context and returns ConnectionData, matching the
		/// one-argument JValue array below.
		/// </summary>
		public unsafe global::Com.Galvono.Ads.ConnectionData GetConnectionData (global::Android.Content.Context? p0)
		{
			if (id_getConnectionData_Landroid_content_Context_ == IntPtr.Zero)
				id_getConnectionData_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getConnectionData", "(Landroid/content/Context;)Lcom/galvono/ads/ConnectionData;");
			// A one-element JValue array on the stack holds the single argument and needs no heap
			// allocation or cleanup.
			JValue* __args = stackalloc JValue [1];
			// A null Context is passed as IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned local reference is handed to GetObject, which wraps it as a
			// ConnectionData peer.
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.ConnectionData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConnectionData_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls to getHttpAgent, which takes a Context and returns a
		/// String.
		/// </summary>
		static Delegate cb_getHttpAgent_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetHttpAgent_Landroid_content_Context_Handler ()
		{
			if (cb_getHttpAgent_Landroid_content_Context_ == null)
				cb_getHttpAgent_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHttpAgent_Landroid_content_Context_);
			return cb_getHttpAgent_Landroid_content_Context_;
		}

		/// <summary>
		/// Resolves the peer and the Context, then converts the managed result to a new Java string
		/// for the return value.
		/// </summary>
		static IntPtr n_GetHttpAgent_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetHttpAgent (p0));
		}
#pragma warning restore 0169

		IntPtr id_getHttpAgent_Landroid_content_Context_;
		/// <summary>
		/// Builds the same one-argument array as GetConnectionData, but copies the result as a
		/// string.
		/// </summary>
		public unsafe string GetHttpAgent (global::Android.Content.Context? p0)
		{
			if (id_getHttpAgent_Landroid_content_Context_ == IntPtr.Zero)
				id_getHttpAgent_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getHttpAgent", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetString copies the returned Java string, and TransferLocalRef frees its local
			// reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHttpAgent_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls to getLocation.
		/// </summary>
		static Delegate cb_getLocation_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetLocation_Landroid_content_Context_Handler ()
		{
			if (cb_getLocation_Landroid_content_Context_ == null)
				cb_getLocation_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLocation_Landroid_content_Context_);
			return cb_getLocation_Landroid_content_Context_;
		}

		/// <summary>
		/// The location object returned by the managed implementation goes back to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetLocation_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLocation (p0));
		}
#pragma warning restore 0169

		IntPtr id_getLocation_Landroid_content_Context_;
		/// <summary>
		/// The Java signature returns the LocationData type, and the result is wrapped as the
		/// managed ILocationData interface. The return type is nullable, so Java may return no
		/// location.
		/// </summary>
		public unsafe global::Com.Galvono.Ads.ILocationData? GetLocation (global::Android.Content.Context? p0)
		{
			if (id_getLocation_Landroid_content_Context_ == IntPtr.Zero)
				id_getLocation_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getLocation", "(Landroid/content/Context;)Lcom/galvono/ads/LocationData;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetObject on an interface type yields a wrapper peer for the returned reference and
			// takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.ILocationData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocation_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// _JniMarshal_PPL_Z takes one reference argument, the parameter name string, and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_isParameterBlocked_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsParameterBlocked_Ljava_lang_String_Handler ()
		{
			if (cb_isParameterBlocked_Ljava_lang_String_ == null)
				cb_isParameterBlocked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsParameterBlocked_Ljava_lang_String_);
			return cb_isParameterBlocked_Ljava_lang_String_;
		}

		static bool n_IsParameterBlocked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvono.Ads.IRestrictedData __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IRestrictedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the Java string's characters without deleting the caller's
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsParameterBlocked (p0);
		}
#pragma warning restore 0169

		IntPtr id_isParameterBlocked_Ljava_lang_String_;
		/// <summary>
		/// The managed string has to become a Java string before the call, which adds a local
		/// reference this method must release.
		/// </summary>
		public unsafe bool IsParameterBlocked (string? p0)
		{
			if (id_isParameterBlocked_Ljava_lang_String_ == IntPtr.Zero)
				id_isParameterBlocked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isParameterBlocked", "(Ljava/lang/String;)Z");
			// NewString creates a local reference that stays valid for the call below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isParameterBlocked_Ljava_lang_String_, __args);
			// The argument's local reference is deleted only after CallBooleanMethod returns,
			// because Java uses it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Shared peer description that links the Java type name to this invoker. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/RestrictedData", typeof (IRestrictedDataInvoker));
	}
}
