// Stand-in for Mono.Android: android.widget.AbsListView and its scroll listener (nothing scrolls here).
using System;
using Android.Runtime;

namespace Android.Widget {
	[Register ("android/widget/AbsListView", DoNotGenerateAcw=true)]
	public abstract partial class AbsListView : AdapterView {
		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/widget/AbsListView$OnScrollListener", "", "Android.Widget.AbsListView/IOnScrollListenerInvoker")]
		public partial interface IOnScrollListener : IJavaObject {
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);

			void OnScrollStateChanged (AbsListView view, [GeneratedEnum] ScrollState scrollState);
		}
	}
}
