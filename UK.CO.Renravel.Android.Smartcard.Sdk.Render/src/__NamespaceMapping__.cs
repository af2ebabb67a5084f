/*
 * Delegate signatures for boolean-returning JNI callbacks, with or without one pointer argument.
 */
using System;

internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
