/*
 * Declares a void native-callback delegate taking a double and one reference.
 */
using System;

#region "Marshalers for primitive types"
delegate void _JniMarshal_PPDL_V (IntPtr jnienv, IntPtr klass, double p0, IntPtr p1);
#endregion
