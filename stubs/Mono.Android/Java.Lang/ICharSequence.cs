// Stand-in for Mono.Android / the JVM: java.lang.CharSequence.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/CharSequence", "", "")]
	public partial interface ICharSequence : IJavaObject, Java.Interop.IJavaPeerable {
		char CharAt (int index);
		int Length ();
	}
}
