/*
 * Binds the Java LocationAware interface as two read-only bool properties.
 */
namespace Com.Ralvato.Sdk.Sys {
	/// <java-wrapper package="com.ralvato.sdk.sys" class="LocationAware" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/sys/LocationAware", "", "Com.Ralvato.Sdk.Sys.ILocationAwareInvoker")]
	public interface ILocationAware : global::Android.Runtime.IJavaObject {
		bool IsApplicable {
			[global::Android.Runtime.Register ("isApplicable", "()Z", "GetIsApplicableHandler:Com.Ralvato.Sdk.Sys.ILocationAwareInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
			get;
		}

		/// <summary>
		/// The Java getter isGdprCountry surfaces as the property IsGdprCountry, and the Register
		/// attribute sits on get because the Java side has only the method.
		/// </summary>
		bool IsGdprCountry {
			[global::Android.Runtime.Register ("isGdprCountry", "()Z", "GetIsGdprCountryHandler:Com.Ralvato.Sdk.Sys.ILocationAwareInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
			get;
		}

	}
}
