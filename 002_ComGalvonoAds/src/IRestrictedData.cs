/*
 * Declares the C# view of the Java type com/galvono/ads/RestrictedData: a read-only source of user
 * and device details, privacy-scope flags, and checks on what may be sent. Properties bind to get-
 * or is-prefixed Java getters. Methods bind to can-prefixed checks, Context-taking getters and a
 * per-parameter block check. No setter is declared, so code holding this interface can only read.
 * When the object comes from Java, each call goes through IRestrictedDataInvoker across JNI.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.Versioning;

namespace Com.Galvono.Ads
{
    /// <summary>
    /// Bound to com/galvono/ads/RestrictedData. Several members share Java names with UserSettings
    /// and UserData, such as getAge and getUserId, but each Register attribute here points at this
    /// type's own invoker, IRestrictedDataInvoker.
    /// </summary>
    [global::Android.Runtime.Register("com/galvono/ads/RestrictedData", "", "Com.Galvono.Ads.IRestrictedDataInvoker")]
    public interface IRestrictedData : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Address, City, Country and Zip are plain Java String getters. Where IUserData has
        /// CountryId, this type has Country, which is bound to a different Java method, getCountry.
        /// </summary>
        string Address
        {
            [global::Android.Runtime.Register("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// Age is a boxed java.lang.Integer, so a missing age comes back as null rather than zero.
        /// IUserSettings.SetAge, by contrast, takes a primitive int.
        /// </summary>
        Integer Age
        {
            [global::Android.Runtime.Register("getAge", "()Ljava/lang/Integer;", "GetGetAgeHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        string City
        {
            [global::Android.Runtime.Register("getCity", "()Ljava/lang/String;", "GetGetCityHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        string Country
        {
            [global::Android.Runtime.Register("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// The "$" in "UserSettings$Gender" marks a nested Java class, bound in C# as
        /// UserSettingsGender. This interface therefore depends on that type too, just as
        /// IUserSettings does.
        /// </summary>
        UserSettingsGender Gender
        {
            [global::Android.Runtime.Register("getGender", "()Lcom/galvono/ads/UserSettings$Gender;", "GetGetGenderHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// Like every string member here, a null Java String comes back as a null C# string, so
        /// callers should test before use.
        /// </summary>
        string IabConsentString
        {
            [global::Android.Runtime.Register("getIabConsentString", "()Ljava/lang/String;", "GetGetIabConsentStringHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        /// <summary>
        /// Ifa, Ip and Ipv6 are separate string getters, so an IPv4 address and an IPv6 address are
        /// read independently and either may be null.
        /// </summary>
        string Ifa
        {
            [global::Android.Runtime.Register("getIfa", "()Ljava/lang/String;", "GetGetIfaHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        string Ip
        {
            [global::Android.Runtime.Register("getIp", "()Ljava/lang/String;", "GetGetIpHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        string Ipv6
        {
            [global::Android.Runtime.Register("getIpv6", "()Ljava/lang/String;", "GetGetIpv6Handler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// Unlike the boxed members, the is-prefixed flags use "()Z", a primitive boolean. They
        /// always yield true or false and never null.
        /// </summary>
        bool IsLimitAdTrackingEnabled
        {
            [global::Android.Runtime.Register("isLimitAdTrackingEnabled", "()Z", "GetIsLimitAdTrackingEnabledHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        bool IsUserAgeRestricted
        {
            [global::Android.Runtime.Register("isUserAgeRestricted", "()Z", "GetIsUserAgeRestrictedHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        bool IsUserCcpaProtected
        {
            [global::Android.Runtime.Register("isUserCcpaProtected", "()Z", "GetIsUserCcpaProtectedHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        /// <summary>
        /// Scope and protection are separate flags (IsUserInGdprScope versus IsUserGdprProtected).
        /// This interface does not relate them, so callers read each flag they rely on.
        /// </summary>
        bool IsUserGdprProtected
        {
            [global::Android.Runtime.Register("isUserGdprProtected", "()Z", "GetIsUserGdprProtectedHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        bool IsUserHasConsent
        {
            [global::Android.Runtime.Register("isUserHasConsent", "()Z", "GetIsUserHasConsentHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        bool IsUserInCcpaScope
        {
            [global::Android.Runtime.Register("isUserInCcpaScope", "()Z", "GetIsUserInCcpaScopeHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        bool IsUserInGdprScope
        {
            [global::Android.Runtime.Register("isUserInGdprScope", "()Z", "GetIsUserInGdprScopeHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// IsUserProtected is its own getter. Nothing declared here ties its value to the GDPR or
        /// CCPA flags.
        /// </summary>
        bool IsUserProtected
        {
            [global::Android.Runtime.Register("isUserProtected", "()Z", "GetIsUserProtectedHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        /// <summary>
        /// The C# name keeps the capital US from getUSPrivacyString.
        /// </summary>
        string USPrivacyString
        {
            [global::Android.Runtime.Register("getUSPrivacyString", "()Ljava/lang/String;", "GetGetUSPrivacyStringHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        string UserId
        {
            [global::Android.Runtime.Register("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        string Zip
        {
            [global::Android.Runtime.Register("getZip", "()Ljava/lang/String;", "GetGetZipHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// CanSendLocation and CanSendLocationType are separate "()Z" checks, and a true from one
        /// implies nothing about the other in this interface.
        /// </summary>
        [global::Android.Runtime.Register("canSendLocation", "()Z", "GetCanSendLocationHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
        bool CanSendLocation();


        [global::Android.Runtime.Register("canSendLocationType", "()Z", "GetCanSendLocationTypeHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
        bool CanSendLocationType();


        /// <summary>
        /// Takes no argument, so the answer rests on the implementing object's own state.
        /// </summary>
        [global::Android.Runtime.Register("canSendUserSettings", "()Z", "GetCanSendUserSettingsHandler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
        bool CanSendUserSettings();


        /// <summary>
        /// The JNI signature "(Landroid/content/Context;)Lcom/galvono/ads/ConnectionData;" fixes
        /// both the Context parameter and the return type.
        /// </summary>
        [global::Android.Runtime.Register("getConnectionData", "(Landroid/content/Context;)Lcom/galvono/ads/ConnectionData;", "GetGetConnectionData_Landroid_content_Context_Handler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
        ConnectionData GetConnectionData(Context p0);


        /// <summary>
        /// Like GetConnectionData and GetLocation, this needs an Android Context. The Java String
        /// result maps to a C# string that may be null.
        /// </summary>
        [global::Android.Runtime.Register("getHttpAgent", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetHttpAgent_Landroid_content_Context_Handler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
        string GetHttpAgent(Context p0);


        /// <summary>
        /// Returns ILocationData, which Java declares as com/galvono/ads/LocationData.
        /// </summary>
        [global::Android.Runtime.Register("getLocation", "(Landroid/content/Context;)Lcom/galvono/ads/LocationData;", "GetGetLocation_Landroid_content_Context_Handler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
        ILocationData GetLocation(Context p0);


        /// <summary>
        /// On a Java-backed object, the C# string is passed as a Java String, and
        /// "(Ljava/lang/String;)Z" returns a primitive boolean, never null.
        /// </summary>
        [global::Android.Runtime.Register("isParameterBlocked", "(Ljava/lang/String;)Z", "GetIsParameterBlocked_Ljava_lang_String_Handler:Com.Galvono.Ads.IRestrictedDataInvoker, Galvono.Ads.Sdk.Core")]
        bool IsParameterBlocked(string p0);
    }
}
