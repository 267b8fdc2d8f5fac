// Stand-in for Mono.Android / the JVM: a managed peer of a Java object.
using System;

namespace Java.Interop {
	public partial interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}
}
