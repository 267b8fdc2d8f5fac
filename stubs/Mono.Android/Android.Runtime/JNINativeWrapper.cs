// Stand-in for Mono.Android: wraps a JNI callback delegate (here it is used as it is).
using System;

namespace Android.Runtime {
	public static partial class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
