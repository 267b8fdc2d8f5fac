/*
 * Declares the C# view of the Java type com/galvono/ads/UserSettings: three read-only getters for
 * age, gender and user id, and three setters that change them. The setters return IUserSettings.
 * When the object comes from Java, every member reaches it through IUserSettingsInvoker.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.Versioning;

namespace Com.Galvono.Ads
{
    /// <summary>
    /// Bound to com/galvono/ads/UserSettings. IUserData extends this interface.
    /// </summary>
    [global::Android.Runtime.Register("com/galvono/ads/UserSettings", "", "Com.Galvono.Ads.IUserSettingsInvoker")]
    public interface IUserSettings : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        Integer Age
        {
            [global::Android.Runtime.Register("getAge", "()Ljava/lang/Integer;", "GetGetAgeHandler:Com.Galvono.Ads.IUserSettingsInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        /// <summary>
        /// Gender uses the nested Java type UserSettings$Gender, bound as UserSettingsGender.
        /// SetGender takes that same type, so a value read here can be passed straight back.
        /// </summary>
        UserSettingsGender Gender
        {
            [global::Android.Runtime.Register("getGender", "()Lcom/galvono/ads/UserSettings$Gender;", "GetGetGenderHandler:Com.Galvono.Ads.IUserSettingsInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        string UserId
        {
            [global::Android.Runtime.Register("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler:Com.Galvono.Ads.IUserSettingsInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        /// <summary>
        /// Each setter returns a UserSettings (":)Lcom/galvono/ads/UserSettings;"), which lets
        /// calls be chained. setAge takes a primitive int "(I)", while the Age getter returns a
        /// boxed Integer that may be null.
        /// </summary>
        [global::Android.Runtime.Register("setAge", "(I)Lcom/galvono/ads/UserSettings;", "GetSetAge_IHandler:Com.Galvono.Ads.IUserSettingsInvoker, Galvono.Ads.Sdk.Core")]
        IUserSettings SetAge(int p0);


        /// <summary>
        /// The parameter's JNI type "Lcom/galvono/ads/UserSettings$Gender;" must match the getter's
        /// return type for the two to stay compatible.
        /// </summary>
        [global::Android.Runtime.Register("setGender", "(Lcom/galvono/ads/UserSettings$Gender;)Lcom/galvono/ads/UserSettings;", "GetSetGender_Lcom_galvono_ads_UserSettings_Gender_Handler:Com.Galvono.Ads.IUserSettingsInvoker, Galvono.Ads.Sdk.Core")]
        IUserSettings SetGender(UserSettingsGender p0);

        /// <summary>
        /// The C# string is passed as a Java String. The interface itself places no check on p0.
        /// </summary>
        [global::Android.Runtime.Register("setUserId", "(Ljava/lang/String;)Lcom/galvono/ads/UserSettings;", "GetSetUserId_Ljava_lang_String_Handler:Com.Galvono.Ads.IUserSettingsInvoker, Galvono.Ads.Sdk.Core")]
        IUserSettings SetUserId(string p0);
    }
}
