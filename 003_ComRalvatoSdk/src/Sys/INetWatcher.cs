namespace Com.Ralvato.Sdk.Sys {
	/// <java-wrapper package="com.ralvato.sdk.sys" class="NetWatcher" />
	[global::Android.Runtime.Register ("com/ralvato/sdk/sys/NetWatcher", "", "Com.Ralvato.Sdk.Sys.INetWatcherInvoker")]
	public interface INetWatcher : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// This returns the bound Flow class, not an IPublisher; the JNI return type pins it to
		/// com.ralvato.sdk.flow.Flow.
		/// </summary>
		[global::Android.Runtime.Register ("networkState", "()Lcom/ralvato/sdk/flow/Flow;", "GetNetworkStateHandler:Com.Ralvato.Sdk.Sys.INetWatcherInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
		global::Com.Ralvato.Sdk.Flow.Flow NetworkState ();
	}
}
