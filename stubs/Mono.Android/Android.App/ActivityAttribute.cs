// Stand-in for Mono.Android: declares an activity in the app manifest; MainLauncher marks the one Android starts.
using System;
using Android.Content.PM;

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute {
		public bool MainLauncher { get; set; }
		public string Label { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}
}
