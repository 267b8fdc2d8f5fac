namespace Com.Zenmedex.Iab.Mraid {
	[global::Android.Runtime.Register ("com/zenmedex/iab/mraid/MRAIDInterstitialListener", "", "Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListenerInvoker")]
	public partial interface IMRAIDInterstitialListener : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("mraidInterstitialHide", "(Lcom/zenmedex/iab/mraid/MRAIDInterstitial;)V", "GetMraidInterstitialHide_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_Handler:Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListenerInvoker, Zenmedex.Iab")]
		void MraidInterstitialHide (global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0);

		[global::Android.Runtime.Register ("mraidInterstitialLoaded", "(Lcom/zenmedex/iab/mraid/MRAIDInterstitial;)V", "GetMraidInterstitialLoaded_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_Handler:Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListenerInvoker, Zenmedex.Iab")]
		void MraidInterstitialLoaded (global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0);

		[global::Android.Runtime.Register ("mraidInterstitialNoFill", "(Lcom/zenmedex/iab/mraid/MRAIDInterstitial;)V", "GetMraidInterstitialNoFill_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_Handler:Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListenerInvoker, Zenmedex.Iab")]
		void MraidInterstitialNoFill (global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0);

		[global::Android.Runtime.Register ("mraidInterstitialShow", "(Lcom/zenmedex/iab/mraid/MRAIDInterstitial;)V", "GetMraidInterstitialShow_Lcom_zenmedex_iab_mraid_MRAIDInterstitial_Handler:Com.Zenmedex.Iab.Mraid.IMRAIDInterstitialListenerInvoker, Zenmedex.Iab")]
		void MraidInterstitialShow (global::Com.Zenmedex.Iab.Mraid.MRAIDInterstitial p0);
	}
}
