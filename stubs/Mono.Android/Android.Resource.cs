// Stand-in for Mono.Android: android.R, the ids the framework gives its own views.
namespace Android {
	public static partial class Resource {
		public static partial class Id {
			public const int Content = 16908290;
		}
	}
}
