/*
 * Exposes a Java subscriber object, the class FlowableGroupBy$GroupBySubscriber, to C# by holding
 * a JNI handle to it and passing each member call on to the Java method with the same name and
 * signature. A forwarding member looks up its JNI method ID the first time it runs, stores it in
 * one of the static id_ fields shared by all instances, and then calls through Handle. Object
 * arguments are either passed as wrappers or turned into local JNI references that are released in
 * a finally block, and GC.KeepAlive holds managed arguments until the Java call returns. The
 * public constructor must attach a Java instance before any other member is used, because they all
 * read Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace IO.Reactivex.Internal.Operators.Flowable {
	partial class FlowableGroupBy { // io.reactivex.internal.operators.flowable.FlowableGroupBy
		[Register ("io/reactivex/internal/operators/flowable/FlowableGroupBy$GroupBySubscriber", DoNotGenerateAcw = true)]
		[JavaTypeParameters (new string [] { "T", "K", "V" })]
		public sealed class GroupBySubscriber : IO.Reactivex.Internal.Subscriptions.BasicIntQueueSubscription, IFlowableSubscriber, Org.Reactivestreams.ISubscriber, IJavaObject, IDisposable {
			// Cached JNI class reference, filled in by the first read of class_ref and reused on
			// every later read.
			internal static IntPtr java_class_handle;
			// Method-ID caches: zero means the ID has not been looked up yet; each one is set the
			// first time its member runs and is then shared by every instance.
			static IntPtr id_ctor_Lorg_reactivestreams_Subscriber_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ;
			static IntPtr id_isEmpty;
			static IntPtr id_cancel;
			static IntPtr id_cancel_Ljava_lang_Object_;
			static IntPtr id_clear;
			static IntPtr id_onComplete;
			static IntPtr id_onError_Ljava_lang_Throwable_;
			static IntPtr id_onNext_Ljava_lang_Object_;
			static IntPtr id_onSubscribe_Lorg_reactivestreams_Subscription_;
			static IntPtr id_poll;
			static IntPtr id_request_J;
			static IntPtr id_requestFusion_I;

			// Meets the base queue's untyped Poll by returning the GroupedFlowable that PollItem
			// gets from Java, seen through its Java.Lang.Object base.
			public override Java.Lang.Object Poll () => PollItem ();

			// Finds the Java class by its JNI name and stores the result in java_class_handle, so
			// later reads skip the lookup.
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableGroupBy$GroupBySubscriber", ref java_class_handle); }
			}

			// Tells the base wrapper which Java class this wrapper stands for; ThresholdType below
			// gives the matching managed type.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (FlowableGroupBy.GroupBySubscriber); }
			}

			// Wraps a Java object that already exists; transfer decides whether this wrapper takes
			// over the reference it is given.
			internal GroupBySubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Lorg/reactivestreams/Subscriber;Lio/reactivex/functions/Function;Lio/reactivex/functions/Function;IZ)V", "")]
			public unsafe GroupBySubscriber (Org.Reactivestreams.ISubscriber actual, IO.Reactivex.Functions.IFunction keySelector, IO.Reactivex.Functions.IFunction valueSelector, int bufferSize, bool delayError)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java instance is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// The five values must follow the JNI signature order (Subscriber, Function,
				// Function, int, boolean), because Java reads them by position.
				JValue* args = stackalloc JValue [5];
				args [0] = new JValue (actual);
				args [1] = new JValue (keySelector);
				args [2] = new JValue (valueSelector);
				args [3] = new JValue (bufferSize);
				args [4] = new JValue (delayError);
				if (GetType () != typeof (FlowableGroupBy.GroupBySubscriber)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/reactivestreams/Subscriber;Lio/reactivex/functions/Function;Lio/reactivex/functions/Function;IZ)V", args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/reactivestreams/Subscriber;Lio/reactivex/functions/Function;Lio/reactivex/functions/Function;IZ)V", args);
					return;
				}

				// The constructor ID is looked up once under the name "<init>" and cached for
				// later instances.
				if (id_ctor_Lorg_reactivestreams_Subscriber_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ == IntPtr.Zero)
					id_ctor_Lorg_reactivestreams_Subscriber_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/reactivestreams/Subscriber;Lio/reactivex/functions/Function;Lio/reactivex/functions/Function;IZ)V");
				// Creation takes two steps: StartCreateInstance allocates the Java object and
				// SetHandle adopts its local reference, then FinishCreateInstance runs the Java
				// constructor on that same handle with the same arguments.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_reactivestreams_Subscriber_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ, args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_reactivestreams_Subscriber_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ, args);
				// Keeps the object arguments reachable until the Java constructor has returned;
				// bufferSize and delayError are plain values and need no such guard.
				GC.KeepAlive (actual);
				GC.KeepAlive (keySelector);
				GC.KeepAlive (valueSelector);
			}

			public override bool IsEmpty {
				[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
				get {
					if (id_isEmpty == IntPtr.Zero)
						id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
					// Returns the Java object's own isEmpty answer unchanged.
					return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				}
			}

			[Register ("cancel", "()V", "")]
			public override void Cancel ()
			{
				// Calls the no-argument Java cancel; the overload below reaches a different Java
				// method, chosen by its (Ljava/lang/Object;)V signature.
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				JNIEnv.CallVoidMethod (Handle, id_cancel);
			}

			[Register ("cancel", "(Ljava/lang/Object;)V", "")]
			public unsafe void Cancel (Java.Lang.Object key)
			{
				if (id_cancel_Ljava_lang_Object_ == IntPtr.Zero)
					id_cancel_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Ljava/lang/Object;)V");
				// The key becomes a local JNI reference that is deleted in finally, so the
				// reference is released even when the Java call throws.
				IntPtr nativeKey = JNIEnv.ToLocalJniHandle (key);
				try {
					JValue* args = stackalloc JValue [1];
					args [0] = new JValue (nativeKey);
					JNIEnv.CallVoidMethod (Handle, id_cancel_Ljava_lang_Object_, args);
				} finally {
					JNIEnv.DeleteLocalRef (nativeKey);
					GC.KeepAlive (key);
				}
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
			public unsafe void OnError (Java.Lang.Throwable t)
			{
				if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (t);
				JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, args);
				GC.KeepAlive (t);
			}

			[Register ("onNext", "(Ljava/lang/Object;)V", "")]
			public unsafe void OnNext (Java.Lang.Object t)
			{
				if (id_onNext_Ljava_lang_Object_ == IntPtr.Zero)
					id_onNext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNext", "(Ljava/lang/Object;)V");
				// The item follows the same pattern as the key in Cancel: a local reference for
				// the call, deleted in finally whatever the outcome.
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

			[Register ("onSubscribe", "(Lorg/reactivestreams/Subscription;)V", "")]
			public unsafe void OnSubscribe (Org.Reactivestreams.ISubscription s)
			{
				if (id_onSubscribe_Lorg_reactivestreams_Subscription_ == IntPtr.Zero)
					id_onSubscribe_Lorg_reactivestreams_Subscription_ = JNIEnv.GetMethodID (class_ref, "onSubscribe", "(Lorg/reactivestreams/Subscription;)V");
				// The subscription is passed as its wrapper rather than as a separate local
				// reference, and KeepAlive keeps it alive until the call ends.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (s);
				JNIEnv.CallVoidMethod (Handle, id_onSubscribe_Lorg_reactivestreams_Subscription_, args);
				GC.KeepAlive (s);
			}

			[Register ("poll", "()Lio/reactivex/flowables/GroupedFlowable;", "")]
			public IO.Reactivex.Flowables.GroupedFlowable PollItem ()
			{
				if (id_poll == IntPtr.Zero)
					id_poll = JNIEnv.GetMethodID (class_ref, "poll", "()Lio/reactivex/flowables/GroupedFlowable;");
				// The returned local reference is given to the wrapper with TransferLocalRef, so
				// the wrapper owns it and no DeleteLocalRef is needed here.
				return Java.Lang.Object.GetObject<IO.Reactivex.Flowables.GroupedFlowable> (JNIEnv.CallObjectMethod (Handle, id_poll), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("request", "(J)V", "")]
			public override unsafe void Request (long n)
			{
				if (id_request_J == IntPtr.Zero)
					id_request_J = JNIEnv.GetMethodID (class_ref, "request", "(J)V");
				// n is sent as a Java long; only plain values are passed, so no KeepAlive is
				// needed.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (n);
				JNIEnv.CallVoidMethod (Handle, id_request_J, args);
			}

			[Register ("requestFusion", "(I)I", "")]
			public override unsafe int RequestFusion (int mode)
			{
				if (id_requestFusion_I == IntPtr.Zero)
					id_requestFusion_I = JNIEnv.GetMethodID (class_ref, "requestFusion", "(I)I");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (mode);
				// Returns the int that Java's requestFusion answers for the given mode.
				return JNIEnv.CallIntMethod (Handle, id_requestFusion_I, args);
			}
		}
	}
}
