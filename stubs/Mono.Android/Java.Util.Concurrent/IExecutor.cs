// Stand-in for Mono.Android / the JVM: java.util.concurrent.Executor.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Executor", "", "")]
	public partial interface IExecutor : IJavaObject, Java.Interop.IJavaPeerable {
		void Execute (global::Java.Lang.IRunnable command);
	}
}
