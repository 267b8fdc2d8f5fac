// Stand-in for Mono.Android: android.app.Activity's window.
namespace Android.App {
	public partial class Activity {
		Android.Views.Window window;

		public Android.Views.Window Window => window ?? (window = new Android.Views.Window (this));
	}
}
