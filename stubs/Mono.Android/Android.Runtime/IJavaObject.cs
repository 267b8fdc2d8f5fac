// Stand-in for Mono.Android: a managed object with a Java object handle.
using System;

namespace Android.Runtime {
	public partial interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}
}
