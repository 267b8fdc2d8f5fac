// Stand-in for Mono.Android / the JVM: a Java class, a class handle in the in-process object table.
using System;

namespace Java.Interop {
	public partial class JniType {
		public JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JavaVM.FindClass (name), JniObjectReferenceType.Global);
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}
}
