// Stand-in for Mono.Android / the JVM: casts a Java peer to another bound type (wrapping its handle when needed).
using System;
using Android.Runtime;

namespace Java.Interop {
	public static partial class JavaObjectExtensions {
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class
		{
			if (instance == null || instance is TResult r)
				return (TResult) (object) instance;
			return (TResult) JavaVM.GetObject (instance.Handle, typeof (TResult));
		}
	}
}
