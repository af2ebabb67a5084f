/*
 * Abstract managed peer for the Java Maybe class; a subclass completes it by implementing
 * SubscribeActual, which receives an IMaybeObserver.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex']/class[@name='Maybe']"
	[global::Android.Runtime.Register ("io/reactivex/Maybe", DoNotGenerateAcw=true)]
	public abstract partial class Maybe : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/Maybe", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Maybe); }
		}

		protected Maybe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// "(Lio/reactivex/MaybeObserver;)V" means one MaybeObserver argument and no return value,
		/// matching this void method with its IMaybeObserver parameter.
		/// </summary>
		[Register ("subscribeActual", "(Lio/reactivex/MaybeObserver;)V", "")]
		public abstract void SubscribeActual (global::IO.Reactivex.IMaybeObserver p0);

	}
}
