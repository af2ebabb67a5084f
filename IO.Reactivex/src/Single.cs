/*
 * Abstract managed peer for the Java Single class; subclasses implement the protected
 * SubscribeActual, which receives the ISingleObserver.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex']/class[@name='Single']"
	[global::Android.Runtime.Register ("io/reactivex/Single", DoNotGenerateAcw=true)]
	public abstract partial class Single : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolved through JNI on the first read and cached in java_class_handle.
				return JNIEnv.FindClass ("io/reactivex/Single", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Single); }
		}

		protected Single (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// "(Lio/reactivex/SingleObserver;)V" binds a Java method that takes one SingleObserver and
		/// returns void.
		/// </summary>
		[Register ("subscribeActual", "(Lio/reactivex/SingleObserver;)V", "")]
		protected abstract void SubscribeActual (global::IO.Reactivex.ISingleObserver p0);

	}
}
