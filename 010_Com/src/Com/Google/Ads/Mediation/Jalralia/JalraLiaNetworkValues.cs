namespace Com.Google.Ads.Mediation.Jalralia
{
    /// <summary>
    /// Binds the Java class of the same path; JalraLiaNetworkValuesConsts derives from it.
    /// </summary>
    [global::Android.Runtime.Register("com/google/ads/mediation/jalralia/JalraLiaNetworkValues", DoNotGenerateAcw = true)]
    public abstract class JalraLiaNetworkValues : global::Java.Lang.Object
    {
        internal JalraLiaNetworkValues()
        {
        }
    }
}
