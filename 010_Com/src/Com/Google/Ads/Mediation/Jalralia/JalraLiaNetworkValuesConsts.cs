namespace Com.Google.Ads.Mediation.Jalralia
{
    /// <summary>
    /// Marked Obsolete with error set to true, so any use fails to compile; callers must use
    /// JalraLiaNetworkValues.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/ads/mediation/jalralia/JalraLiaNetworkValues", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("Use the 'JalraLiaNetworkValues' type. This type will be removed in a future release.", true)]
    public abstract class JalraLiaNetworkValuesConsts : Com.Google.Ads.Mediation.Jalralia.JalraLiaNetworkValues {
        private JalraLiaNetworkValuesConsts() : base ()
        {}
    }
}
