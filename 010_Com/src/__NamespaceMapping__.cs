/// <summary>
/// Delegate signatures for JNI callbacks taking environment and class pointers, returning bool, int
/// or pointer.
/// </summary>
delegate bool _JniMarshal_PPL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
delegate int _JniMarshal_PP_I (global::System.IntPtr jnienv, global::System.IntPtr klass);
delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
