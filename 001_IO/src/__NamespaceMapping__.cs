using System;

/// <summary>
/// Delegate names spell the native callback signature. After the first two P's, which are the
/// JNIEnv and the class or instance handle, come the parameter codes: Z bool, B sbyte, S short, C
/// char, J long, F float, D double and L an object handle as IntPtr. The code after the underscore
/// is the return type, and V means void.
/// </summary>
internal delegate sbyte _JniMarshal_PPBZ_B (IntPtr jnienv, IntPtr klass, sbyte p0, bool p1);
internal delegate long _JniMarshal_PPJD_J (IntPtr jnienv, IntPtr klass, long p0, double p1);
internal delegate void _JniMarshal_PPJD_V (IntPtr jnienv, IntPtr klass, long p0, double p1);
internal delegate long _JniMarshal_PPJF_J (IntPtr jnienv, IntPtr klass, long p0, float p1);
internal delegate void _JniMarshal_PPJF_V (IntPtr jnienv, IntPtr klass, long p0, float p1);
internal delegate void _JniMarshal_PPJJDZ_V (IntPtr jnienv, IntPtr klass, long p0, long p1, double p2, bool p3);
internal delegate void _JniMarshal_PPJJFZ_V (IntPtr jnienv, IntPtr klass, long p0, long p1, float p2, bool p3);
internal delegate double _JniMarshal_PPJJJJ_D (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2, long p3);
internal delegate long _JniMarshal_PPJJJJ_J (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2, long p3);
internal delegate IntPtr _JniMarshal_PPJJJJ_L (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2, long p3);
internal delegate void _JniMarshal_PPJJJZ_V (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2, bool p3);
internal delegate long _JniMarshal_PPJJJ_J (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2);
internal delegate void _JniMarshal_PPJJZZ_V (IntPtr jnienv, IntPtr klass, long p0, long p1, bool p2, bool p3);
internal delegate double _JniMarshal_PPJJ_D (IntPtr jnienv, IntPtr klass, long p0, long p1);
internal delegate double _JniMarshal_PPJ_D (IntPtr jnienv, IntPtr klass, long p0);
/// <summary>
/// Java byte is signed, hence sbyte. Java char is a 16-bit UTF-16 unit, which maps straight to C#
/// char.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLBB_L (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1, sbyte p2);
internal delegate void _JniMarshal_PPLLC_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, char p2);
internal delegate IntPtr _JniMarshal_PPLLD_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, double p2);
internal delegate IntPtr _JniMarshal_PPLLLLZL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, bool p4, IntPtr p5);
internal delegate void _JniMarshal_PPLLS_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, short p2);
internal delegate long _JniMarshal_PPLLZ_J (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);
internal delegate IntPtr _JniMarshal_PPLSS_L (IntPtr jnienv, IntPtr klass, IntPtr p0, short p1, short p2);
internal delegate short _JniMarshal_PPSZ_S (IntPtr jnienv, IntPtr klass, short p0, bool p1);
