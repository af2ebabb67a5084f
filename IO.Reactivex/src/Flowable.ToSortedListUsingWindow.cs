/*
 * Exposes Java Flowable operators to C# by forwarding each call through JNI to the matching Java
 * method. Every method follows the same path. It resolves a JNI method ID once and caches it in a
 * field for its own overload. It then packs its arguments into a stack-allocated JValue array in
 * the order of the Java signature and invokes the method on the wrapped object's Handle (instance)
 * or on class_ref (static). Finally it wraps the returned local reference as a managed Single or
 * Flowable. The cached ID fields are the only state these methods touch, and each lookup must
 * finish before that ID is used in a call.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex {
	
	public abstract partial class Flowable : global::Java.Lang.Object, global::Org.Reactivestreams.IPublisher {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='toSortedList' and count(parameter)=1 and parameter[1][@type='java.util.Comparator']]"
		[Register ("toSortedList", "(Ljava/util/Comparator;)Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single ToSortedList (global::Java.Util.IComparator comparator)
		{
			// A zero value means this overload has not been looked up yet, so the first call pays
			// for GetMethodID and later calls reuse the stored ID. The name and descriptor must
			// match the Java method exactly, or the lookup fails.
			if (id_toSortedList_Ljava_util_Comparator_ == IntPtr.Zero)
				id_toSortedList_Ljava_util_Comparator_ = JNIEnv.GetMethodID (class_ref, "toSortedList", "(Ljava/util/Comparator;)Lio/reactivex/Single;");

			// The array has one slot per Java parameter. stackalloc puts it on the stack, which is
			// why the method is marked unsafe, and the memory is released when the method returns,
			// so a call allocates nothing on the heap.
			var __a = stackalloc global::Android.Runtime.JValue [1];
			// The comparator is stored as an object reference built from the wrapper, matching the
			// single Ljava/util/Comparator; entry in the descriptor.
			__a [0] = new global::Android.Runtime.JValue (comparator);
			// The call targets Handle, not class_ref, because toSortedList is an instance method.
			// The ID came from GetMethodID for the same reason, and an instance ID must be used
			// with an instance call.
			var __rm = JNIEnv.CallObjectMethod (Handle, id_toSortedList_Ljava_util_Comparator_, __a);
			// TransferLocalRef hands the JNI local reference in __rm to the new wrapper, which
			// takes ownership of it, so __rm must not be used or released here afterward.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='toSortedList' and count(parameter)=2 and parameter[1][@type='java.util.Comparator'] and parameter[2][@type='int']]"
		[Register ("toSortedList", "(Ljava/util/Comparator;I)Lio/reactivex/Single;", "")]
		public unsafe global::IO.Reactivex.Single ToSortedList (global::Java.Util.IComparator comparator, int capacityHint)
		{
			// This overload has its own cache field, separate from the one-argument overload. The
			// trailing I (Java int) in the descriptor makes it a distinct Java method with its own
			// ID.
			if (id_toSortedList_Ljava_util_Comparator_I == IntPtr.Zero)
				id_toSortedList_Ljava_util_Comparator_I = JNIEnv.GetMethodID (class_ref, "toSortedList", "(Ljava/util/Comparator;I)Lio/reactivex/Single;");

			// There are two slots, filled in descriptor order: slot 0 holds the Comparator and
			// slot 1 holds the int.
			var __a = stackalloc global::Android.Runtime.JValue [2];
			__a [0] = new global::Android.Runtime.JValue (comparator);
			// The C# int maps directly to the Java int, so capacityHint crosses unchanged. This
			// method makes no range check of its own.
			__a [1] = new global::Android.Runtime.JValue (capacityHint);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_toSortedList_Ljava_util_Comparator_I, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='unsafeCreate' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Publisher&lt;T&gt;']]"
		[Register ("unsafeCreate", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"T"})]
		public static unsafe global::IO.Reactivex.Flowable UnsafeCreate (global::Org.Reactivestreams.IPublisher onSubscribe)
		{
			// toSortedList is called on an instance, but unsafeCreate is static, so its ID comes
			// from GetStaticMethodID. An ID from GetMethodID would not fit the static call below.
			if (id_unsafeCreate_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_unsafeCreate_Lorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID (class_ref, "unsafeCreate", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");

			var __a = stackalloc global::Android.Runtime.JValue [1];
			// onSubscribe fills the only slot, which is typed as a Publisher in the JNI
			// descriptor. IPublisher is the binding's interface for that Java type.
			__a [0] = new global::Android.Runtime.JValue (onSubscribe);
			// A static invocation goes through class_ref instead of Handle, so no existing
			// Flowable instance is involved in this call.
			var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_unsafeCreate_Lorg_reactivestreams_Publisher_, __a);
			// The new Flowable wrapper takes over the local reference, as in the instance methods
			// above.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='unsubscribeOn' and count(parameter)=1 and parameter[1][@type='io.reactivex.Scheduler']]"
		[Register ("unsubscribeOn", "(Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable UnsubscribeOn (global::IO.Reactivex.Scheduler scheduler)
		{
			// unsubscribeOn is an instance method, so it is resolved with GetMethodID and cached
			// like toSortedList.
			if (id_unsubscribeOn_Lio_reactivex_Scheduler_ == IntPtr.Zero)
				id_unsubscribeOn_Lio_reactivex_Scheduler_ = JNIEnv.GetMethodID (class_ref, "unsubscribeOn", "(Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;");

			var __a = stackalloc global::Android.Runtime.JValue [1];
			// The Scheduler wrapper is passed as a Java object reference in the single slot.
			__a [0] = new global::Android.Runtime.JValue (scheduler);
			// Runs on this Flowable's Handle. The Java method returns a new Flowable rather than a
			// Single, which is why the result is wrapped as Flowable below.
			var __rm = JNIEnv.CallObjectMethod (Handle, id_unsubscribeOn_Lio_reactivex_Scheduler_, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='using' and count(parameter)=3 and parameter[1][@type='java.util.concurrent.Callable'] and parameter[2][@type='io.reactivex.functions.Function'] and parameter[3][@type='io.reactivex.functions.Consumer']]"
		[Register ("using", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/Function;Lio/reactivex/functions/Consumer;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"T","D"})]
		public static unsafe global::IO.Reactivex.Flowable Using (global::Java.Util.Concurrent.ICallable resourceSupplier, global::IO.Reactivex.Functions.IFunction sourceSupplier, global::IO.Reactivex.Functions.IConsumer resourceDisposer)
		{
			// The field name mirrors the full JNI signature, so each overload of using keeps its
			// own cache. The four-argument overload below uses a similarly named field that ends
			// in Z.
			if (id_using_Ljava_util_concurrent_Callable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Consumer_ == IntPtr.Zero)
				id_using_Ljava_util_concurrent_Callable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Consumer_ = JNIEnv.GetStaticMethodID (class_ref, "using", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/Function;Lio/reactivex/functions/Consumer;)Lio/reactivex/Flowable;");

			// There are three slots in descriptor order: resourceSupplier, then sourceSupplier,
			// then resourceDisposer. All three are object references, so swapping two assignments
			// would still match the signature and would silently pass the wrong object.
			var __a = stackalloc global::Android.Runtime.JValue [3];
			__a [0] = new global::Android.Runtime.JValue (resourceSupplier);
			__a [1] = new global::Android.Runtime.JValue (sourceSupplier);
			__a [2] = new global::Android.Runtime.JValue (resourceDisposer);
			// using is static in Java, so the call goes through class_ref with the ID from
			// GetStaticMethodID.
			var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_using_Ljava_util_concurrent_Callable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Consumer_, __a);
			// The C# method is not generic; the Java type parameters T and D are recorded only in
			// the attribute, so the returned Flowable is untyped here.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='using' and count(parameter)=4 and parameter[1][@type='java.util.concurrent.Callable'] and parameter[2][@type='io.reactivex.functions.Function'] and parameter[3][@type='io.reactivex.functions.Consumer'] and parameter[4][@type='boolean']]"
		[Register ("using", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/Function;Lio/reactivex/functions/Consumer;Z)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"T","D"})]
		public static unsafe global::IO.Reactivex.Flowable Using (global::Java.Util.Concurrent.ICallable resourceSupplier, global::IO.Reactivex.Functions.IFunction sourceSupplier, global::IO.Reactivex.Functions.IConsumer resourceDisposer, bool eager)
		{
			// The descriptor here ends in Z, so this overload has a different method ID from the
			// three-argument using.
			if (id_using_Ljava_util_concurrent_Callable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Consumer_Z == IntPtr.Zero)
				id_using_Ljava_util_concurrent_Callable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Consumer_Z = JNIEnv.GetStaticMethodID (class_ref, "using", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/Function;Lio/reactivex/functions/Consumer;Z)Lio/reactivex/Flowable;");

			// Four slots: the three object references as in the overload above, followed by the
			// bool.
			var __a = stackalloc global::Android.Runtime.JValue [4];
			__a [0] = new global::Android.Runtime.JValue (resourceSupplier);
			__a [1] = new global::Android.Runtime.JValue (sourceSupplier);
			__a [2] = new global::Android.Runtime.JValue (resourceDisposer);
			// The bool becomes a Java boolean, the Z after Consumer; in the descriptor.
			__a [3] = new global::Android.Runtime.JValue (eager);
			// This is a static call on class_ref with the four-slot array.
			var __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_using_Ljava_util_concurrent_Callable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Consumer_Z, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Callable&lt;? extends org.reactivestreams.Publisher&lt;B&gt;&gt;']]"
		[Register ("window", "(Ljava/util/concurrent/Callable;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"B"})]
		public unsafe global::IO.Reactivex.Flowable Window (global::Java.Util.Concurrent.ICallable boundaryIndicatorSupplier)
		{
			// window has many overloads that differ only in their JNI descriptors, so each has its
			// own cached ID. This one takes a single Callable.
			if (id_window_Ljava_util_concurrent_Callable_ == IntPtr.Zero)
				id_window_Ljava_util_concurrent_Callable_ = JNIEnv.GetMethodID (class_ref, "window", "(Ljava/util/concurrent/Callable;)Lio/reactivex/Flowable;");

			// One slot is enough for the Callable.
			var __a = stackalloc global::Android.Runtime.JValue [1];
			__a [0] = new global::Android.Runtime.JValue (boundaryIndicatorSupplier);
			// The call is made on Handle, so the window is built over this Flowable.
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_Ljava_util_concurrent_Callable_, __a);
			// The attribute names B only as metadata. The wrapper returned here carries no element
			// type on the C# side.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Callable&lt;? extends org.reactivestreams.Publisher&lt;B&gt;&gt;'] and parameter[2][@type='int']]"
		[Register ("window", "(Ljava/util/concurrent/Callable;I)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"B"})]
		public unsafe global::IO.Reactivex.Flowable Window (global::Java.Util.Concurrent.ICallable boundaryIndicatorSupplier, int bufferSize)
		{
			if (id_window_Ljava_util_concurrent_Callable_I == IntPtr.Zero)
				id_window_Ljava_util_concurrent_Callable_I = JNIEnv.GetMethodID (class_ref, "window", "(Ljava/util/concurrent/Callable;I)Lio/reactivex/Flowable;");

			// Two slots, in this order: the Callable, then the int.
			var __a = stackalloc global::Android.Runtime.JValue [2];
			__a [0] = new global::Android.Runtime.JValue (boundaryIndicatorSupplier);
			// bufferSize is passed as a Java int without any conversion or check in this method.
			__a [1] = new global::Android.Runtime.JValue (bufferSize);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_Ljava_util_concurrent_Callable_I, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("window", "(J)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long count)
		{
			// In the descriptor (J), J is the JNI code for a Java long. It matches the C# long,
			// which is 64-bit on both sides.
			if (id_window_J == IntPtr.Zero)
				id_window_J = JNIEnv.GetMethodID (class_ref, "window", "(J)Lio/reactivex/Flowable;");

			var __a = stackalloc global::Android.Runtime.JValue [1];
			// count passes through unchanged; for example, Window(3) sends the value 3 as a Java
			// long.
			__a [0] = new global::Android.Runtime.JValue (count);
			// This is an instance call on Handle using the ID resolved above.
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_J, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("window", "(JLjava/util/concurrent/TimeUnit;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, global::Java.Util.Concurrent.TimeUnit unit)
		{
			// The descriptor (JLjava/util/concurrent/TimeUnit;) differs from (JJ) only in the
			// second parameter's type, so the two have separate IDs and cache fields.
			if (id_window_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_window_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "window", "(JLjava/util/concurrent/TimeUnit;)Lio/reactivex/Flowable;");

			var __a = stackalloc global::Android.Runtime.JValue [2];
			// timespan goes in slot 0 as a long.
			__a [0] = new global::Android.Runtime.JValue (timespan);
			// unit goes in slot 1 as an object reference to the TimeUnit wrapper.
			__a [1] = new global::Android.Runtime.JValue (unit);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JLjava_util_concurrent_TimeUnit_, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='io.reactivex.Scheduler']]"
		[Register ("window", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler)
		{
			// Adding a Scheduler gives another distinct descriptor, and so another cached ID.
			if (id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ == IntPtr.Zero)
				id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ = JNIEnv.GetMethodID (class_ref, "window", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;");

			// Three slots in this order: long, TimeUnit, Scheduler.
			var __a = stackalloc global::Android.Runtime.JValue [3];
			__a [0] = new global::Android.Runtime.JValue (timespan);
			__a [1] = new global::Android.Runtime.JValue (unit);
			// The scheduler is placed last, matching its position in the descriptor.
			__a [2] = new global::Android.Runtime.JValue (scheduler);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='io.reactivex.Scheduler'] and parameter[4][@type='long']]"
		[Register ("window", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;J)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler, long count)
		{
			// The trailing J makes this a different method from the three-parameter Scheduler
			// overload.
			if (id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_J == IntPtr.Zero)
				id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_J = JNIEnv.GetMethodID (class_ref, "window", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;J)Lio/reactivex/Flowable;");

			// Four slots, in descriptor order: timespan, unit, scheduler, count.
			var __a = stackalloc global::Android.Runtime.JValue [4];
			__a [0] = new global::Android.Runtime.JValue (timespan);
			__a [1] = new global::Android.Runtime.JValue (unit);
			__a [2] = new global::Android.Runtime.JValue (scheduler);
			// count is a second long that comes after the two object slots. It matches the J at
			// the end of the descriptor.
			__a [3] = new global::Android.Runtime.JValue (count);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_J, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='io.reactivex.Scheduler'] and parameter[4][@type='long'] and parameter[5][@type='boolean']]"
		[Register ("window", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;JZ)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler, long count, bool restart)
		{
			// The descriptor ends in JZ, with a long followed by a boolean, so this overload keeps
			// its own ID.
			if (id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_JZ == IntPtr.Zero)
				id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_JZ = JNIEnv.GetMethodID (class_ref, "window", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;JZ)Lio/reactivex/Flowable;");

			// Five slots, one for each parameter in descriptor order.
			var __a = stackalloc global::Android.Runtime.JValue [5];
			__a [0] = new global::Android.Runtime.JValue (timespan);
			__a [1] = new global::Android.Runtime.JValue (unit);
			__a [2] = new global::Android.Runtime.JValue (scheduler);
			__a [3] = new global::Android.Runtime.JValue (count);
			// restart goes into slot 4 as a Java boolean.
			__a [4] = new global::Android.Runtime.JValue (restart);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_JZ, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='io.reactivex.Scheduler'] and parameter[4][@type='long'] and parameter[5][@type='boolean'] and parameter[6][@type='int']]"
		[Register ("window", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;JZI)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler, long count, bool restart, int bufferSize)
		{
			// This is the longest window descriptor and gets its own cache field like the others.
			if (id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_JZI == IntPtr.Zero)
				id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_JZI = JNIEnv.GetMethodID (class_ref, "window", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;JZI)Lio/reactivex/Flowable;");

			// Worked example: the descriptor
			// (JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;JZI) lists six parameters,
			// J, TimeUnit, Scheduler, J, Z and I. The array therefore has six slots, indexed 0 to
			// 5.
			var __a = stackalloc global::Android.Runtime.JValue [6];
			__a [0] = new global::Android.Runtime.JValue (timespan);
			__a [1] = new global::Android.Runtime.JValue (unit);
			__a [2] = new global::Android.Runtime.JValue (scheduler);
			__a [3] = new global::Android.Runtime.JValue (count);
			__a [4] = new global::Android.Runtime.JValue (restart);
			// bufferSize fills the last slot, index 5, matching the final I.
			__a [5] = new global::Android.Runtime.JValue (bufferSize);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_JZI, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='long']]"
		[Register ("window", "(JLjava/util/concurrent/TimeUnit;J)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, global::Java.Util.Concurrent.TimeUnit unit, long count)
		{
			// This descriptor has no Scheduler. The call Window(timespan, unit, count) binds here,
			// and the Scheduler overloads bind only when a Scheduler argument is given.
			if (id_window_JLjava_util_concurrent_TimeUnit_J == IntPtr.Zero)
				id_window_JLjava_util_concurrent_TimeUnit_J = JNIEnv.GetMethodID (class_ref, "window", "(JLjava/util/concurrent/TimeUnit;J)Lio/reactivex/Flowable;");

			// Three slots: long, TimeUnit, long.
			var __a = stackalloc global::Android.Runtime.JValue [3];
			__a [0] = new global::Android.Runtime.JValue (timespan);
			__a [1] = new global::Android.Runtime.JValue (unit);
			// Here count sits in slot 2, whereas the Scheduler overload above puts count in slot
			// 3. Each array follows its own descriptor.
			__a [2] = new global::Android.Runtime.JValue (count);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JLjava_util_concurrent_TimeUnit_J, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
		[Register ("window", "(JLjava/util/concurrent/TimeUnit;JZ)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, global::Java.Util.Concurrent.TimeUnit unit, long count, bool restart)
		{
			// The descriptor ends in JZ without a Scheduler, so it is distinct from the
			// five-parameter overload that has one.
			if (id_window_JLjava_util_concurrent_TimeUnit_JZ == IntPtr.Zero)
				id_window_JLjava_util_concurrent_TimeUnit_JZ = JNIEnv.GetMethodID (class_ref, "window", "(JLjava/util/concurrent/TimeUnit;JZ)Lio/reactivex/Flowable;");

			// Four slots, in descriptor order: timespan, unit, count, restart.
			var __a = stackalloc global::Android.Runtime.JValue [4];
			__a [0] = new global::Android.Runtime.JValue (timespan);
			__a [1] = new global::Android.Runtime.JValue (unit);
			__a [2] = new global::Android.Runtime.JValue (count);
			// restart is passed as a Java boolean in the last slot.
			__a [3] = new global::Android.Runtime.JValue (restart);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JLjava_util_concurrent_TimeUnit_JZ, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("window", "(JJ)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long count, long skip)
		{
			// The descriptor (JJ) takes two longs. For example, Window(3, 1) binds here with count
			// 3 and skip 1, because no other overload accepts two integer arguments.
			if (id_window_JJ == IntPtr.Zero)
				id_window_JJ = JNIEnv.GetMethodID (class_ref, "window", "(JJ)Lio/reactivex/Flowable;");

			// Two slots, filled count first and skip second.
			var __a = stackalloc global::Android.Runtime.JValue [2];
			__a [0] = new global::Android.Runtime.JValue (count);
			// Swapping count and skip would still match the descriptor and would call the Java
			// method with the two values exchanged.
			__a [1] = new global::Android.Runtime.JValue (skip);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JJ, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register ("window", "(JJI)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long count, long skip, int bufferSize)
		{
			if (id_window_JJI == IntPtr.Zero)
				id_window_JJI = JNIEnv.GetMethodID (class_ref, "window", "(JJI)Lio/reactivex/Flowable;");

			// Three slots: two longs, then the int.
			var __a = stackalloc global::Android.Runtime.JValue [3];
			__a [0] = new global::Android.Runtime.JValue (count);
			__a [1] = new global::Android.Runtime.JValue (skip);
			// bufferSize travels as a Java int, unchanged.
			__a [2] = new global::Android.Runtime.JValue (bufferSize);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JJI, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("window", "(JJLjava/util/concurrent/TimeUnit;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, long timeskip, global::Java.Util.Concurrent.TimeUnit unit)
		{
			// This descriptor also starts with two longs but ends in a TimeUnit, so the lookup
			// finds a different Java method. The parameter names timespan and timeskip play no
			// part in binding; only the types do.
			if (id_window_JJLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_window_JJLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "window", "(JJLjava/util/concurrent/TimeUnit;)Lio/reactivex/Flowable;");

			// Three slots: two longs, then the TimeUnit reference.
			var __a = stackalloc global::Android.Runtime.JValue [3];
			__a [0] = new global::Android.Runtime.JValue (timespan);
			__a [1] = new global::Android.Runtime.JValue (timeskip);
			// The unit comes after both longs here, unlike the (long, TimeUnit, long) overload,
			// where it sits between them.
			__a [2] = new global::Android.Runtime.JValue (unit);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JJLjava_util_concurrent_TimeUnit_, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit'] and parameter[4][@type='io.reactivex.Scheduler']]"
		[Register ("window", "(JJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, long timeskip, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler)
		{
			// Adding a Scheduler after the TimeUnit creates another distinct method ID.
			if (id_window_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ == IntPtr.Zero)
				id_window_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ = JNIEnv.GetMethodID (class_ref, "window", "(JJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;");

			// Four slots, in descriptor order: timespan, timeskip, unit, scheduler.
			var __a = stackalloc global::Android.Runtime.JValue [4];
			__a [0] = new global::Android.Runtime.JValue (timespan);
			__a [1] = new global::Android.Runtime.JValue (timeskip);
			__a [2] = new global::Android.Runtime.JValue (unit);
			__a [3] = new global::Android.Runtime.JValue (scheduler);
			// This is an instance call on Handle, like every window overload in this group.
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit'] and parameter[4][@type='io.reactivex.Scheduler'] and parameter[5][@type='int']]"
		[Register ("window", "(JJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;I)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Window (long timespan, long timeskip, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler, int bufferSize)
		{
			if (id_window_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_I == IntPtr.Zero)
				id_window_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_I = JNIEnv.GetMethodID (class_ref, "window", "(JJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;I)Lio/reactivex/Flowable;");

			// Five slots: two longs, TimeUnit, Scheduler, int.
			var __a = stackalloc global::Android.Runtime.JValue [5];
			__a [0] = new global::Android.Runtime.JValue (timespan);
			__a [1] = new global::Android.Runtime.JValue (timeskip);
			__a [2] = new global::Android.Runtime.JValue (unit);
			__a [3] = new global::Android.Runtime.JValue (scheduler);
			// bufferSize fills the last slot, index 4.
			__a [4] = new global::Android.Runtime.JValue (bufferSize);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_I, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Publisher&lt;B&gt;']]"
		[Register ("window", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"B"})]
		public unsafe global::IO.Reactivex.Flowable Window (global::Org.Reactivestreams.IPublisher boundaryIndicator)
		{
			// This has the same Java name as the Callable overload, but the descriptor takes a
			// Publisher. The C# compiler chooses between them by the static type of the argument.
			if (id_window_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_window_Lorg_reactivestreams_Publisher_ = JNIEnv.GetMethodID (class_ref, "window", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");

			var __a = stackalloc global::Android.Runtime.JValue [1];
			// The boundary Publisher is passed as an object reference in the single slot.
			__a [0] = new global::Android.Runtime.JValue (boundaryIndicator);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_Lorg_reactivestreams_Publisher_, __a);
			// The result is wrapped as a Flowable that takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=2 and parameter[1][@type='org.reactivestreams.Publisher&lt;B&gt;'] and parameter[2][@type='int']]"
		[Register ("window", "(Lorg/reactivestreams/Publisher;I)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"B"})]
		public unsafe global::IO.Reactivex.Flowable Window (global::Org.Reactivestreams.IPublisher boundaryIndicator, int bufferSize)
		{
			// The added int makes this descriptor distinct from the single-Publisher overload.
			if (id_window_Lorg_reactivestreams_Publisher_I == IntPtr.Zero)
				id_window_Lorg_reactivestreams_Publisher_I = JNIEnv.GetMethodID (class_ref, "window", "(Lorg/reactivestreams/Publisher;I)Lio/reactivex/Flowable;");

			// Two slots: the Publisher, then the int.
			var __a = stackalloc global::Android.Runtime.JValue [2];
			__a [0] = new global::Android.Runtime.JValue (boundaryIndicator);
			// bufferSize is passed unchanged as a Java int.
			__a [1] = new global::Android.Runtime.JValue (bufferSize);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_Lorg_reactivestreams_Publisher_I, __a);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=2 and parameter[1][@type='org.reactivestreams.Publisher&lt;? extends U&gt;'] and parameter[2][@type='io.reactivex.functions.Function&lt;? super U, ? extends org.reactivestreams.Publisher&lt;? extends V&gt;&gt;']]"
		[Register ("window", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"U","V"})]
		public unsafe global::IO.Reactivex.Flowable Window (global::Org.Reactivestreams.IPublisher openingIndicator, global::IO.Reactivex.Functions.IFunction closingIndicator)
		{
			// The descriptor pairs a Publisher with a Function. The attribute records the Java
			// type parameters U and V, but the C# signature is not generic.
			if (id_window_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_window_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID (class_ref, "window", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");

			// Two object slots in descriptor order.
			var __a = stackalloc global::Android.Runtime.JValue [2];
			// openingIndicator goes in slot 0.
			__a [0] = new global::Android.Runtime.JValue (openingIndicator);
			// closingIndicator goes in slot 1. Both slots hold object references, so their order
			// must follow the descriptor for the Java side to receive the intended arguments.
			__a [1] = new global::Android.Runtime.JValue (closingIndicator);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_, __a);
			// The wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='window' and count(parameter)=3 and parameter[1][@type='org.reactivestreams.Publisher&lt;? extends U&gt;'] and parameter[2][@type='io.reactivex.functions.Function&lt;? super U, ? extends org.reactivestreams.Publisher&lt;? extends V&gt;&gt;'] and parameter[3][@type='int']]"
		[Register ("window", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"U","V"})]
		public unsafe global::IO.Reactivex.Flowable Window (global::Org.Reactivestreams.IPublisher openingIndicator, global::IO.Reactivex.Functions.IFunction closingIndicator, int bufferSize)
		{
			if (id_window_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I == IntPtr.Zero)
				id_window_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I = JNIEnv.GetMethodID (class_ref, "window", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;");

			// Three slots: Publisher, Function, int.
			var __a = stackalloc global::Android.Runtime.JValue [3];
			__a [0] = new global::Android.Runtime.JValue (openingIndicator);
			__a [1] = new global::Android.Runtime.JValue (closingIndicator);
			// bufferSize fills the last slot as a Java int.
			__a [2] = new global::Android.Runtime.JValue (bufferSize);
			var __rm = JNIEnv.CallObjectMethod (Handle, id_window_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I, __a);
			// As in every method here, TransferLocalRef gives the new Flowable ownership of __rm.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
