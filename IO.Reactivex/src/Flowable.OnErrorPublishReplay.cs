/*
 * Exposes a set of RxJava Flowable operators to C# by forwarding each call across JNI to the
 * matching Java method on the wrapped Java object. Every method takes the same path. On first use
 * it resolves a JNI method ID into its own static field. It then packs the arguments into a
 * stack-allocated JValue array and invokes the Java method on Handle, or on class_ref for the
 * static Range and RangeLong. Finally it wraps the returned local reference in a managed proxy
 * through GetObject. The cached ID fields are the only state shared between calls, and each one is
 * written only while it still holds IntPtr.Zero. Arguments typed as Java.Lang.Object get a
 * temporary local reference, which is deleted in a finally block once the Java call returns or
 * throws.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using IO.Reactivex.Functions;
using IO.Reactivex.Flowables;
using IO.Reactivex.Parallel;
using Java.Interop;
using Org.Reactivestreams;
using Java.Util.Concurrent;

namespace IO.Reactivex
{
    public abstract partial class Flowable : global::Java.Lang.Object, IPublisher
    {
        /// <summary>
        /// Cached JNI method ID for the one-argument onBackpressureDrop. It stays IntPtr.Zero until
        /// the first call resolves it, and every later call reuses it instead of repeating the
        /// lookup by name and descriptor.
        /// </summary>
        static IntPtr id_onBackpressureDrop_Lio_reactivex_functions_Consumer_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='onBackpressureDrop' and count(parameter)=1 and parameter[1][@type='io.reactivex.functions.Consumer']]"
        [global::Android.Runtime.Register("onBackpressureDrop", "(Lio/reactivex/functions/Consumer;)Lio/reactivex/Flowable;", "")]
        public unsafe Flowable OnBackpressureDrop(global::IO.Reactivex.Functions.IConsumer onDrop)
		{
			// The lookup runs only while the field is still zero. Concurrent first calls may each
			// perform it, and each stores the ID resolved for the same class, name and descriptor.
			if (id_onBackpressureDrop_Lio_reactivex_functions_Consumer_ == IntPtr.Zero)
				id_onBackpressureDrop_Lio_reactivex_functions_Consumer_ = JNIEnv.GetMethodID(class_ref, "onBackpressureDrop", "(Lio/reactivex/functions/Consumer;)Lio/reactivex/Flowable;");
			// stackalloc places the argument block on the stack, so nothing needs freeing
			// afterwards, and this is why the method is declared unsafe. The array length matches
			// the Java parameter count, which is one here.
			JValue* __args = stackalloc JValue[1];
			// Wrapping an interface object in JValue passes that object's existing JNI handle, and
			// a null onDrop reaches Java as null. No new local reference is created here, so none
			// is deleted later.
			__args [0] = new JValue (onDrop);
			// CallObjectMethod returns a JNI local reference to the Java result. TransferLocalRef
			// hands ownership of that reference to GetObject, which builds the managed Flowable
			// from it, so this method does not delete the reference itself.
			var __rsval = GetObject<Flowable> (JNIEnv.CallObjectMethod  (Handle, id_onBackpressureDrop_Lio_reactivex_functions_Consumer_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// ID for the parameterless onBackpressureLatest. The descriptor
		/// "()Lio/reactivex/Flowable;" reads as no arguments and a Flowable return.
		/// </summary>
		static IntPtr id_onBackpressureLatest;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='onBackpressureLatest' and count(parameter)=0]"
		[global::Android.Runtime.Register("onBackpressureLatest", "()Lio/reactivex/Flowable;", "")]
		public Flowable OnBackpressureLatest()
		{
			if (id_onBackpressureLatest == IntPtr.Zero)
				id_onBackpressureLatest = JNIEnv.GetMethodID(class_ref, "onBackpressureLatest", "()Lio/reactivex/Flowable;");
			// With no arguments there is no JValue array, so this method needs no unsafe context,
			// and the Java result goes straight through GetObject.
			return GetObject<Flowable> (JNIEnv.CallObjectMethod  (Handle, id_onBackpressureLatest), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java has two onErrorResumeNext overloads, so each gets its own cached field and
		/// descriptor. JNI chooses between them only by the descriptor string, never by the managed
		/// parameter type.
		/// </summary>
		static IntPtr id_onErrorResumeNext_Lio_reactivex_functions_Function_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='onErrorResumeNext' and count(parameter)=1 and parameter[1][@type='io.reactivex.functions.Function']]"
		[global::Android.Runtime.Register("onErrorResumeNext", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		public unsafe Flowable OnErrorResumeNext(global::IO.Reactivex.Functions.IFunction resumeFunction)
		{
			if (id_onErrorResumeNext_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_onErrorResumeNext_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID(class_ref, "onErrorResumeNext", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			// The resume function crosses as a reference only. The Java side, not this wrapper,
			// decides when to call it.
			__args [0] = new JValue (resumeFunction);
			var __rsval = GetObject<Flowable> (JNIEnv.CallObjectMethod  (Handle, id_onErrorResumeNext_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Second onErrorResumeNext overload, which differs from the Function one only in its
		/// Publisher descriptor. Pairing this field with the other descriptor would bind calls to
		/// the wrong Java method.
		/// </summary>
		static IntPtr id_onErrorResumeNext_Lorg_reactivestreams_Publisher_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='onErrorResumeNext' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Publisher']]"
		[global::Android.Runtime.Register("onErrorResumeNext", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		public unsafe Flowable OnErrorResumeNext(global::Org.Reactivestreams.IPublisher next)
		{
			// This ID is resolved independently of the Function overload's ID, so the two may be
			// set in either order.
			if (id_onErrorResumeNext_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_onErrorResumeNext_Lorg_reactivestreams_Publisher_ = JNIEnv.GetMethodID(class_ref, "onErrorResumeNext", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (next);
			var __rsval = GetObject<Flowable> (JNIEnv.CallObjectMethod  (Handle, id_onErrorResumeNext_Lorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// The Java parameter is a generic Function from Throwable to a value. Generics are erased
		/// at the JNI level, so the descriptor names only io/reactivex/functions/Function.
		/// </summary>
		static IntPtr id_onErrorReturn_Lio_reactivex_functions_Function_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='onErrorReturn' and count(parameter)=1 and parameter[1][@type='io.reactivex.functions.Function&lt;java.lang.Throwable, ? extends T&gt;']]"
		[global::Android.Runtime.Register("onErrorReturn", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		public unsafe Flowable OnErrorReturn(global::IO.Reactivex.Functions.IFunction valueSupplier)
		{
			if (id_onErrorReturn_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_onErrorReturn_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID(class_ref, "onErrorReturn", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			// The supplier is passed by handle, like the other interface arguments, so there is no
			// local reference to clean up afterwards.
			__args [0] = new JValue (valueSupplier);
			var __rsval = GetObject<Flowable> (JNIEnv.CallObjectMethod  (Handle, id_onErrorReturn_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// ID for onErrorReturnItem, whose Java parameter is the type variable T. Erasure turns T
		/// into java/lang/Object in the descriptor, which matches the managed Java.Lang.Object
		/// parameter.
		/// </summary>
		static IntPtr id_onErrorReturnItem_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='onErrorReturnItem' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register("onErrorReturnItem", "(Ljava/lang/Object;)Lio/reactivex/Flowable;", "")]
		public unsafe Flowable OnErrorReturnItem(global::Java.Lang.Object item)
		{
			if (id_onErrorReturnItem_Ljava_lang_Object_ == IntPtr.Zero)
				id_onErrorReturnItem_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onErrorReturnItem", "(Ljava/lang/Object;)Lio/reactivex/Flowable;");
			// A Java.Lang.Object argument is converted with ToLocalJniHandle instead of being
			// wrapped directly. That produces a fresh local reference, or IntPtr.Zero for a null
			// item, which this method owns and must release.
			IntPtr native_item = JNIEnv.ToLocalJniHandle(item);
			try {
				JValue* __args = stackalloc JValue[1];
				// The JValue carries the raw handle from ToLocalJniHandle, not the managed object.
				__args [0] = new JValue (native_item);
				var __rsval = GetObject<Flowable> (JNIEnv.CallObjectMethod  (Handle, id_onErrorReturnItem_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside try still runs the finally block first. The item reference
				// is therefore released after Java has used it but before the caller receives the
				// result.
				return __rsval;
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws.
				// Without it, the reference would stay alive in the thread's limited local
				// reference table.
				JNIEnv.DeleteLocalRef  (native_item);
			}
		}

		/// <summary>
		/// onExceptionResumeNext has the same Publisher descriptor shape as onErrorResumeNext but a
		/// different method name, so the two cached IDs resolve to different Java methods.
		/// </summary>
		static IntPtr id_onExceptionResumeNext_Lorg_reactivestreams_Publisher_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='onExceptionResumeNext' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Publisher&lt;? extends T&gt;']]"
		[global::Android.Runtime.Register("onExceptionResumeNext", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		public unsafe Flowable OnExceptionResumeNext(global::Org.Reactivestreams.IPublisher next)
		{
			if (id_onExceptionResumeNext_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_onExceptionResumeNext_Lorg_reactivestreams_Publisher_ = JNIEnv.GetMethodID(class_ref, "onExceptionResumeNext", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			// The Publisher is passed by its existing handle, so no temporary reference is created
			// or deleted.
			__args [0] = new JValue (next);
			var __rsval = GetObject<Flowable> (JNIEnv.CallObjectMethod  (Handle, id_onExceptionResumeNext_Lorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// ID for the parameterless onTerminateDetach, which follows the same no-argument path as
		/// onBackpressureLatest.
		/// </summary>
		static IntPtr id_onTerminateDetach;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='onTerminateDetach' and count(parameter)=0]"
		[global::Android.Runtime.Register("onTerminateDetach", "()Lio/reactivex/Flowable;", "")]
		public Flowable OnTerminateDetach()
		{
			if (id_onTerminateDetach == IntPtr.Zero)
				id_onTerminateDetach = JNIEnv.GetMethodID(class_ref, "onTerminateDetach", "()Lio/reactivex/Flowable;");
			return GetObject<Flowable> (JNIEnv.CallObjectMethod  (Handle, id_onTerminateDetach), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The three parallel overloads are keyed by descriptor: no arguments, one int, or two
		/// ints. Each returns a ParallelFlowable rather than a Flowable, per its descriptor.
		/// </summary>
		static IntPtr id_parallel;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='parallel' and count(parameter)=0]"
		[global::Android.Runtime.Register("parallel", "()Lio/reactivex/parallel/ParallelFlowable;", "")]
		public global::IO.Reactivex.Parallel.ParallelFlowable Parallel()
		{
			if (id_parallel == IntPtr.Zero)
				id_parallel = JNIEnv.GetMethodID(class_ref, "parallel", "()Lio/reactivex/parallel/ParallelFlowable;");
			// GetObject is instantiated with ParallelFlowable, matching the Java return type named
			// in the descriptor.
			return GetObject<global::IO.Reactivex.Parallel.ParallelFlowable> (JNIEnv.CallObjectMethod  (Handle, id_parallel), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// "(I)" is the JNI code for a single int parameter.
		/// </summary>
		static IntPtr id_parallel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='parallel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("parallel", "(I)Lio/reactivex/parallel/ParallelFlowable;", "")]
		public unsafe global::IO.Reactivex.Parallel.ParallelFlowable Parallel(int parallelism)
		{
			if (id_parallel_I == IntPtr.Zero)
				id_parallel_I = JNIEnv.GetMethodID(class_ref, "parallel", "(I)Lio/reactivex/parallel/ParallelFlowable;");
			JValue* __args = stackalloc JValue[1];
			// An int travels by value inside the JValue, so there is no reference to manage. This
			// wrapper does not check the value, and the Java method decides which parallelism
			// values it accepts.
			__args [0] = new JValue (parallelism);
			var __rsval = GetObject<global::IO.Reactivex.Parallel.ParallelFlowable> (JNIEnv.CallObjectMethod  (Handle, id_parallel_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		static IntPtr id_parallel_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='parallel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("parallel", "(II)Lio/reactivex/parallel/ParallelFlowable;", "")]
		public unsafe global::IO.Reactivex.Parallel.ParallelFlowable Parallel(int parallelism, int prefetch)
		{
			if (id_parallel_II == IntPtr.Zero)
				id_parallel_II = JNIEnv.GetMethodID(class_ref, "parallel", "(II)Lio/reactivex/parallel/ParallelFlowable;");
			// Two slots, filled in Java parameter order: parallelism, then prefetch.
			JValue* __args = stackalloc JValue[2];
			__args [0] = new JValue (parallelism);
			// Both arguments are ints, and "(II)" cannot tell them apart. Swapping the slots would
			// silently pass each value to the other parameter.
			__args [1] = new JValue (prefetch);
			var __rsval = GetObject<global::IO.Reactivex.Parallel.ParallelFlowable> (JNIEnv.CallObjectMethod  (Handle, id_parallel_II, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// publish without a selector returns a ConnectableFlowable according to its descriptor, so
		/// GetObject targets that type instead of Flowable.
		/// </summary>
		static IntPtr id_publish;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='publish' and count(parameter)=0]"
		[global::Android.Runtime.Register("publish", "()Lio/reactivex/flowables/ConnectableFlowable;", "")]
		public global::IO.Reactivex.Flowables.ConnectableFlowable Publish()
		{
			if (id_publish == IntPtr.Zero)
				id_publish = JNIEnv.GetMethodID(class_ref, "publish", "()Lio/reactivex/flowables/ConnectableFlowable;");
			return GetObject<global::IO.Reactivex.Flowables.ConnectableFlowable> (JNIEnv.CallObjectMethod  (Handle, id_publish), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same return type as the parameterless publish, with an int bufferSize added to the
		/// descriptor as "(I)".
		/// </summary>
		static IntPtr id_publish_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='publish' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("publish", "(I)Lio/reactivex/flowables/ConnectableFlowable;", "")]
		public unsafe global::IO.Reactivex.Flowables.ConnectableFlowable Publish(int bufferSize)
		{
			if (id_publish_I == IntPtr.Zero)
				id_publish_I = JNIEnv.GetMethodID(class_ref, "publish", "(I)Lio/reactivex/flowables/ConnectableFlowable;");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (bufferSize);
			var __rsval = GetObject<global::IO.Reactivex.Flowables.ConnectableFlowable> (JNIEnv.CallObjectMethod  (Handle, id_publish_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// This selector overload returns a plain Flowable, not a ConnectableFlowable, as its
		/// descriptor states. JavaTypeParameters records the Java type parameter R, which the
		/// managed signature cannot express.
		/// </summary>
		static IntPtr id_publish_Lio_reactivex_functions_Function_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='publish' and count(parameter)=2 and parameter[1][@type='io.reactivex.functions.Function&lt;? super io.reactivex.Flowable&lt;T&gt;, ? extends org.reactivestreams.Publisher&lt;R&gt;&gt;'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("publish", "(Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe global::IO.Reactivex.Flowable Publish(global::IO.Reactivex.Functions.IFunction selector, int prefetch)
		{
			if (id_publish_Lio_reactivex_functions_Function_I == IntPtr.Zero)
				id_publish_Lio_reactivex_functions_Function_I = JNIEnv.GetMethodID(class_ref, "publish", "(Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[2];
			// The slot order, selector then prefetch, follows the descriptor
			// "(Lio/reactivex/functions/Function;I)".
			__args [0] = new JValue (selector);
			__args [1] = new JValue (prefetch);
			var __rsval = GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_publish_Lio_reactivex_functions_Function_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Selector-only publish. Its descriptor drops the trailing I, which is what keeps it a
		/// distinct method ID from the two-argument overload.
		/// </summary>
		static IntPtr id_publish_Lio_reactivex_functions_Function_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='publish' and count(parameter)=1 and parameter[1][@type='io.reactivex.functions.Function&lt;? super io.reactivex.Flowable&lt;T&gt;, ? extends org.reactivestreams.Publisher&lt;R&gt;&gt;']]"
		[global::Android.Runtime.Register("publish", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe global::IO.Reactivex.Flowable Publish(global::IO.Reactivex.Functions.IFunction selector)
		{
			if (id_publish_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_publish_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID(class_ref, "publish", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (selector);
			var __rsval = GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_publish_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Range is static. It is looked up with GetStaticMethodID and invoked on class_ref rather
		/// than an instance Handle, so it can be called without an existing Flowable.
		/// </summary>
		static IntPtr id_range_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='range' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("range", "(II)Lio/reactivex/Flowable;", "")]
		public static unsafe global::IO.Reactivex.Flowable Range(int start, int count)
		{
			if (id_range_II == IntPtr.Zero)
				id_range_II = JNIEnv.GetStaticMethodID(class_ref, "range", "(II)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[2];
			// In RxJava, Range(5, 3) emits 5, 6 and 7. Both values arrive as plain ints, and any
			// range checking happens on the Java side.
			__args [0] = new JValue (start);
			__args [1] = new JValue (count);
			// CallStaticObjectMethod takes the class reference where the instance methods pass
			// Handle. Using the instance call with a static ID would not match this method.
			var __rsval = GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_range_II, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// RangeLong is also static. In "(JJ)", J is the JNI code for long, so both C# long values
		/// travel as 64-bit Java longs.
		/// </summary>
		static IntPtr id_rangeLong_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='rangeLong' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register("rangeLong", "(JJ)Lio/reactivex/Flowable;", "")]
		public static unsafe global::IO.Reactivex.Flowable RangeLong(long start, long count)
		{
			if (id_rangeLong_JJ == IntPtr.Zero)
				id_rangeLong_JJ = JNIEnv.GetStaticMethodID(class_ref, "rangeLong", "(JJ)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[2];
			__args [0] = new JValue (start);
			__args [1] = new JValue (count);
			var __rsval = GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_rangeLong_JJ, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// ID for rebatchRequests, which takes a single int.
		/// </summary>
		static IntPtr id_rebatchRequests_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='rebatchRequests' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("rebatchRequests", "(I)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable RebatchRequests(int n)
		{
			if (id_rebatchRequests_I == IntPtr.Zero)
				id_rebatchRequests_I = JNIEnv.GetMethodID(class_ref, "rebatchRequests", "(I)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			// n is forwarded unchanged, and this wrapper does not check it.
			__args [0] = new JValue (n);
			var __rsval = GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_rebatchRequests_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// reduce with only a reducer returns a Maybe per its descriptor, while the seeded forms
		/// below return a Single. In RxJava this is because an empty source gives the unseeded
		/// reduction no value to emit.
		/// </summary>
		static IntPtr id_reduce_Lio_reactivex_functions_BiFunction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='reduce' and count(parameter)=1 and parameter[1][@type='io.reactivex.functions.BiFunction&lt;T, T, T&gt;']]"
		[global::Android.Runtime.Register("reduce", "(Lio/reactivex/functions/BiFunction;)Lio/reactivex/Maybe;", "")]
		public unsafe global::IO.Reactivex.Maybe Reduce(global::IO.Reactivex.Functions.IBiFunction reducer)
		{
			if (id_reduce_Lio_reactivex_functions_BiFunction_ == IntPtr.Zero)
				id_reduce_Lio_reactivex_functions_BiFunction_ = JNIEnv.GetMethodID(class_ref, "reduce", "(Lio/reactivex/functions/BiFunction;)Lio/reactivex/Maybe;");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (reducer);
			var __rsval = GetObject<global::IO.Reactivex.Maybe> (JNIEnv.CallObjectMethod  (Handle, id_reduce_Lio_reactivex_functions_BiFunction_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Seeded reduce. The seed has the Java type R, which is erased to java/lang/Object in the
		/// descriptor and appears as Java.Lang.Object here.
		/// </summary>
		static IntPtr id_reduce_Ljava_lang_Object_Lio_reactivex_functions_BiFunction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='reduce' and count(parameter)=2 and parameter[1][@type='R'] and parameter[2][@type='io.reactivex.functions.BiFunction&lt;R, ? super T, R&gt;']]"
		[global::Android.Runtime.Register("reduce", "(Ljava/lang/Object;Lio/reactivex/functions/BiFunction;)Lio/reactivex/Single;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe global::IO.Reactivex.Single Reduce(global::Java.Lang.Object seed, global::IO.Reactivex.Functions.IBiFunction reducer)
		{
			if (id_reduce_Ljava_lang_Object_Lio_reactivex_functions_BiFunction_ == IntPtr.Zero)
				id_reduce_Ljava_lang_Object_Lio_reactivex_functions_BiFunction_ = JNIEnv.GetMethodID(class_ref, "reduce", "(Ljava/lang/Object;Lio/reactivex/functions/BiFunction;)Lio/reactivex/Single;");
			// The seed, like onErrorReturnItem's item, gets its own local reference, and the
			// finally block below releases it.
			IntPtr native_seed = JNIEnv.ToLocalJniHandle(seed);
			try {
				// Slot order is the seed handle, then the reducer, matching the descriptor.
				JValue* __args = stackalloc JValue[2];
				__args [0] = new JValue (native_seed);
				__args [1] = new JValue (reducer);
				var __rsval = GetObject<global::IO.Reactivex.Single> (JNIEnv.CallObjectMethod  (Handle, id_reduce_Ljava_lang_Object_Lio_reactivex_functions_BiFunction_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Releases the seed reference on both the normal and the exceptional path.
				JNIEnv.DeleteLocalRef  (native_seed);
			}
		}

		/// <summary>
		/// reduceWith takes a Callable that supplies the seed instead of a seed object. Because the
		/// Callable is an interface argument passed by handle, no local reference is created,
		/// unlike in seeded reduce.
		/// </summary>
		static IntPtr id_reduceWith_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='reduceWith' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Callable&lt;R&gt;'] and parameter[2][@type='io.reactivex.functions.BiFunction&lt;R, ? super T, R&gt;']]"
		[global::Android.Runtime.Register("reduceWith", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;)Lio/reactivex/Single;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe global::IO.Reactivex.Single ReduceWith(global::Java.Util.Concurrent.ICallable seedSupplier, global::IO.Reactivex.Functions.IBiFunction reducer)
		{
			if (id_reduceWith_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_ == IntPtr.Zero)
				id_reduceWith_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_ = JNIEnv.GetMethodID(class_ref, "reduceWith", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiFunction;)Lio/reactivex/Single;");
			JValue* __args = stackalloc JValue[2];
			__args [0] = new JValue (seedSupplier);
			__args [1] = new JValue (reducer);
			var __rsval = GetObject<global::IO.Reactivex.Single> (JNIEnv.CallObjectMethod  (Handle, id_reduceWith_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiFunction_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// ID for the parameterless repeat. Its descriptor "()" separates it from the long overload
		/// below.
		/// </summary>
		static IntPtr id_repeat;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='repeat' and count(parameter)=0]"
		[global::Android.Runtime.Register("repeat", "()Lio/reactivex/Flowable;", "")]
		public global::IO.Reactivex.Flowable Repeat()
		{
			if (id_repeat == IntPtr.Zero)
				id_repeat = JNIEnv.GetMethodID(class_ref, "repeat", "()Lio/reactivex/Flowable;");
			return GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_repeat), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// "(J)" is one long, so times is passed as a 64-bit value.
		/// </summary>
		static IntPtr id_repeat_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='repeat' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register("repeat", "(J)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Repeat(long times)
		{
			if (id_repeat_J == IntPtr.Zero)
				id_repeat_J = JNIEnv.GetMethodID(class_ref, "repeat", "(J)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (times);
			var __rsval = GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_repeat_J, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// repeatUntil passes a BooleanSupplier by handle. The Java side, not this wrapper, decides
		/// when to call it.
		/// </summary>
		static IntPtr id_repeatUntil_Lio_reactivex_functions_BooleanSupplier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='repeatUntil' and count(parameter)=1 and parameter[1][@type='io.reactivex.functions.BooleanSupplier']]"
		[global::Android.Runtime.Register("repeatUntil", "(Lio/reactivex/functions/BooleanSupplier;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable RepeatUntil(global::IO.Reactivex.Functions.IBooleanSupplier stop)
		{
			if (id_repeatUntil_Lio_reactivex_functions_BooleanSupplier_ == IntPtr.Zero)
				id_repeatUntil_Lio_reactivex_functions_BooleanSupplier_ = JNIEnv.GetMethodID(class_ref, "repeatUntil", "(Lio/reactivex/functions/BooleanSupplier;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (stop);
			var __rsval = GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_repeatUntil_Lio_reactivex_functions_BooleanSupplier_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// repeatWhen's handler is a generic Function. Only its erased type appears in the
		/// descriptor, so the same Function descriptor shape matches several methods here, told
		/// apart by method name.
		/// </summary>
		static IntPtr id_repeatWhen_Lio_reactivex_functions_Function_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='repeatWhen' and count(parameter)=1 and parameter[1][@type='io.reactivex.functions.Function&lt;? super io.reactivex.Flowable&lt;java.lang.Object&gt;, ? extends org.reactivestreams.Publisher&lt;?&gt;&gt;']]"
		[global::Android.Runtime.Register("repeatWhen", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable RepeatWhen(global::IO.Reactivex.Functions.IFunction handler)
		{
			if (id_repeatWhen_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_repeatWhen_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID(class_ref, "repeatWhen", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (handler);
			var __rsval = GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_repeatWhen_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Parameterless replay returns a ConnectableFlowable, as publish does.
		/// </summary>
		static IntPtr id_replay;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='replay' and count(parameter)=0]"
		[global::Android.Runtime.Register("replay", "()Lio/reactivex/flowables/ConnectableFlowable;", "")]
		public global::IO.Reactivex.Flowables.ConnectableFlowable Replay()
		{
			if (id_replay == IntPtr.Zero)
				id_replay = JNIEnv.GetMethodID(class_ref, "replay", "()Lio/reactivex/flowables/ConnectableFlowable;");
			return GetObject<global::IO.Reactivex.Flowables.ConnectableFlowable> (JNIEnv.CallObjectMethod  (Handle, id_replay), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// replay with an int bufferSize. "(I)" separates it from the other replay overloads.
		/// </summary>
		static IntPtr id_replay_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='replay' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("replay", "(I)Lio/reactivex/flowables/ConnectableFlowable;", "")]
		public unsafe global::IO.Reactivex.Flowables.ConnectableFlowable Replay(int bufferSize)
		{
			if (id_replay_I == IntPtr.Zero)
				id_replay_I = JNIEnv.GetMethodID(class_ref, "replay", "(I)Lio/reactivex/flowables/ConnectableFlowable;");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (bufferSize);
			var __rsval = GetObject<global::IO.Reactivex.Flowables.ConnectableFlowable> (JNIEnv.CallObjectMethod  (Handle, id_replay_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// The descriptor "(ILio/reactivex/Scheduler;)" reads as an int, then a Scheduler object,
		/// and the slots below follow that order.
		/// </summary>
		static IntPtr id_replay_ILio_reactivex_Scheduler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='replay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.reactivex.Scheduler']]"
		[global::Android.Runtime.Register("replay", "(ILio/reactivex/Scheduler;)Lio/reactivex/flowables/ConnectableFlowable;", "")]
		public unsafe global::IO.Reactivex.Flowables.ConnectableFlowable Replay(int bufferSize, global::IO.Reactivex.Scheduler scheduler)
		{
			if (id_replay_ILio_reactivex_Scheduler_ == IntPtr.Zero)
				id_replay_ILio_reactivex_Scheduler_ = JNIEnv.GetMethodID(class_ref, "replay", "(ILio/reactivex/Scheduler;)Lio/reactivex/flowables/ConnectableFlowable;");
			JValue* __args = stackalloc JValue[2];
			__args [0] = new JValue (bufferSize);
			// The Scheduler is passed by its existing handle.
			__args [1] = new JValue (scheduler);
			var __rsval = GetObject<global::IO.Reactivex.Flowables.ConnectableFlowable> (JNIEnv.CallObjectMethod  (Handle, id_replay_ILio_reactivex_Scheduler_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		static IntPtr id_replay_IJLjava_util_concurrent_TimeUnit_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='replay' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[global::Android.Runtime.Register("replay", "(IJLjava/util/concurrent/TimeUnit;)Lio/reactivex/flowables/ConnectableFlowable;", "")]
		public unsafe global::IO.Reactivex.Flowables.ConnectableFlowable Replay(int bufferSize, long time, global::Java.Util.Concurrent.TimeUnit unit)
		{
			if (id_replay_IJLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_replay_IJLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID(class_ref, "replay", "(IJLjava/util/concurrent/TimeUnit;)Lio/reactivex/flowables/ConnectableFlowable;");
			JValue* __args = stackalloc JValue[3];
			__args [0] = new JValue (bufferSize);
			__args [1] = new JValue (time);
			// TimeUnit is a Java enum wrapper and is passed by handle, so nothing extra is
			// released.
			__args [2] = new JValue (unit);
			var __rsval = GetObject<global::IO.Reactivex.Flowables.ConnectableFlowable> (JNIEnv.CallObjectMethod  (Handle, id_replay_IJLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Four-argument replay. Its descriptor extends the previous one with a trailing Scheduler,
		/// giving a distinct method ID.
		/// </summary>
		static IntPtr id_replay_IJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='replay' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit'] and parameter[4][@type='io.reactivex.Scheduler']]"
		[global::Android.Runtime.Register("replay", "(IJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/flowables/ConnectableFlowable;", "")]
		public unsafe global::IO.Reactivex.Flowables.ConnectableFlowable Replay(int bufferSize, long time, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler)
		{
			if (id_replay_IJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ == IntPtr.Zero)
				id_replay_IJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ = JNIEnv.GetMethodID(class_ref, "replay", "(IJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/flowables/ConnectableFlowable;");
			// Four slots in descriptor order: int, long, TimeUnit, then Scheduler.
			JValue* __args = stackalloc JValue[4];
			__args [0] = new JValue (bufferSize);
			__args [1] = new JValue (time);
			__args [2] = new JValue (unit);
			__args [3] = new JValue (scheduler);
			var __rsval = GetObject<global::IO.Reactivex.Flowables.ConnectableFlowable> (JNIEnv.CallObjectMethod  (Handle, id_replay_IJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Selector form of replay. Like the selector publish, it returns a plain Flowable rather
		/// than a ConnectableFlowable, and R is recorded through JavaTypeParameters.
		/// </summary>
		static IntPtr id_replay_Lio_reactivex_functions_Function_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='replay' and count(parameter)=1 and parameter[1][@type='io.reactivex.functions.Function&lt;? super io.reactivex.Flowable&lt;T&gt;, ? extends org.reactivestreams.Publisher&lt;R&gt;&gt;']]"
		[global::Android.Runtime.Register("replay", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe global::IO.Reactivex.Flowable Replay(global::IO.Reactivex.Functions.IFunction selector)
		{
			if (id_replay_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_replay_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID(class_ref, "replay", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (selector);
			// GetObject builds a Flowable here, because the descriptor's return type differs from
			// the other replay overloads.
			var __rsval = GetObject<global::IO.Reactivex.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_replay_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

    }
}
