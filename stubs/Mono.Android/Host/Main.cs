// Stand-in for the Android OS: the app's process entry, compiled into the app; it hands over to Android.App.AndroidHost.
namespace XCraft_App {
	static class AndroidMain {
		static int Main (string [] args) => Android.App.AndroidHost.Run (typeof (AndroidMain).Assembly, args);
	}
}
