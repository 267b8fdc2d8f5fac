// Stand-in for Mono.Android / the JVM: java.lang.Class, a class handle of Java.Interop.JavaVM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed partial class Class : Object {
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string Name => JavaVM.ClassName (Handle)?.Replace ('/', '.');

		public override string ToString () => "class " + Name;
	}
}
