namespace Com.Fenratia.ED;

[global::Android.Runtime.Register ("com/fenratia/ed/FenratiaThumbnailAdCallback", "", "Com.Fenratia.ED.IFenratiaThumbnailAdCallbackInvoker")]
public interface IFenratiaThumbnailAdCallback : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {
}
