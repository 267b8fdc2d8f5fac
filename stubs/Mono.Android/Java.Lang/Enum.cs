// Stand-in for Mono.Android / the JVM: java.lang.Enum; a constant carries its name (see JniStaticFields).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract partial class Enum : Object, IComparable, Java.IO.ISerializable {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string Name () => JavaVM.Get (Handle)?.Value as string;

		public int CompareTo (Object o) => string.CompareOrdinal (Name (), (o as Enum)?.Name ());

		public override string ToString () => Name ();
	}
}
