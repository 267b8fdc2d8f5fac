// Stand-in for Mono.Android / the JVM: java.io.Closeable.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/Closeable", "", "")]
	public partial interface ICloseable : IJavaObject, Java.Interop.IJavaPeerable {
		void Close ();
	}
}
