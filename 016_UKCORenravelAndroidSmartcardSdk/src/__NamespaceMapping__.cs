using System;

/// <summary>
/// Its shape matches UpdateClientRegistration: two strings, an int, six strings, returning an
/// object.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLLILLLLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8);
