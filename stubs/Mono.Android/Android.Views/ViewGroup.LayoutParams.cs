// Stand-in for Mono.Android: android.view.ViewGroup.LayoutParams (nothing is laid out).
using Android.Runtime;

namespace Android.Views {
	public abstract partial class ViewGroup {
		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw=true)]
		public partial class LayoutParams : Java.Lang.Object {
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) {}
		}
	}
}
