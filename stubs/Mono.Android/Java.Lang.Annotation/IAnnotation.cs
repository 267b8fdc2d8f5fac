// Stand-in for Mono.Android / the JVM: java.lang.annotation.Annotation.
using System;
using Android.Runtime;

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation", "", "")]
	public partial interface IAnnotation : IJavaObject, Java.Interop.IJavaPeerable {
		global::Java.Lang.Class AnnotationType ();
		bool Equals (global::Java.Lang.Object obj);
		int GetHashCode ();
		string ToString ();
	}
}
