/*
 * Forwards calls from C# to the Java class FlowableGroupBy$GroupedUnicast, a GroupedFlowable
 * subclass, through a JNI handle. Instances come from wrapping an existing Java object, either
 * through the internal constructor or as the result of the static CreateWith, since the class has
 * no public constructor. Each member looks up its JNI method ID on first use, keeps it in a static
 * field, and then calls the Java method on Handle, with GC.KeepAlive holding object arguments
 * alive across the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace IO.Reactivex.Internal.Operators.Flowable {
	partial class FlowableGroupBy { // io.reactivex.internal.operators.flowable.FlowableGroupBy
		[Register ("io/reactivex/internal/operators/flowable/FlowableGroupBy$GroupedUnicast", DoNotGenerateAcw = true)]
		[JavaTypeParameters (new string [] { "K", "T" })]
		public sealed class GroupedUnicast : IO.Reactivex.Flowables.GroupedFlowable {
			internal static IntPtr java_class_handle;
			// Method-ID caches, zero until the member that uses each one first runs.
			static IntPtr id_createWith_Ljava_lang_Object_ILio_reactivex_internal_operators_flowable_FlowableGroupBy_GroupBySubscriber_Z;
			static IntPtr id_onComplete;
			static IntPtr id_onError_Ljava_lang_Throwable_;
			static IntPtr id_onNext_Ljava_lang_Object_;
			static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableGroupBy$GroupedUnicast", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (FlowableGroupBy.GroupedUnicast); }
			}

			// Wraps an existing Java object; transfer decides whether this wrapper takes over the
			// passed reference.
			internal GroupedUnicast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("createWith", "(Ljava/lang/Object;ILio/reactivex/internal/operators/flowable/FlowableGroupBy$GroupBySubscriber;Z)Lio/reactivex/flowables/GroupedFlowable;", "")]
			[JavaTypeParameters (new string [] { "T", "K" })]
			public static unsafe IO.Reactivex.Flowables.GroupedFlowable CreateWith (Java.Lang.Object key, int bufferSize, FlowableGroupBy.GroupBySubscriber parent, bool delayError)
			{
				// createWith is static, so its ID comes from GetStaticMethodID and the call
				// targets class_ref rather than any instance Handle.
				if (id_createWith_Ljava_lang_Object_ILio_reactivex_internal_operators_flowable_FlowableGroupBy_GroupBySubscriber_Z == IntPtr.Zero)
					id_createWith_Ljava_lang_Object_ILio_reactivex_internal_operators_flowable_FlowableGroupBy_GroupBySubscriber_Z = JNIEnv.GetStaticMethodID (class_ref, "createWith", "(Ljava/lang/Object;ILio/reactivex/internal/operators/flowable/FlowableGroupBy$GroupBySubscriber;Z)Lio/reactivex/flowables/GroupedFlowable;");
				// Only the key is turned into a local reference here; parent is passed as its
				// wrapper, and bufferSize and delayError as plain values.
				IntPtr nativeKey = JNIEnv.ToLocalJniHandle (key);
				IO.Reactivex.Flowables.GroupedFlowable result;
				try {
					JValue* args = stackalloc JValue [4];
					args [0] = new JValue (nativeKey);
					args [1] = new JValue (bufferSize);
					args [2] = new JValue (parent);
					args [3] = new JValue (delayError);
					// The result's local reference is transferred to the returned wrapper, so
					// nativeKey is the only reference deleted in finally.
					result = Java.Lang.Object.GetObject<IO.Reactivex.Flowables.GroupedFlowable> (JNIEnv.CallStaticObjectMethod (class_ref, id_createWith_Ljava_lang_Object_ILio_reactivex_internal_operators_flowable_FlowableGroupBy_GroupBySubscriber_Z, args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (nativeKey);
				}
				// Reached only when the Java call returns normally; an exception leaves the method
				// before these lines run.
				GC.KeepAlive (key);
				GC.KeepAlive (parent);
				return result;
			}

			[Register ("onComplete", "()V", "")]
			public void OnComplete ()
			{
				if (id_onComplete == IntPtr.Zero)
					id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
				// Takes no arguments, so nothing needs converting or keeping alive.
				JNIEnv.CallVoidMethod (Handle, id_onComplete);
			}

			[Register ("onError", "(Ljava/lang/Throwable;)V", "")]
			public unsafe void OnError (Java.Lang.Throwable e)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (e);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, args);
				GC.KeepAlive (e);
			}

			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// Converts the item to a local reference that finally deletes, even if onNext
				// throws on the Java side.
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

			[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
			public override unsafe void SubscribeActual (Org.Reactivestreams.ISubscriber s)
			{
				if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
					id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (s);
				// Hands the subscriber to Java's subscribeActual on this instance, keeping s alive
				// until the call returns.
				JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, args);
				GC.KeepAlive (s);
			}
		}
	}
}
