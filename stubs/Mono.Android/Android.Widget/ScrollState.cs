// Stand-in for Mono.Android: the scroll states of android.widget.AbsListView.OnScrollListener.
namespace Android.Widget {
	public enum ScrollState {
		Idle = 0,
		TouchScroll = 1,
		Fling = 2,
	}
}
