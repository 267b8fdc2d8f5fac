// Stand-in for Mono.Android: android:launchMode values.
namespace Android.Content.PM {
	public enum LaunchMode {
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}
}
