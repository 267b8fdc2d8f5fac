// Stand-in for Mono.Android / the JVM: java.util.concurrent.atomic.AtomicBoolean.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent.Atomic {
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw=true)]
	public partial class AtomicBoolean : Java.Lang.Object {
		protected AtomicBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
