// Stand-in for Mono.Android: Android.Runtime.InputStreamInvoker, a java.io.InputStream handle read back as the .NET stream it carries.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime {
	public static class InputStreamInvoker {
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : JavaVM.Get (handle)?.Value as Stream;
		}
	}
}
