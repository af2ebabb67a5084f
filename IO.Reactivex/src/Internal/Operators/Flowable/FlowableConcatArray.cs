/*
 * Wraps the Java concat-array flowable operator and its nested subscriber class so .NET code can
 * build the operator from an array of publishers and deliver signals to the subscriber. The
 * constructor copies the managed publisher array into a temporary Java array, creates the Java
 * object in two JNI steps, then copies the array back and frees the temporary reference. Each
 * other method caches its Java method ID in a static field on first use and calls it on Handle,
 * keeping managed arguments alive for the duration of the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using IO.Reactivex.Internal.Subscriptions;
using Org.Reactivestreams;

namespace IO.Reactivex.Internal.Operators.Flowable
{
	[Register ("io/reactivex/internal/operators/flowable/FlowableConcatArray", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class FlowableConcatArray : global::IO.Reactivex.Flowable
	{
		// Cached JNI class reference, set by the first read of class_ref.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableConcatArray", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (FlowableConcatArray); }
		}

		// Wraps an existing Java object handle with the given ownership transfer instead of
		// creating a new Java instance.
		internal FlowableConcatArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Constructor method ID, fetched once and shared by later constructions.
		static IntPtr id_ctor_arrayLorg_reactivestreams_Publisher_Z;

		// Creates the Java operator from the source publishers and the delayError flag, passing
		// both through unchanged.
		[Register (".ctor", "([Lorg/reactivestreams/Publisher;Z)V", "")]
		public unsafe FlowableConcatArray (global::Org.Reactivestreams.IPublisher[] sources, bool delayError)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "([Lorg/reactivestreams/Publisher;Z)V";
			// A non-zero Handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed sources are copied into a new Java array, whose local reference is freed
			// in the finally block.
			IntPtr native_sources = JNIEnv.NewArray<global::Org.Reactivestreams.IPublisher> (sources);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (native_sources);
				args [1] = new JValue (delayError);
				if (GetType () != typeof (FlowableConcatArray)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}

				if (id_ctor_arrayLorg_reactivestreams_Publisher_Z == IntPtr.Zero)
					id_ctor_arrayLorg_reactivestreams_Publisher_Z = JNIEnv.GetMethodID (class_ref, "<init>", signature);
				// The Java object is allocated first and its local reference handed to SetHandle;
				// the Java constructor then runs on it with the same two arguments.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLorg_reactivestreams_Publisher_Z, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLorg_reactivestreams_Publisher_Z, args);
			} finally {
				// Copies any element changes back into sources and deletes the temporary array
				// reference, even when creation threw; a null array skips this.
				if (sources != null) {
					JNIEnv.CopyArray<global::Org.Reactivestreams.IPublisher> (native_sources, sources);
					JNIEnv.DeleteLocalRef (native_sources);
					GC.KeepAlive (sources);
				}
			}
		}

		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

		// Forwards the subscriber to the Java operator and keeps s alive until the JNI call
		// returns.
		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (global::Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (s);
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, args);
			GC.KeepAlive (s);
		}

		// Wrapper for the Java subscriber, which extends SubscriptionArbiter; it adds no managed
		// state and forwards each signal to the Java object.
		[Register ("io/reactivex/internal/operators/flowable/FlowableConcatArray$ConcatArraySubscriber", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public sealed class ConcatArraySubscriber : SubscriptionArbiter, IFlowableSubscriber, Org.Reactivestreams.ISubscriber {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableConcatArray$ConcatArraySubscriber", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (ConcatArraySubscriber); }
			}

			internal ConcatArraySubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_onComplete;

			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			static IntPtr id_onError_Ljava_lang_Throwable_;

			// Passes the throwable's handle directly and keeps t alive until the Java onError call
			// returns.
			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (global::Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, args);
				GC.KeepAlive (t);
			}

			static IntPtr id_onNext_Ljava_lang_Object_;

			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (global::Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Converts t into a local JNI reference that the finally block deletes, so
				// frequent onNext calls do not exhaust the local reference table.
				IntPtr native_t = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (native_t);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_t);
					GC.KeepAlive (t);
				}
			}

			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;

			// Passes the incoming subscription to the Java subscriber and keeps s alive until the
			// call returns.
			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (global::Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (s);
				JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, args);
				GC.KeepAlive (s);
			}
		}
	}
}
