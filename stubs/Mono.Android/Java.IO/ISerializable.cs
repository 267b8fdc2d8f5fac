// Stand-in for Mono.Android / the JVM: java.io.Serializable.
using System;
using Android.Runtime;

namespace Java.IO {
	[Register ("java/io/Serializable", "", "")]
	public partial interface ISerializable : IJavaObject, Java.Interop.IJavaPeerable {
	}
}
