/*
 * Declares the C# face of a Java listener interface with one callback, onImpression, which
 * receives two strings and an ImpressionData object.
 */
using System;

namespace Com.Belverix.Torranor.Sdk.External {

	/// <summary>
	/// Java objects implementing this interface are wrapped by the invoker type named in the third
	/// argument.
	/// </summary>
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/OnGlobalImpressionDataListener", "", "Com.Belverix.Torranor.Sdk.External.IOnGlobalImpressionDataListenerInvoker")]
	public interface IOnGlobalImpressionDataListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/interface[@name='OnGlobalImpressionDataListener']/method[@name='onImpression' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.belverix.torranor.sdk.external.ImpressionData']]"
		[global::Android.Runtime.Register ("onImpression", "(Ljava/lang/String;Ljava/lang/String;Lcom/belverix/torranor/sdk/external/ImpressionData;)V", "GetOnImpression_Ljava_lang_String_Ljava_lang_String_Lcom_belverix_torranor_sdk_external_ImpressionData_Handler:Com.Belverix.Torranor.Sdk.External.IOnGlobalImpressionDataListenerInvoker, Belverix.SDK")]
		void OnImpression (string p0, string p1, global::Com.Belverix.Torranor.Sdk.External.ImpressionData p2);

	}
}
