// Stand-in for Mono.Android: one JNI call argument (a jvalue), laid out as Java.Interop.JniArgumentValue.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JValue {
		public static JValue Zero = new JValue (IntPtr.Zero);

		[FieldOffset (0)] long j;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) { this = default; z = value; }
		public JValue (sbyte value) { this = default; b = value; }
		public JValue (char value) { this = default; c = value; }
		public JValue (short value) { this = default; s = value; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (float value) { this = default; f = value; }
		public JValue (double value) { this = default; d = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
	}
}
