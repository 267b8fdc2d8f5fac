// Stand-in for Mono.Android / the JVM: java.lang.Character, a boxed char.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Character", DoNotGenerateAcw=true)]
	public sealed partial class Character : Object {
		public Character (char value) : base (JavaVM.NewObject ("java/lang/Character", value), JniHandleOwnership.TransferLocalRef) {}

		internal Character (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public char CharValue () => JavaVM.Get (Handle)?.Value is char c ? c : '\0';

		public static explicit operator char (Character value) => value.CharValue ();

		public override string ToString () => CharValue ().ToString ();
	}
}
