// Stand-in for Mono.Android: android.view.View's id and the search of a view tree by id.
namespace Android.Views {
	public partial class View {
		public int Id { get; set; }

		public T FindViewById<T> (int id) where T : View => FindViewTraversal (id) as T;

		protected virtual View FindViewTraversal (int id) => Id == id ? this : null;
	}
}
