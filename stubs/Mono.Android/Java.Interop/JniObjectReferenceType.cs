// Stand-in for Mono.Android / the JVM: the kinds of JNI references.
namespace Java.Interop {
	public enum JniObjectReferenceType {
		Invalid,
		Local,
		Global,
		WeakGlobal,
	}
}
