/*
 * Delegate shapes the callback wrappers use to receive calls from Java.
 */
using System;

delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
