/*
 * Wraps the Java enum ErrorMode as a sealed managed peer; its values reach C# only as wrappers the
 * runtime makes from Java references.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.internal.util']/class[@name='ErrorMode']"
	[global::Android.Runtime.Register ("io/reactivex/internal/util/ErrorMode", DoNotGenerateAcw=true)]
	public sealed partial class ErrorMode : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/internal/util/ErrorMode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ErrorMode); }
		}

		/// <summary>
		/// transfer tells the base whether to take ownership of javaReference or leave it with the
		/// caller.
		/// </summary>
		internal ErrorMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
