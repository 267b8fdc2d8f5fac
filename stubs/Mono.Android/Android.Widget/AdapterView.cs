// Stand-in for Mono.Android: android.widget.AdapterView and its click listener (nothing is shown here).
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/AdapterView", DoNotGenerateAcw=true)]
	public abstract partial class AdapterView : ViewGroup {
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/widget/AdapterView$OnItemClickListener", "", "Android.Widget.AdapterView/IOnItemClickListenerInvoker")]
		public partial interface IOnItemClickListener : IJavaObject {
			void OnItemClick (AdapterView parent, View view, int position, long id);
		}
	}
}
