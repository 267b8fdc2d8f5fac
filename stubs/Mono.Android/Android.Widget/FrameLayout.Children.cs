// Stand-in for Mono.Android: android.widget.FrameLayout's children (nothing is laid out or drawn).
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget {
	public partial class FrameLayout {
		readonly List<View> children = new List<View> ();

		public FrameLayout (Context context) : base (context) {}

		public void AddView (View child, ViewGroup.LayoutParams @params) => children.Add (child);

		protected override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in children) {
				var found = child.FindViewById<View> (id);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
