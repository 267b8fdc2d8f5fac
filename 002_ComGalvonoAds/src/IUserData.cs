/*
 * Declares the C# view of the Java type com/galvono/ads/UserData, which adds read-only address,
 * network and coordinate getters. Each getter binds through IUserDataInvoker, so a Java name such
 * as getCity resolves to this interface's handler and not to the one on IRestrictedData. All the
 * added members are getters, and none changes state.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.Versioning;

namespace Com.Galvono.Ads
{
    /// <summary>
    /// Bound to com/galvono/ads/UserData. It extends IUserSettings, so an implementation must also
    /// supply the age, gender, user id and setter members.
    /// </summary>
    [global::Android.Runtime.Register("com/galvono/ads/UserData", "", "Com.Galvono.Ads.IUserDataInvoker")]
    public interface IUserData : global::Com.Galvono.Ads.IUserSettings, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Address, City and Zip are plain strings, and a null Java String arrives as a null C#
        /// string.
        /// </summary>
        string Address
        {
            [global::Android.Runtime.Register("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler:Com.Galvono.Ads.IUserDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        string City
        {
            [global::Android.Runtime.Register("getCity", "()Ljava/lang/String;", "GetGetCityHandler:Com.Galvono.Ads.IUserDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// Named CountryId after getCountryId, unlike IRestrictedData's Country. The two are bound
        /// to different Java methods.
        /// </summary>
        string CountryId
        {
            [global::Android.Runtime.Register("getCountryId", "()Ljava/lang/String;", "GetGetCountryIdHandler:Com.Galvono.Ads.IUserDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// Ip and Ipv6 are independent strings, so either may be null while the other is set.
        /// </summary>
        string Ip
        {
            [global::Android.Runtime.Register("getIp", "()Ljava/lang/String;", "GetGetIpHandler:Com.Galvono.Ads.IUserDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        string Ipv6
        {
            [global::Android.Runtime.Register("getIpv6", "()Ljava/lang/String;", "GetGetIpv6Handler:Com.Galvono.Ads.IUserDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// Lat and Lon return boxed java.lang.Float, so either can be null. IRestrictedData has no
        /// such pair and instead returns an ILocationData from GetLocation, whose ObtainLatitude
        /// and ObtainLongitude are also boxed Floats.
        /// </summary>
        Float Lat
        {
            [global::Android.Runtime.Register("getLat", "()Ljava/lang/Float;", "GetGetLatHandler:Com.Galvono.Ads.IUserDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        Float Lon
        {
            [global::Android.Runtime.Register("getLon", "()Ljava/lang/Float;", "GetGetLonHandler:Com.Galvono.Ads.IUserDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        string Zip
        {
            [global::Android.Runtime.Register("getZip", "()Ljava/lang/String;", "GetGetZipHandler:Com.Galvono.Ads.IUserDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

    }
}
