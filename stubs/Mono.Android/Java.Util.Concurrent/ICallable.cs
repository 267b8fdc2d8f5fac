// Stand-in for Mono.Android / the JVM: java.util.concurrent.Callable.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Callable", "", "")]
	public partial interface ICallable : IJavaObject, Java.Interop.IJavaPeerable {
		global::Java.Lang.Object Call ();
	}
}
