// Stand-in for Mono.Android: android.os.Binder (here only a window's token).
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Binder", DoNotGenerateAcw=true)]
	public partial class Binder : Java.Lang.Object, IBinder {
	}
}
