using System;
using Android.Runtime;
using Android.OS;

namespace Com.Zenmedex.Iab.Vast.Processor.Url
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.zenmedex.iab.vast.processor.url']/interface[@name='UrlProcessor']"
    [Register ("com/zenmedex/iab/vast/processor/url/UrlProcessor", "", "Com.Zenmedex.Iab.Vast.Processor.Url.IUrlProcessorInvoker")]
    public partial interface IUrlProcessor : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor.url']/interface[@name='UrlProcessor']/method[@name='prepare' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
        [Register ("prepare", "(Ljava/lang/String;Landroid/os/Bundle;)Ljava/lang/String;", "GetPrepare_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Zenmedex.Iab.Vast.Processor.Url.IUrlProcessorInvoker, Zenmedex.Iab")]
        string Prepare (string p0, global::Android.OS.Bundle p1);
    }
}
