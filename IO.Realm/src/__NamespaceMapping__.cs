/*
 * Declares delegate types whose shapes match the native methods through which Java calls into
 * managed code. Each takes the JNIEnv pointer and the class or instance handle first, then the
 * Java arguments in C# form, and returns the Java result in C# form. The types hold no state and
 * contain no logic. A method registered with a given JNI signature needs the delegate whose
 * parameter list and return type match that signature exactly.
 */
using System;

/// <summary>
/// Delegate names spell the native callback signature. After the first two P's, which are the
/// JNIEnv and the class or instance handle, come the parameter codes: Z bool, B sbyte, S short, C
/// char, J long, F float, D double and L an object handle as IntPtr. The code after the underscore
/// is the return type, and V means void.
/// </summary>
internal delegate sbyte _JniMarshal_PPBZ_B (IntPtr jnienv, IntPtr klass, sbyte p0, bool p1);
/// <summary>
/// As a worked example, PPJD_J reads as JNIEnv, handle, a long (J), a double (D), and returns a
/// long (J). Its twin on the next line takes the same arguments and returns nothing (V).
/// </summary>
internal delegate long _JniMarshal_PPJD_J (IntPtr jnienv, IntPtr klass, long p0, double p1);
internal delegate void _JniMarshal_PPJD_V (IntPtr jnienv, IntPtr klass, long p0, double p1);
internal delegate long _JniMarshal_PPJF_J (IntPtr jnienv, IntPtr klass, long p0, float p1);
internal delegate void _JniMarshal_PPJF_V (IntPtr jnienv, IntPtr klass, long p0, float p1);
/// <summary>
/// Longer codes read left to right in parameter order, so PPJJDZ_V is long p0, long p1, double p2
/// and bool p3, returning void.
/// </summary>
internal delegate void _JniMarshal_PPJJDZ_V (IntPtr jnienv, IntPtr klass, long p0, long p1, double p2, bool p3);
internal delegate void _JniMarshal_PPJJFZ_V (IntPtr jnienv, IntPtr klass, long p0, long p1, float p2, bool p3);
/// <summary>
/// These three take the same four longs and differ only in return type. C# cannot tell delegates
/// apart by return type alone, so the trailing code is what keeps the names distinct.
/// </summary>
internal delegate double _JniMarshal_PPJJJJ_D (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2, long p3);
internal delegate long _JniMarshal_PPJJJJ_J (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2, long p3);
internal delegate IntPtr _JniMarshal_PPJJJJ_L (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2, long p3);
internal delegate void _JniMarshal_PPJJJZ_V (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2, bool p3);
/// <summary>
/// Dropping one J from the four-long form gives three long parameters, so each letter removed
/// removes exactly one parameter.
/// </summary>
internal delegate long _JniMarshal_PPJJJ_J (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2);
internal delegate void _JniMarshal_PPJJZZ_V (IntPtr jnienv, IntPtr klass, long p0, long p1, bool p2, bool p3);
internal delegate double _JniMarshal_PPJJ_D (IntPtr jnienv, IntPtr klass, long p0, long p1);
internal delegate double _JniMarshal_PPJ_D (IntPtr jnienv, IntPtr klass, long p0);
/// <summary>
/// Java byte is signed, hence sbyte. Java char is a 16-bit UTF-16 unit, which maps straight to C#
/// char.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLBB_L (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1, sbyte p2);
/// <summary>
/// Here the char comes third, after two object handles, and the delegate returns void.
/// </summary>
internal delegate void _JniMarshal_PPLLC_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, char p2);
internal delegate IntPtr _JniMarshal_PPLLD_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, double p2);
/// <summary>
/// This is the longest signature: four object handles, a bool, a fifth handle, then a handle as the
/// result. The bool sits at p4 because codes map to parameters strictly by position.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLLLLZL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, bool p4, IntPtr p5);
internal delegate void _JniMarshal_PPLLS_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, short p2);
internal delegate long _JniMarshal_PPLLZ_J (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);
internal delegate IntPtr _JniMarshal_PPLSS_L (IntPtr jnienv, IntPtr klass, IntPtr p0, short p1, short p2);
internal delegate short _JniMarshal_PPSZ_S (IntPtr jnienv, IntPtr klass, short p0, bool p1);
/// <summary>
/// I, which the summary above does not list, is a 32-bit Java int and maps to C# int.
/// </summary>
internal delegate bool _JniMarshal_PPIL_Z (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate bool _JniMarshal_PPJJ_Z (IntPtr jnienv, IntPtr klass, long p0, long p1);
internal delegate void _JniMarshal_PPJL_V (IntPtr jnienv, IntPtr klass, long p0, IntPtr p1);
internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
internal delegate void _JniMarshal_PPLB_V (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1);
internal delegate IntPtr _JniMarshal_PPLDD_L (IntPtr jnienv, IntPtr klass, IntPtr p0, double p1, double p2);
internal delegate IntPtr _JniMarshal_PPLD_L (IntPtr jnienv, IntPtr klass, IntPtr p0, double p1);
internal delegate void _JniMarshal_PPLD_V (IntPtr jnienv, IntPtr klass, IntPtr p0, double p1);
internal delegate IntPtr _JniMarshal_PPLFF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1, float p2);
internal delegate IntPtr _JniMarshal_PPLF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
internal delegate void _JniMarshal_PPLF_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
/// <summary>
/// L arguments arrive as raw IntPtr handles, not managed objects, so whatever receives them has to
/// obtain a managed object from the handle itself.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
internal delegate int _JniMarshal_PPLIL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLIL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate IntPtr _JniMarshal_PPLJJ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1, long p2);
internal delegate IntPtr _JniMarshal_PPLJ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);
internal delegate void _JniMarshal_PPLJ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);
/// <summary>
/// Four L codes give four IntPtr parameters, and the L after the underscore makes the result a
/// handle too.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPLLLZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, bool p3);
internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLLZLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2, IntPtr p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLS_V (IntPtr jnienv, IntPtr klass, IntPtr p0, short p1);
internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
/// <summary>
/// The PPL_x forms each take one object handle and differ only in the return code, which runs from
/// B (sbyte) to Z (bool).
/// </summary>
internal delegate sbyte _JniMarshal_PPL_B (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate double _JniMarshal_PPL_D (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate float _JniMarshal_PPL_F (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate long _JniMarshal_PPL_J (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate short _JniMarshal_PPL_S (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// PP_ forms take no Java arguments beyond the environment and the class or instance handle.
/// </summary>
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
/// <summary>
/// Z as a return code maps to C# bool, just as it does for parameters.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
