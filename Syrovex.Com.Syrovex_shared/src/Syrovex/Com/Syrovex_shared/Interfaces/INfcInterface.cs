/*
 * Declares a C# binding of a Java callback interface, whose implementer receives reading events.
 * These are a start notice, progress text, front and back bitmaps, and a completion or an error.
 * Each Register attribute ties a C# method to a Java method name and JNI signature. It also names
 * the handler used to dispatch calls through the invoker type.
 */
using Android.Runtime;

namespace Syrovex.Com.Syrovex_shared.Interfaces {
	/// <summary>
	/// Binds this interface to the Java type at the given JNI path. The third argument names the
	/// invoker type that wraps a Java-side implementation.
	/// </summary>
	[Register ("syrovex/com/syrovex_shared/interfaces/NfcInterface", "", "Syrovex.Com.Syrovex_shared.Interfaces.INfcInterfaceInvoker")]
	public interface INfcInterface : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onBackImage", "(Landroid/graphics/Bitmap;)V", "GetOnBackImage_Landroid_graphics_Bitmap_Handler:Syrovex.Com.Syrovex_shared.Interfaces.INfcInterfaceInvoker, LantaTra")]
		void OnBackImage (global::Android.Graphics.Bitmap p0);

		[global::Android.Runtime.Register ("onFrontImage", "(Landroid/graphics/Bitmap;)V", "GetOnFrontImage_Landroid_graphics_Bitmap_Handler:Syrovex.Com.Syrovex_shared.Interfaces.INfcInterfaceInvoker, LantaTra")]
		void OnFrontImage (global::Android.Graphics.Bitmap p0);

		/// <summary>
		/// This is the only parameter marked nullable, so implementations must handle null progress
		/// text.
		/// </summary>
		[global::Android.Runtime.Register ("onProgressUpdate", "(Ljava/lang/String;)V", "GetOnProgressUpdate_Ljava_lang_String_Handler:Syrovex.Com.Syrovex_shared.Interfaces.INfcInterfaceInvoker, LantaTra")]
		void OnProgressUpdate (string? p0);

		[global::Android.Runtime.Register ("onReadingStart", "()V", "GetOnReadingStartHandler:Syrovex.Com.Syrovex_shared.Interfaces.INfcInterfaceInvoker, LantaTra")]
		void OnReadingStart ();

		/// <summary>
		/// Three C# overloads map to the one Java name onTaskCompleted. Each JNI signature selects
		/// which Java overload it binds to.
		/// </summary>
		[global::Android.Runtime.Register ("onTaskCompleted", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetOnTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler:Syrovex.Com.Syrovex_shared.Interfaces.INfcInterfaceInvoker, LantaTra")]
		void OnTaskCompleted (global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1);

		[global::Android.Runtime.Register ("onTaskCompleted", "(Ljava/lang/String;)V", "GetOnTaskCompleted_Ljava_lang_String_Handler:Syrovex.Com.Syrovex_shared.Interfaces.INfcInterfaceInvoker, LantaTra")]
		void OnTaskCompleted (string p0);

		/// <summary>
		/// The Java HashMap parameter is exposed here as a string-to-string dictionary.
		/// </summary>
		[global::Android.Runtime.Register ("onTaskCompleted", "(Ljava/util/HashMap;)V", "GetOnTaskCompleted_Ljava_util_HashMap_Handler:Syrovex.Com.Syrovex_shared.Interfaces.INfcInterfaceInvoker, LantaTra")]
		void OnTaskCompleted (global::System.Collections.Generic.IDictionary<string, string> p0);

		[global::Android.Runtime.Register ("onTaskCompletedWithError", "(Ljava/lang/String;)V", "GetOnTaskCompletedWithError_Ljava_lang_String_Handler:Syrovex.Com.Syrovex_shared.Interfaces.INfcInterfaceInvoker, LantaTra")]
		void OnTaskCompletedWithError (string p0);

	}
}
