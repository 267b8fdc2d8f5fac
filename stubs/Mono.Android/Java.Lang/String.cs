// Stand-in for Mono.Android / the JVM: java.lang.String; the text stays on its Java object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed partial class String : Object, ICharSequence {
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) {}

		internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public char CharAt (int index) => ToString () [index];
		public int Length () => ToString ().Length;

		public override string ToString () => JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer);
		public override bool Equals (object obj) => obj is String s && s.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}
}
