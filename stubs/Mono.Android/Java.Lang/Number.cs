// Stand-in for Mono.Android / the JVM: java.lang.Number; a boxed number keeps its value on its Java object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Number", DoNotGenerateAcw=true)]
	public abstract partial class Number : Object {
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		object Value => JavaVM.Get (Handle)?.Value ?? 0;

		public virtual int IntValue () => Convert.ToInt32 (Value);
		public virtual long LongValue () => Convert.ToInt64 (Value);
		public virtual float FloatValue () => Convert.ToSingle (Value);
		public virtual double DoubleValue () => Convert.ToDouble (Value);

		public override string ToString () => Convert.ToString (Value, System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Number n && n.GetType () == GetType () && Equals (n.Value, Value);
		public override int GetHashCode () => Value.GetHashCode ();
	}
}
