/*
 * Maps each member of this log interface to its Java method by name and JNI signature.
 */
using Android.Runtime;

namespace Com.Morpho.Morphosmart.Pipe
{
	/// <summary>
	/// The log sink the pipe writes to. Calls from Java arrive through ILogInvoker.
	/// </summary>
	[Register ("com/morpho/morphosmart/pipe/ILog", "", "Com.Morpho.Morphosmart.Pipe.ILogInvoker")]
	public partial interface ILog : IJavaObject
	{
		/// <summary>
		/// Bound to Java isEnabled with signature ()Z, so the property is read through a boolean
		/// getter.
		/// </summary>
		bool IsEnabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Morpho.Morphosmart.Pipe.ILogInvoker, LantaTra")] get;
		}

		[Register ("disableLog", "()V", "GetDisableLogHandler:Com.Morpho.Morphosmart.Pipe.ILogInvoker, LantaTra")]
		void DisableLog ();

		[Register ("enableLog", "()V", "GetEnableLogHandler:Com.Morpho.Morphosmart.Pipe.ILogInvoker, LantaTra")]
		void EnableLog ();

		/// <summary>
		/// The nullable string matches Java's (Ljava/lang/String;)V parameter, which may be null.
		/// </summary>
		[Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler:Com.Morpho.Morphosmart.Pipe.ILogInvoker, LantaTra")]
		void Log (string? p0);
	}
}
