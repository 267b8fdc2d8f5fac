/*
 * Binds the Java SimInfo interface as two read-only string properties, each mapped to a
 * get-prefixed Java method.
 */
namespace Com.Ralvato.Sdk.Sys {
	/// <java-wrapper package="com.ralvato.sdk.sys" class="SimInfo" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/sys/SimInfo", "", "Com.Ralvato.Sdk.Sys.ISimInfoInvoker")]
	public interface ISimInfo : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The Java getter returns java.lang.String, marshaled to a C# string; a Java null comes
		/// through as null.
		/// </summary>
		string NetworkCountryIso {
			[global::Android.Runtime.Register ("getNetworkCountryIso", "()Ljava/lang/String;", "GetGetNetworkCountryIsoHandler:Com.Ralvato.Sdk.Sys.ISimInfoInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
			get;
		}

		string SimCountryIso {
			[global::Android.Runtime.Register ("getSimCountryIso", "()Ljava/lang/String;", "GetGetSimCountryIsoHandler:Com.Ralvato.Sdk.Sys.ISimInfoInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
			get;
		}
	}
}
