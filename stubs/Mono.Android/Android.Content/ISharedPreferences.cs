// Stand-in for Mono.Android: android.content.SharedPreferences.
using System;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/SharedPreferences", "", "")]
	public partial interface ISharedPreferences : IJavaObject, Java.Interop.IJavaPeerable {
	}
}
