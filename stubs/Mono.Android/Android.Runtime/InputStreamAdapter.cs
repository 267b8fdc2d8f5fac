// Stand-in for Mono.Android: Android.Runtime.InputStreamAdapter, a .NET stream handed to Java as a java.io.InputStream that carries it.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime {
	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewObject ("java/io/InputStream", value);
		}
	}
}
