// Stand-in for Mono.Android / the JVM: java.net.URL.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/URL", DoNotGenerateAcw=true)]
	public sealed partial class URL : Java.Lang.Object {
		internal URL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
