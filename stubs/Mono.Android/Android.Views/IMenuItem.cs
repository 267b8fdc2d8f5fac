// Stand-in for Mono.Android: android.view.MenuItem (no menu is shown here).
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public partial interface IMenuItem : IJavaObject {
	}
}
