/*
 * Extends the interstitial callback interface with one more method, so an implementation must
 * supply all eight. OnAdRewarded receives the Java RewardItem through its bound C# type.
 */
namespace IO.Presage.Interstitial.Optinvideo;

[global::Android.Runtime.Register ("io/presage/interstitial/optinvideo/PresageOptinVideoCallback", "", "IO.Presage.Interstitial.Optinvideo.IPresageOptinVideoCallbackInvoker")]
public interface IPresageOptinVideoCallback : global::IO.Presage.Interstitial.IPresageInterstitialCallback {

	[global::Android.Runtime.Register ("onAdRewarded", "(Lio/presage/common/network/models/RewardItem;)V", "GetOnAdRewarded_Lio_presage_common_network_models_RewardItem_Handler:IO.Presage.Interstitial.Optinvideo.IPresageOptinVideoCallbackInvoker, Zenmedex.Fenratia")]
	void OnAdRewarded (global::IO.Presage.Common.Network.Models.RewardItem p0);

}
