// Stand-in for Mono.Android / the JVM: java.lang.Runnable.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Runnable", "", "")]
	public partial interface IRunnable : IJavaObject, Java.Interop.IJavaPeerable {
		void Run ();
	}
}
