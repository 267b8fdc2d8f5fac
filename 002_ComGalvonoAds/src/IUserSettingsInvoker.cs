/*
 * Lets managed code call a Java UserSettings object through JNI, and lets Java call into a managed
 * IUserSettings through static callbacks. The constructor first checks the handle against the Java
 * interface type. It then keeps a global reference to the object's runtime class in class_ref.
 * Each getter or setter looks up its method ID against that class on first use and caches it in
 * its own field. Each Java-to-managed entry point finds the managed peer for the raw handle, calls
 * the matching member, and turns the result back into a local JNI handle. Dispose frees the class
 * reference before base disposal runs.
 */
using System;
using Android.Runtime;

namespace Com.Galvono.Ads {
	/// <summary>
	/// Maps this type to the Java interface name; DoNotGenerateAcw means no Java callable wrapper
	/// is produced for it.
	/// </summary>
	[Register ("com/galvono/ads/UserSettings", DoNotGenerateAcw=true)]

	internal class IUserSettingsInvoker : Java.Lang.Object, IUserSettings
	{

		/// <summary>
		/// Shared member table for the Java interface type. java_class_ref and JniPeerMembers read
		/// from it, while instance calls use class_ref.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/UserSettings", typeof (IUserSettingsInvoker));

		/// <summary>
		/// Class handle of the interface itself; Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface. Method IDs
		/// are resolved on it. This instance owns the reference and frees it in Dispose.
		/// </summary>
		private IntPtr class_ref;

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}



		/// <summary>
		/// Returns the concrete class, so base-class calls dispatch against the object's real type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle, creating one if needed and applying the given
		/// ownership mode.
		/// </summary>
		public static new global::Com.Galvono.Ads.IUserSettings GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a wrong handle is rejected before any wrapper
		/// state exists. For example, a java.lang.String handle throws InvalidCastException naming
		/// java.lang.String as the source type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle)!, "com.galvono.ads.UserSettings"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose from deleting the reference twice, because the
			// field is cleared right after.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		public IUserSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global reference so it lasts as long as this wrapper, and
			// the local one is deleted so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached across calls, so registering the native method reuses one wrapper. It is
		/// built on first request.
		/// </summary>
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
			// DoNotTransfer, because Java still owns the incoming this-reference during the
			// callback.
			global::Com.Galvono.Ads.IUserSettings __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Age);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet resolved. The ID is cached per instance because class_ref is per
		/// instance.
		/// </summary>
		IntPtr id_getAge;
		public Java.Lang.Integer? Age {
			get {
				if (id_getAge == IntPtr.Zero)
					id_getAge = JNIEnv.GetMethodID (class_ref, "getAge", "()Ljava/lang/Integer;");
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getAge), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Galvono.Ads.IUserSettings __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Gender);
		}
#pragma warning restore 0169

		IntPtr id_getGender;
		public global::Com.Galvono.Ads.UserSettingsGender? Gender {
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Lcom/galvono/ads/UserSettings$Gender;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.UserSettingsGender> (JNIEnv.CallObjectMethod (Handle, id_getGender), JniHandleOwnership.TransferLocalRef)!;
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
			global::Com.Galvono.Ads.IUserSettings __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a fresh Java string local reference that becomes the callback's
			// return value.
			return JNIEnv.NewString (__this.UserId);
		}
#pragma warning restore 0169

		IntPtr id_getUserId;
		public string? UserId {
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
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
		/// The int arrives as a plain JNI int with no conversion. The settings object returned by
		/// SetAge goes back to Java as a local handle, which keeps chained calls working.
		/// </summary>
		static IntPtr n_SetAge_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvono.Ads.IUserSettings __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetAge (p0));
		}
#pragma warning restore 0169

		IntPtr id_setAge_I;
		public unsafe global::Com.Galvono.Ads.IUserSettings? SetAge (int p0)
		{
			if (id_setAge_I == IntPtr.Zero)
				id_setAge_I = JNIEnv.GetMethodID (class_ref, "setAge", "(I)Lcom/galvono/ads/UserSettings;");
			// One stack-allocated argument slot holds the int for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns whatever object Java's setAge returns, wrapped as IUserSettings, so calls
			// can be chained.
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (JNIEnv.CallObjectMethod (Handle, id_setAge_I, __args), JniHandleOwnership.TransferLocalRef)!;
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
			global::Com.Galvono.Ads.IUserSettings __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The gender argument is borrowed from Java, so it is wrapped without taking
			// ownership.
			global::Com.Galvono.Ads.UserSettingsGender p0 = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.UserSettingsGender> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetGender (p0));
		}
#pragma warning restore 0169

		IntPtr id_setGender_Lcom_galvono_ads_UserSettings_Gender_;
		public unsafe global::Com.Galvono.Ads.IUserSettings? SetGender (global::Com.Galvono.Ads.UserSettingsGender? p0)
		{
			if (id_setGender_Lcom_galvono_ads_UserSettings_Gender_ == IntPtr.Zero)
				id_setGender_Lcom_galvono_ads_UserSettings_Gender_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Lcom/galvono/ads/UserSettings$Gender;)Lcom/galvono/ads/UserSettings;");
			JValue* __args = stackalloc JValue [1];
			// A null gender is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (JNIEnv.CallObjectMethod (Handle, id_setGender_Lcom_galvono_ads_UserSettings_Gender_, __args), JniHandleOwnership.TransferLocalRef)!;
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
			global::Com.Galvono.Ads.IUserSettings __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string handle stays owned by Java, so it is read without transfer.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetUserId (p0));
		}
#pragma warning restore 0169

		IntPtr id_setUserId_Ljava_lang_String_;
		public unsafe global::Com.Galvono.Ads.IUserSettings? SetUserId (string? p0)
		{
			if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/String;)Lcom/galvono/ads/UserSettings;");
			// A new local Java string is created for the argument. Its reference is released only
			// after the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Galvono.Ads.IUserSettings __ret = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.IUserSettings> (JNIEnv.CallObjectMethod (Handle, id_setUserId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
