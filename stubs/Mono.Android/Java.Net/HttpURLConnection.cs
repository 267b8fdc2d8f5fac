// Stand-in for Mono.Android / the JVM: java.net.HttpURLConnection.
using System;
using Android.Runtime;

namespace Java.Net {
	[Register ("java/net/HttpURLConnection", DoNotGenerateAcw=true)]
	public abstract partial class HttpURLConnection : URLConnection {
		protected HttpURLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
