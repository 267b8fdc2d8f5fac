// Stand-in for Mono.Android: the member table of a bound Java class (Xamarin.Android flavour).
using System;
using Java.Interop;

namespace Android.Runtime {
	public partial class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
