/*
 * Abstract managed peer for the Java Scheduler class, holding only the cached class handle, the
 * threshold values and the wrapping constructor.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex']/class[@name='Scheduler']"
	[global::Android.Runtime.Register ("io/reactivex/Scheduler", DoNotGenerateAcw=true)]
	public abstract partial class Scheduler : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/Scheduler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Scheduler); }
		}

		/// <summary>
		/// Protected so that managed subclasses can wrap an existing Java Scheduler reference.
		/// </summary>
		protected Scheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
