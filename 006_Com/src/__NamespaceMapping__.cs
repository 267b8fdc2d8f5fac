delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
