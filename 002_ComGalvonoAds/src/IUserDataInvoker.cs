/*
 * Wraps a Java object that implements com/galvono/ads/UserData so that managed code can read its
 * address, location, age, gender and user id fields and call its fluent setters through JNI. The
 * constructor first checks the handle against the interface class, then keeps a global reference
 * to the object's runtime class in class_ref. Each getter or setter looks up its JNI method ID on
 * that class the first time it runs and caches it in a per-instance field. The static n_ methods
 * go the other way, turning calls from Java into calls on a managed IUserData and returning JNI
 * handles. Dispose releases class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is generated. This type only wraps Java objects
	/// that already implement com/galvono/ads/UserData.
	/// </summary>
	[Register ("com/galvono/ads/UserData", DoNotGenerateAcw=true)]
	internal class IUserDataInvoker : Java.Lang.Object, IUserData {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the interface class.
		/// Every method ID lookup below resolves against it, and it stays valid until Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's runtime class held in class_ref rather than the interface class
		/// from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw JNI handle to its managed IUserData peer; transfer tells the runtime whether
		/// to take over the handle or leave it with the caller.
		/// </summary>
		public static new IUserData? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IUserData> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs inside the base-constructor argument list, before the instance
		/// exists. A handle whose object is not a UserData throws InvalidCastException before the
		/// base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.UserData"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it means a second Dispose skips
		/// the delete. It runs before base.Dispose, while the JNI environment for this peer is
		/// still usable.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Class reference for the UserData interface itself, read from _members at each use;
		/// Validate uses it only for the instanceof test.
		/// </summary>
		static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public IUserDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that becomes invalid when the current JNI
			// frame ends, so it is promoted to a global one before being stored. The local is then
			// deleted to free its slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAddress;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_GetAddress on first request and returns the same
		/// instance afterwards. Every Get...Handler method below follows this pattern.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// Handles a call from Java on an object backed by managed code. DoNotTransfer leaves
		/// native__this owned by the Java caller. The returned string is a new local reference that
		/// Java receives as the result.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			IUserData __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Address);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means getAddress has not yet been resolved for this instance. The getter fills it
		/// once, and later reads reuse the cached ID.
		/// </summary>
		IntPtr id_getAddress;
		public unsafe string Address {
			get {
				if (id_getAddress == IntPtr.Zero)
					id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the local reference returned by the Java
				// call once it has been converted to a managed string, so repeated reads do not
				// fill the local reference table.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAddress), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCity;
#pragma warning disable 0169
		static Delegate GetGetCityHandler ()
		{
			if (cb_getCity == null)
				cb_getCity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCity);
			return cb_getCity;
		}

		static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
		{
			IUserData __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.City);
		}
#pragma warning restore 0169

		IntPtr id_getCity;
		public unsafe string City {
			get {
				if (id_getCity == IntPtr.Zero)
					id_getCity = JNIEnv.GetMethodID (class_ref, "getCity", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCity), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCountryId;
#pragma warning disable 0169
		static Delegate GetGetCountryIdHandler ()
		{
			if (cb_getCountryId == null)
				cb_getCountryId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountryId);
			return cb_getCountryId;
		}

		static IntPtr n_GetCountryId (IntPtr jnienv, IntPtr native__this)
		{
			IUserData __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CountryId);
		}
#pragma warning restore 0169

		IntPtr id_getCountryId;
		public unsafe string CountryId {
			get {
				if (id_getCountryId == IntPtr.Zero)
					id_getCountryId = JNIEnv.GetMethodID (class_ref, "getCountryId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCountryId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getIp;
#pragma warning disable 0169
		static Delegate GetGetIpHandler ()
		{
			if (cb_getIp == null)
				cb_getIp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIp);
			return cb_getIp;
		}

		static IntPtr n_GetIp (IntPtr jnienv, IntPtr native__this)
		{
			IUserData __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Ip);
		}
#pragma warning restore 0169

		IntPtr id_getIp;
		public unsafe string Ip {
			get {
				if (id_getIp == IntPtr.Zero)
					id_getIp = JNIEnv.GetMethodID (class_ref, "getIp", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIp), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getIpv6;
#pragma warning disable 0169
		static Delegate GetGetIpv6Handler ()
		{
			if (cb_getIpv6 == null)
				cb_getIpv6 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIpv6);
			return cb_getIpv6;
		}

		static IntPtr n_GetIpv6 (IntPtr jnienv, IntPtr native__this)
		{
			IUserData __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Ipv6);
		}
#pragma warning restore 0169

		IntPtr id_getIpv6;
		public unsafe string Ipv6 {
			get {
				if (id_getIpv6 == IntPtr.Zero)
					id_getIpv6 = JNIEnv.GetMethodID (class_ref, "getIpv6", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIpv6), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getLat;
#pragma warning disable 0169
		static Delegate GetGetLatHandler ()
		{
			if (cb_getLat == null)
				cb_getLat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLat);
			return cb_getLat;
		}

		static IntPtr n_GetLat (IntPtr jnienv, IntPtr native__this)
		{
			IUserData __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java Float peer is handed back as a local JNI reference, matching the
			// ()Ljava/lang/Float; return type that Java expects.
			return JNIEnv.ToLocalJniHandle (__this.Lat);
		}
#pragma warning restore 0169

		IntPtr id_getLat;
		public unsafe Java.Lang.Float? Lat {
			get {
				if (id_getLat == IntPtr.Zero)
					id_getLat = JNIEnv.GetMethodID (class_ref, "getLat", "()Ljava/lang/Float;");
				// The boxed Java Float is wrapped as a managed Java.Lang.Float peer rather than
				// unboxed to a float, so the getter can return null.
				return Java.Lang.Object.GetObject<Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getLat), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLon;
#pragma warning disable 0169
		static Delegate GetGetLonHandler ()
		{
			if (cb_getLon == null)
				cb_getLon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLon);
			return cb_getLon;
		}

		static IntPtr n_GetLon (IntPtr jnienv, IntPtr native__this)
		{
			IUserData __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Lon);
		}
#pragma warning restore 0169

		IntPtr id_getLon;
		public unsafe Java.Lang.Float? Lon {
			get {
				if (id_getLon == IntPtr.Zero)
					id_getLon = JNIEnv.GetMethodID (class_ref, "getLon", "()Ljava/lang/Float;");
				return Java.Lang.Object.GetObject<Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getLon), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getZip;
#pragma warning disable 0169
		static Delegate GetGetZipHandler ()
		{
			if (cb_getZip == null)
				cb_getZip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetZip);
			return cb_getZip;
		}

		static IntPtr n_GetZip (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_GetAddress: the Zip string from the managed object becomes a new Java
			// string for the caller.
			IUserData __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Zip);
		}
#pragma warning restore 0169

		IntPtr id_getZip;
		public unsafe string Zip {
			get {
				if (id_getZip == IntPtr.Zero)
					id_getZip = JNIEnv.GetMethodID (class_ref, "getZip", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getZip), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getAge;
#pragma warning disable 0169
		static Delegate GetGetAgeHandler ()
		{
			if (cb_getAge == null)
				cb_getAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAge);
			return cb_getAge;
		}

		static IntPtr n_GetAge (IntPtr jnienv, IntPtr native__this)
		{
			// The IUserData peer is used through IUserSettings here, so IUserData must be
			// convertible to IUserSettings; Age and the members after it are read through that
			// type.
			IUserSettings __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Age);
		}
#pragma warning restore 0169

		IntPtr id_getAge;
		public unsafe Java.Lang.Integer? Age {
			get {
				if (id_getAge == IntPtr.Zero)
					id_getAge = JNIEnv.GetMethodID (class_ref, "getAge", "()Ljava/lang/Integer;");
				return Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getAge), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getGender;
#pragma warning disable 0169
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGender);
			return cb_getGender;
		}

		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			IUserSettings __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Gender);
		}
#pragma warning restore 0169

		IntPtr id_getGender;
		public unsafe UserSettingsGender? Gender {
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Lcom/galvono/ads/UserSettings$Gender;");
				return Java.Lang.Object.GetObject<UserSettingsGender> (JNIEnv.CallObjectMethod  (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUserId;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserId);
			return cb_getUserId;
		}

		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			IUserSettings __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserId);
		}
#pragma warning restore 0169

		IntPtr id_getUserId;
		public unsafe string UserId {
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				// UserId is read the same way as Address: cached method ID, CallObjectMethod, then
				// GetString taking over the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_setAge_I;
#pragma warning disable 0169
		static Delegate GetSetAge_IHandler ()
		{
			if (cb_setAge_I == null)
				cb_setAge_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetAge_I);
			return cb_setAge_I;
		}

		/// <summary>
		/// p0 arrives as a Java int and is passed straight to the managed SetAge. The IUserSettings
		/// it returns is handed back to Java as a local reference.
		/// </summary>
		static IntPtr n_SetAge_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IUserSettings __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetAge (p0));
		}
#pragma warning restore 0169

		IntPtr id_setAge_I;
		public unsafe IUserSettings? SetAge (int p0)
		{
			if (id_setAge_I == IntPtr.Zero)
				id_setAge_I = JNIEnv.GetMethodID (class_ref, "setAge", "(I)Lcom/galvono/ads/UserSettings;");
			// A one-slot argument array on the stack, valid only for the CallObjectMethod call on
			// the next lines.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_setAge_I, __args);
			// The Java setter returns a UserSettings, possibly the same object, which is wrapped
			// so that calls can be chained. TransferLocalRef hands the returned reference to the
			// wrapper.
			return Java.Lang.Object.GetObject<IUserSettings> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setGender_Lcom_galvono_ads_UserSettings_Gender_;
#pragma warning disable 0169
		static Delegate GetSetGender_Lcom_galvono_ads_UserSettings_Gender_Handler ()
		{
			if (cb_setGender_Lcom_galvono_ads_UserSettings_Gender_ == null)
				cb_setGender_Lcom_galvono_ads_UserSettings_Gender_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetGender_Lcom_galvono_ads_UserSettings_Gender_);
			return cb_setGender_Lcom_galvono_ads_UserSettings_Gender_;
		}

		static IntPtr n_SetGender_Lcom_galvono_ads_UserSettings_Gender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IUserSettings __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Gender argument is wrapped without taking ownership, because the Java caller
			// still holds native_p0.
			Com.Galvono.Ads.UserSettingsGender? p0 = Java.Lang.Object.GetObject<Com.Galvono.Ads.UserSettingsGender> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGender (p0));
		}
#pragma warning restore 0169

		IntPtr id_setGender_Lcom_galvono_ads_UserSettings_Gender_;
		public unsafe IUserSettings? SetGender (Com.Galvono.Ads.UserSettingsGender? p0)
		{
			if (id_setGender_Lcom_galvono_ads_UserSettings_Gender_ == IntPtr.Zero)
				id_setGender_Lcom_galvono_ads_UserSettings_Gender_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Lcom/galvono/ads/UserSettings$Gender;)Lcom/galvono/ads/UserSettings;");
			JValue* __args = stackalloc JValue [1];
			// JValue carries the Gender peer's JNI handle, so the Java method receives the same
			// Java object the managed wrapper refers to.
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_setGender_Lcom_galvono_ads_UserSettings_Gender_, __args);
			return Java.Lang.Object.GetObject<IUserSettings> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setUserId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setUserId_Ljava_lang_String_ == null)
				cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUserId_Ljava_lang_String_);
			return cb_setUserId_Ljava_lang_String_;
		}

		static IntPtr n_SetUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IUserSettings __this = GetObject<IUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; DoNotTransfer leaves native_p0 for the
			// Java caller to release.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetUserId (p0));
		}
#pragma warning restore 0169

		IntPtr id_setUserId_Ljava_lang_String_;
		public unsafe IUserSettings? SetUserId (string? p0)
		{
			if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/String;)Lcom/galvono/ads/UserSettings;");
			// A new local Java string is created for the argument. It must outlive the call, so it
			// is deleted only after CallObjectMethod returns and the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_setUserId_Ljava_lang_String_, __args);
			var __r = Java.Lang.Object.GetObject<IUserSettings> (__rm, JniHandleOwnership.TransferLocalRef)!;
			// Frees the argument string's local reference; without this, each SetUserId call would
			// leave one reference behind until the JNI frame ends.
			JNIEnv.DeleteLocalRef (native_p0);
			return __r;
		}

		/// <summary>
		/// Binds the JNI name com/galvono/ads/UserData to this managed type. JniPeerMembers,
		/// ThresholdType and java_class_ref all read from this single static instance.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/UserData", typeof (IUserDataInvoker));
	}
}
