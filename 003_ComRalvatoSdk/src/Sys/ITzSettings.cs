/*
 * Binds the Java TzSettings interface as one read-only bool property, IsAutoTimeZoneEnabled, read
 * through the Java getter isAutoTimeZoneEnabled.
 */
namespace Com.Ralvato.Sdk.Sys {
	/// <java-wrapper package="com.ralvato.sdk.sys" class="TzSettings" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/sys/TzSettings", "", "Com.Ralvato.Sdk.Sys.ITzSettingsInvoker")]
	public interface ITzSettings : global::Android.Runtime.IJavaObject {
		bool IsAutoTimeZoneEnabled {
			[global::Android.Runtime.Register ("isAutoTimeZoneEnabled", "()Z", "GetIsAutoTimeZoneEnabledHandler:Com.Ralvato.Sdk.Sys.ITzSettingsInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
			get;
		}
	}
}
