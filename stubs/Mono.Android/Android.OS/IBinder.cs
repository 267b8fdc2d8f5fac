// Stand-in for Mono.Android: android.os.IBinder (here only a window's token).
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/IBinder", "", "")]
	public partial interface IBinder : IJavaObject {
	}
}
