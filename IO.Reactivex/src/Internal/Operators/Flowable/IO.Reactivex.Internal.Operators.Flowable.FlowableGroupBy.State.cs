/*
 * Wraps the Java object FlowableGroupBy$State, which is at once a queue-style subscription
 * (IsEmpty, Poll, Clear, Request, RequestFusion, Cancel), a receiver of onNext, onError and
 * onComplete, and a publisher through Subscribe. It has only an internal constructor, so C# can
 * only wrap a State that already exists on the Java side. Every member caches its JNI method ID in
 * a static field on first use and then calls the Java method on Handle. Object arguments are kept
 * alive with GC.KeepAlive until the Java call returns, and the item in OnNext travels as a local
 * reference that is deleted afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace IO.Reactivex.Internal.Operators.Flowable {
	partial class FlowableGroupBy { // io.reactivex.internal.operators.flowable.FlowableGroupBy
		[Register ("io/reactivex/internal/operators/flowable/FlowableGroupBy$State", DoNotGenerateAcw = true)]
		[JavaTypeParameters (new string [] { "T", "K" })]
		public sealed class State : IO.Reactivex.Internal.Subscriptions.BasicIntQueueSubscription, Org.Reactivestreams.IPublisher, IJavaObject, IDisposable {
			internal static IntPtr java_class_handle;
			// Method-ID caches; a zero value makes the next call look the ID up and store it.
			static IntPtr id_isEmpty;
			static IntPtr id_cancel;
			static IntPtr id_clear;
			static IntPtr id_onComplete;
			static IntPtr id_onError_Ljava_lang_Throwable_;
			static IntPtr id_onNext_Ljava_lang_Object_;
			static IntPtr id_poll;
			static IntPtr id_request_J;
			static IntPtr id_requestFusion_I;
			static IntPtr id_subscribe_Lorg_reactivestreams_Subscriber_;

			// Finds the Java class once and keeps its handle in java_class_handle for every later
			// read.
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableGroupBy$State", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (FlowableGroupBy.State); }
			}

			// The only constructor: it adopts an existing Java reference as transfer directs.
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public override bool IsEmpty {
				[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
				get {
					if (id_isEmpty == IntPtr.Zero)
						id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
					// Returns Java's isEmpty result for this state object unchanged.
					return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				}
			}

			[Register ("cancel", "()V", "")]
			public override void Cancel ()
			{
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// Cancels through the Java cancel method on this instance; unlike
				// GroupBySubscriber, this class has no keyed overload.
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			[Register ("clear", "()V", "")]
			public override void Clear ()
			{
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				JNIEnv.CallVoidMethod (Handle, id_clear);
			}

			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (Java.Lang.Throwable e)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (e);
				// The error is passed as its wrapper and kept reachable until onError returns.
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, args);
				GC.KeepAlive (e);
			}

			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The item becomes a local reference that finally deletes, whether or not the Java
				// call succeeds.
				IntPtr nativeItem = JNIEnv.ToLocalJniHandle (t);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (nativeItem);
					JNIEnv.CallVoidMethod (Handle, id_onNext_Ljava_lang_Object_, args);
				} finally {
					JNIEnv.DeleteLocalRef (nativeItem);
					GC.KeepAlive (t);
				}
			}

			[Register ("poll", "()Ljava/lang/Object;", "")]
			public override Java.Lang.Object Poll ()
			{
				if (id_poll == IntPtr.Zero)
					id_poll = JNIEnv.GetMethodID (class_ref, "poll", "()Ljava/lang/Object;");
				// Unlike GroupBySubscriber's poll, this one uses the ()Ljava/lang/Object;
				// signature and wraps the result as a plain Java.Lang.Object, taking over the
				// returned local reference.
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_poll), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("request", "(J)V", "")]
			public override unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (n);
				// n travels as a Java long with no conversion or range check on this side.
				JNIEnv.CallVoidMethod (Handle, id_request_J, args);
			}

			[Register ("requestFusion", "(I)I", "")]
			public override unsafe int RequestFusion (int mode)
			{
				if (id_requestFusion_I == IntPtr.Zero)
					id_requestFusion_I = JNIEnv.GetMethodID (class_ref, "requestFusion", "(I)I");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (mode);
				// Returns Java's answer to the fusion request as an int.
				return JNIEnv.CallIntMethod (Handle, id_requestFusion_I, args);
			}

			[Register ("subscribe", "(Lorg/reactivestreams/Subscriber;)V", "")]
			public unsafe void Subscribe (Org.Reactivestreams.ISubscriber s)
			{
				if (id_subscribe_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
					id_subscribe_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Lorg/reactivestreams/Subscriber;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (s);
				// Registers s with this Java publisher, keeping its wrapper alive until the call
				// ends.
				JNIEnv.CallVoidMethod (Handle, id_subscribe_Lorg_reactivestreams_Subscriber_, args);
				GC.KeepAlive (s);
			}
		}
	}
}
