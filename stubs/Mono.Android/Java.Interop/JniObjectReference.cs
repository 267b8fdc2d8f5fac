// Stand-in for Mono.Android / the JVM: a reference to a Java object, its handle in the in-process object table.
using System;

namespace Java.Interop {
	public partial struct JniObjectReference {
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}
	}
}
