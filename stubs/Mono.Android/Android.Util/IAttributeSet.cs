// Stand-in for Mono.Android: android.util.AttributeSet.
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject {
	}
}
