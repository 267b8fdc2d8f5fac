/*
 * Declares the C# view of the Java type com/galvono/ads/LocationData, which gives a device
 * location, its type, and separate latitude and longitude values. The properties map to Java
 * getters and the methods to obtain-prefixed Java methods. All of them go through
 * ILocationDataInvoker when the object comes from Java.
 */
using Android.Locations;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.Versioning;

namespace Com.Galvono.Ads
{
    /// <summary>
    /// Maps to the Java type com/galvono/ads/LocationData. ILocationDataInvoker is the connector
    /// type for instances that come from Java.
    /// </summary>
    [global::Android.Runtime.Register("com/galvono/ads/LocationData", "", "Com.Galvono.Ads.ILocationDataInvoker")]
    public interface ILocationData : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        Location DeviceLocation
        {
            [global::Android.Runtime.Register("getDeviceLocation", "()Landroid/location/Location;", "GetGetDeviceLocationHandler:Com.Galvono.Ads.ILocationDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }


        /// <summary>
        /// Java returns java.lang.Integer rather than int. The value therefore arrives as a boxed
        /// Java.Lang.Integer that can be null, not as a C# int.
        /// </summary>
        Integer DeviceLocationType
        {
            [global::Android.Runtime.Register("getDeviceLocationType", "()Ljava/lang/Integer;", "GetGetDeviceLocationTypeHandler:Com.Galvono.Ads.ILocationDataInvoker, Galvono.Ads.Sdk.Core")]
            get;
        }

        /// <summary>
        /// Latitude and longitude come back as boxed java.lang.Float ("()Ljava/lang/Float;").
        /// Callers must handle null before they read the float value.
        /// </summary>
        [global::Android.Runtime.Register("obtainLatitude", "()Ljava/lang/Float;", "GetObtainLatitudeHandler:Com.Galvono.Ads.ILocationDataInvoker, Galvono.Ads.Sdk.Core")]
        Float ObtainLatitude();


        [global::Android.Runtime.Register("obtainLocation", "()Landroid/location/Location;", "GetObtainLocationHandler:Com.Galvono.Ads.ILocationDataInvoker, Galvono.Ads.Sdk.Core")]
        Location ObtainLocation();

        [global::Android.Runtime.Register("obtainLongitude", "()Ljava/lang/Float;", "GetObtainLongitudeHandler:Com.Galvono.Ads.ILocationDataInvoker, Galvono.Ads.Sdk.Core")]
        Float ObtainLongitude();
    }
}
