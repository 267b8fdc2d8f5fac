namespace Com.Zenmedex.Iab.Vast {
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/VastErrorListener", "", "Com.Zenmedex.Iab.Vast.IVastErrorListenerInvoker")]
	public partial interface IVastErrorListener : global::Android.Runtime.IJavaObject {
	}
}
