// Stand-in for Mono.Android: Android.Runtime.XmlReaderPullParser, a .NET XmlReader handed to Java as an org.xmlpull.v1.XmlPullParser that carries it.
using System;
using System.Xml;
using Java.Interop;

namespace Android.Runtime {
	public static class XmlReaderPullParser {
		public static IntPtr ToLocalJniHandle (XmlReader value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewObject ("org/xmlpull/v1/XmlPullParser", value);
		}
	}
}
