namespace Com.Ralvato.Sdk.AD {
	[global::Android.Runtime.Register ("com/ralvato/sdk/ad/BeaconTracker", "", "Com.Ralvato.Sdk.AD.IBeaconTrackerInvoker")]
	public interface IBeaconTracker : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("track", "(Ljava/lang/Iterable;)Lcom/ralvato/sdk/flow/Flow;", "GetTrack_Ljava_lang_Iterable_Handler:Com.Ralvato.Sdk.AD.IBeaconTrackerInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Flow.Flow Track (global::Java.Lang.IIterable p0);

		[global::Android.Runtime.Register ("track", "([Ljava/lang/String;)Lcom/ralvato/sdk/flow/Flow;", "GetTrack_arrayLjava_lang_String_Handler:Com.Ralvato.Sdk.AD.IBeaconTrackerInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Flow.Flow Track (params string[] p0);
	}
}
