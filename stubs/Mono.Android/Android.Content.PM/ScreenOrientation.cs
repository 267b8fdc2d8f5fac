// Stand-in for Mono.Android: android:screenOrientation values.
namespace Android.Content.PM {
	public enum ScreenOrientation {
		SensorLandscape = 6,
	}
}
