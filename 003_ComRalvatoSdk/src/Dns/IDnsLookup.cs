namespace Com.Ralvato.Sdk.Dns {
	[global::Android.Runtime.Register ("com/ralvato/sdk/dns/DnsLookup", "", "Com.Ralvato.Sdk.Dns.IDnsLookupInvoker")]
	public interface IDnsLookup : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("blockingTxt", "(Ljava/lang/String;)Ljava/util/List;", "GetBlockingTxt_Ljava_lang_String_Handler:Com.Ralvato.Sdk.Dns.IDnsLookupInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::System.Collections.Generic.IList<global::Com.Ralvato.Sdk.Dns.TxtRecord> BlockingTxt (string p0);
	}
}
