using Android.Runtime;

namespace Com.Zenmedex.Iab.Vast
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastRequestListener']"
    [Register ("com/zenmedex/iab/vast/VastRequestListener", "", "Com.Zenmedex.Iab.Vast.IVastRequestListenerInvoker")]
    public partial interface IVastRequestListener : global::Com.Zenmedex.Iab.Vast.IVastErrorListener, global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastRequestListener']/method[@name='onVastLoaded' and count(parameter)=1 and parameter[1][@type='com.zenmedex.iab.vast.VastRequest']]"
        [Register ("onVastLoaded", "(Lcom/zenmedex/iab/vast/VastRequest;)V", "GetOnVastLoaded_Lcom_zenmedex_iab_vast_VastRequest_Handler:Com.Zenmedex.Iab.Vast.IVastRequestListenerInvoker, Zenmedex.Iab")]
        void OnVastLoaded (global::Com.Zenmedex.Iab.Vast.VastRequest p0);
    }
}
