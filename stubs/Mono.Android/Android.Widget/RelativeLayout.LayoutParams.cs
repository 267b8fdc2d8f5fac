// Stand-in for Mono.Android: android.widget.RelativeLayout.LayoutParams.
using Android.Runtime;

namespace Android.Widget {
	public partial class RelativeLayout {
		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw=true)]
		public new partial class LayoutParams : Android.Views.ViewGroup.LayoutParams {
			public LayoutParams (int width, int height) : base (width, height) {}
		}
	}
}
