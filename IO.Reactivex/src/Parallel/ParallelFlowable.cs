/*
 * Abstract managed peer for the Java ParallelFlowable; subclasses report how many parallel rails
 * they have and accept one subscriber per rail through Subscribe.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Parallel {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex.parallel']/class[@name='ParallelFlowable']"
	[global::Android.Runtime.Register ("io/reactivex/parallel/ParallelFlowable", DoNotGenerateAcw=true)]
	public abstract partial class ParallelFlowable : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/reactivex/parallel/ParallelFlowable", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParallelFlowable); }
		}

		protected ParallelFlowable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// "()I" takes no arguments and returns a Java int.
		/// </summary>
		[Register ("parallelism", "()I", "")]
		public abstract int Parallelism ();

		/// <summary>
		/// The "[L...;" prefix marks a Java array, so the whole ISubscriber array is passed as one
		/// argument.
		/// </summary>
		[Register ("subscribe", "([Lorg/reactivestreams/Subscriber;)V", "")]
		public abstract void Subscribe (global::Org.Reactivestreams.ISubscriber[] p0);

	}
}
