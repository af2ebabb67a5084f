/*
 * Gives managed callers Java methods of the RxJava Flowable class: a set of Buffer overloads,
 * BufferSize, Cache, CacheWithInitialCapacity, Cast, Collect, CollectInto and CombineLatest. Every
 * method uses the same JNI pattern. It looks up the Java method ID on first use and keeps it in a
 * static field. It packs the arguments into a stack array of JValue slots in the order the JNI
 * signature lists them, then calls into Java. Any object the call returns is wrapped in a managed
 * peer. The only extra cleanup comes from the CollectInto local reference and the CombineLatest
 * Java arrays, which are released in finally blocks once the call returns or throws.
 */
using System;
using Android.Runtime;
namespace IO.Reactivex {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']"
	[global::Android.Runtime.Register ("io/reactivex/Flowable", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract partial class Flowable : global::Java.Lang.Object, global::Org.Reactivestreams.IPublisher {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Callable'] and parameter[2][@type='java.util.concurrent.Callable']]"
		[global::Android.Runtime.Register ("buffer", "(Ljava/util/concurrent/Callable;Ljava/util/concurrent/Callable;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"B","U extends java.util.Collection<? super T>"})]
		public unsafe global::IO.Reactivex.Flowable Buffer (global::Java.Util.Concurrent.ICallable boundaryIndicatorSupplier, global::Java.Util.Concurrent.ICallable bufferSupplier)
		{
			// The method ID is looked up only while the cached field still holds IntPtr.Zero, so
			// later calls skip the lookup. The name and signature string must match the Java
			// method exactly; if they don't, GetMethodID fails with an exception and the field
			// stays zero. This signature decodes as two Callable objects returning a Flowable.
			if (id_buffer_Ljava_util_concurrent_Callable_Ljava_util_concurrent_Callable_ == IntPtr.Zero)
				id_buffer_Ljava_util_concurrent_Callable_Ljava_util_concurrent_Callable_ = JNIEnv.GetMethodID (class_ref, "buffer", "(Ljava/util/concurrent/Callable;Ljava/util/concurrent/Callable;)Lio/reactivex/Flowable;");
			// The finally block is empty because each JValue built from an interface only borrows
			// that object's existing JNI handle, so this method creates no reference of its own to
			// release.
			try {
				// There is one stack slot for each parameter in the signature, two here. The
				// buffer disappears when the method returns, and JNI reads only during the call.
				// If the slot count or order differed from the signature, Java would read the
				// wrong values.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				// A JValue built from a Java-backed interface carries that object's handle. A null
				// argument becomes a Java null, and the managed side does not check for it before
				// the call.
				__args [0] = new global::Android.Runtime.JValue (boundaryIndicatorSupplier);
				__args [1] = new global::Android.Runtime.JValue (bufferSupplier);
				// CallObjectMethod runs the instance method on this object's Handle and returns a
				// JNI local reference. GetObject with TransferLocalRef takes ownership of that
				// reference and releases it after finding or creating the managed Flowable peer. A
				// null Java result gives null here.
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_Ljava_util_concurrent_Callable_Ljava_util_concurrent_Callable_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[global::Android.Runtime.Register ("buffer", "(JLjava/util/concurrent/TimeUnit;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Buffer (long timespan, global::Java.Util.Concurrent.TimeUnit unit)
		{
			// The signature "(JLjava/util/concurrent/TimeUnit;)" decodes as J, a 64-bit long,
			// followed by a TimeUnit object. That gives the two slots filled below, with timespan
			// in slot 0 and unit in slot 1.
			if (id_buffer_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_buffer_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "buffer", "(JLjava/util/concurrent/TimeUnit;)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				// A C# long maps one-to-one onto a Java long, so the timespan passes without
				// narrowing. No range check happens here, so a value Java rejects comes back as an
				// exception from the call below.
				__args [0] = new global::Android.Runtime.JValue (timespan);
				// TimeUnit is a Java enum object, so it passes by handle like any other reference
				// argument.
				__args [1] = new global::Android.Runtime.JValue (unit);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_JLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("buffer", "(JLjava/util/concurrent/TimeUnit;I)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Buffer (long timespan, global::Java.Util.Concurrent.TimeUnit unit, int count)
		{
			// This signature adds a trailing I, a Java int, for count. For example, Buffer(1,
			// unit, 10) fills the slots as [1L, the unit handle, 10].
			if (id_buffer_JLjava_util_concurrent_TimeUnit_I == IntPtr.Zero)
				id_buffer_JLjava_util_concurrent_TimeUnit_I = JNIEnv.GetMethodID (class_ref, "buffer", "(JLjava/util/concurrent/TimeUnit;I)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (timespan);
				__args [1] = new global::Android.Runtime.JValue (unit);
				// C# int and Java int are both 32-bit, so count passes unchanged.
				__args [2] = new global::Android.Runtime.JValue (count);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_JLjava_util_concurrent_TimeUnit_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='io.reactivex.Scheduler']]"
		[global::Android.Runtime.Register ("buffer", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Buffer (long timespan, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler)
		{
			// Here the third parameter is a Scheduler object (Lio/reactivex/Scheduler;) instead of
			// an int. That overload resolves to a different Java method, so it has its own cached
			// ID field.
			if (id_buffer_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ == IntPtr.Zero)
				id_buffer_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ = JNIEnv.GetMethodID (class_ref, "buffer", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (timespan);
				__args [1] = new global::Android.Runtime.JValue (unit);
				// The scheduler is passed by its handle. Which thread or timer Java uses is
				// decided entirely on the Java side.
				__args [2] = new global::Android.Runtime.JValue (scheduler);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='io.reactivex.Scheduler'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("buffer", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;I)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Buffer (long timespan, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler, int count)
		{
			// This signature combines the two before it: long, TimeUnit, Scheduler, then int. That
			// gives four slots in that order.
			if (id_buffer_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_I == IntPtr.Zero)
				id_buffer_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_I = JNIEnv.GetMethodID (class_ref, "buffer", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;I)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (timespan);
				__args [1] = new global::Android.Runtime.JValue (unit);
				__args [2] = new global::Android.Runtime.JValue (scheduler);
				__args [3] = new global::Android.Runtime.JValue (count);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit'] and parameter[3][@type='io.reactivex.Scheduler'] and parameter[4][@type='int'] and parameter[5][@type='java.util.concurrent.Callable'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("buffer", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;ILjava/util/concurrent/Callable;Z)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"U extends java.util.Collection<? super T>"})]
		public unsafe global::IO.Reactivex.Flowable Buffer (long timespan, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler, int count, global::Java.Util.Concurrent.ICallable bufferSupplier, bool restartTimerOnMaxSize)
		{
			// The signature decodes as J, TimeUnit, Scheduler, I, Callable and Z, which are long,
			// object, object, int, object and boolean. That means six slots, filled as indices 0
			// to 5 below.
			if (id_buffer_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ILjava_util_concurrent_Callable_Z == IntPtr.Zero)
				id_buffer_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ILjava_util_concurrent_Callable_Z = JNIEnv.GetMethodID (class_ref, "buffer", "(JLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;ILjava/util/concurrent/Callable;Z)Lio/reactivex/Flowable;");
			try {
				// Six JValue entries are needed, one for each parameter, and the count must stay
				// in step with the signature above.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [6];
				__args [0] = new global::Android.Runtime.JValue (timespan);
				__args [1] = new global::Android.Runtime.JValue (unit);
				__args [2] = new global::Android.Runtime.JValue (scheduler);
				__args [3] = new global::Android.Runtime.JValue (count);
				__args [4] = new global::Android.Runtime.JValue (bufferSupplier);
				// A C# bool becomes a JNI jboolean, the Z that ends the parameter list.
				__args [5] = new global::Android.Runtime.JValue (restartTimerOnMaxSize);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_JLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ILjava_util_concurrent_Callable_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[global::Android.Runtime.Register ("buffer", "(JJLjava/util/concurrent/TimeUnit;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Buffer (long timespan, long timeskip, global::Java.Util.Concurrent.TimeUnit unit)
		{
			// "JJ" means two longs in a row: timespan first, then timeskip. Because both have the
			// same JNI type, swapping slots 0 and 1 would still call successfully but would swap
			// their meanings.
			if (id_buffer_JJLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_buffer_JJLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "buffer", "(JJLjava/util/concurrent/TimeUnit;)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (timespan);
				__args [1] = new global::Android.Runtime.JValue (timeskip);
				__args [2] = new global::Android.Runtime.JValue (unit);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_JJLjava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit'] and parameter[4][@type='io.reactivex.Scheduler']]"
		[global::Android.Runtime.Register ("buffer", "(JJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Buffer (long timespan, long timeskip, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler)
		{
			if (id_buffer_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ == IntPtr.Zero)
				id_buffer_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_ = JNIEnv.GetMethodID (class_ref, "buffer", "(JJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;)Lio/reactivex/Flowable;");
			try {
				// There are four slots here: two longs, the TimeUnit, and the Scheduler last.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (timespan);
				__args [1] = new global::Android.Runtime.JValue (timeskip);
				__args [2] = new global::Android.Runtime.JValue (unit);
				__args [3] = new global::Android.Runtime.JValue (scheduler);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.concurrent.TimeUnit'] and parameter[4][@type='io.reactivex.Scheduler'] and parameter[5][@type='java.util.concurrent.Callable']]"
		[global::Android.Runtime.Register ("buffer", "(JJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;Ljava/util/concurrent/Callable;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"U extends java.util.Collection<? super T>"})]
		public unsafe global::IO.Reactivex.Flowable Buffer (long timespan, long timeskip, global::Java.Util.Concurrent.TimeUnit unit, global::IO.Reactivex.Scheduler scheduler, global::Java.Util.Concurrent.ICallable bufferSupplier)
		{
			// This is the five-parameter form: the two longs, the TimeUnit, the Scheduler, and
			// finally a Callable bufferSupplier.
			if (id_buffer_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_Ljava_util_concurrent_Callable_ == IntPtr.Zero)
				id_buffer_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_Ljava_util_concurrent_Callable_ = JNIEnv.GetMethodID (class_ref, "buffer", "(JJLjava/util/concurrent/TimeUnit;Lio/reactivex/Scheduler;Ljava/util/concurrent/Callable;)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
				__args [0] = new global::Android.Runtime.JValue (timespan);
				__args [1] = new global::Android.Runtime.JValue (timeskip);
				__args [2] = new global::Android.Runtime.JValue (unit);
				__args [3] = new global::Android.Runtime.JValue (scheduler);
				// The Callable is passed as a Java object handle. Whatever it returns is used only
				// inside Java and is never seen by this method.
				__args [4] = new global::Android.Runtime.JValue (bufferSupplier);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_JJLjava_util_concurrent_TimeUnit_Lio_reactivex_Scheduler_Ljava_util_concurrent_Callable_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=1 and parameter[1][@type='org.reactivestreams.Publisher&lt;B&gt;']]"
		[global::Android.Runtime.Register ("buffer", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"B"})]
		public unsafe global::IO.Reactivex.Flowable Buffer (global::Org.Reactivestreams.IPublisher boundaryIndicator)
		{
			// This overload takes a single Publisher argument, so it needs one JValue slot. The
			// element type B named in the attribute exists only as metadata, because the managed
			// parameter is the non-generic IPublisher.
			if (id_buffer_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_buffer_Lorg_reactivestreams_Publisher_ = JNIEnv.GetMethodID (class_ref, "buffer", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (boundaryIndicator);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_Lorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=2 and parameter[1][@type='org.reactivestreams.Publisher&lt;B&gt;'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("buffer", "(Lorg/reactivestreams/Publisher;I)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"B"})]
		public unsafe global::IO.Reactivex.Flowable Buffer (global::Org.Reactivestreams.IPublisher boundaryIndicator, int initialCapacity)
		{
			// The boundary Publisher sits in slot 0 and the int initialCapacity in slot 1,
			// matching "(Lorg/reactivestreams/Publisher;I)".
			if (id_buffer_Lorg_reactivestreams_Publisher_I == IntPtr.Zero)
				id_buffer_Lorg_reactivestreams_Publisher_I = JNIEnv.GetMethodID (class_ref, "buffer", "(Lorg/reactivestreams/Publisher;I)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (boundaryIndicator);
				__args [1] = new global::Android.Runtime.JValue (initialCapacity);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_Lorg_reactivestreams_Publisher_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='buffer' and count(parameter)=2 and parameter[1][@type='org.reactivestreams.Publisher&lt;B&gt;'] and parameter[2][@type='java.util.concurrent.Callable']]"
		[global::Android.Runtime.Register ("buffer", "(Lorg/reactivestreams/Publisher;Ljava/util/concurrent/Callable;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"B","U extends java.util.Collection<? super T>"})]
		public unsafe global::IO.Reactivex.Flowable Buffer (global::Org.Reactivestreams.IPublisher boundaryIndicator, global::Java.Util.Concurrent.ICallable bufferSupplier)
		{
			// Both parameters are objects, the Publisher and then the Callable, so both slots
			// carry borrowed handles and nothing needs releasing.
			if (id_buffer_Lorg_reactivestreams_Publisher_Ljava_util_concurrent_Callable_ == IntPtr.Zero)
				id_buffer_Lorg_reactivestreams_Publisher_Ljava_util_concurrent_Callable_ = JNIEnv.GetMethodID (class_ref, "buffer", "(Lorg/reactivestreams/Publisher;Ljava/util/concurrent/Callable;)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (boundaryIndicator);
				__args [1] = new global::Android.Runtime.JValue (bufferSupplier);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_buffer_Lorg_reactivestreams_Publisher_Ljava_util_concurrent_Callable_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='bufferSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bufferSize", "()I", "")]
		public static int BufferSize ()
		{
			// BufferSize is static, so the ID comes from GetStaticMethodID on class_ref and no
			// instance Handle is involved. The signature "()I" means no arguments and an int
			// result.
			if (id_bufferSize == IntPtr.Zero)
				id_bufferSize = JNIEnv.GetStaticMethodID (class_ref, "bufferSize", "()I");
			try {
				// CallStaticIntMethod returns the Java int directly. No local reference is created
				// and no managed wrapper is needed, so the result is returned as is.
				int __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_bufferSize);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='cache' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cache", "()Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable Cache ()
		{
			// Cache has no parameters, so no JValue buffer is allocated and the overload of
			// CallObjectMethod that takes no arguments is used.
			if (id_cache == IntPtr.Zero)
				id_cache = JNIEnv.GetMethodID (class_ref, "cache", "()Lio/reactivex/Flowable;");
			try {
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_cache), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='cacheWithInitialCapacity' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cacheWithInitialCapacity", "(I)Lio/reactivex/Flowable;", "")]
		public unsafe global::IO.Reactivex.Flowable CacheWithInitialCapacity (int initialCapacity)
		{
			// The single int initialCapacity matches the "(I)" in the signature.
			if (id_cacheWithInitialCapacity_I == IntPtr.Zero)
				id_cacheWithInitialCapacity_I = JNIEnv.GetMethodID (class_ref, "cacheWithInitialCapacity", "(I)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (initialCapacity);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_cacheWithInitialCapacity_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='cast' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;U&gt;']]"
		[global::Android.Runtime.Register ("cast", "(Ljava/lang/Class;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"U"})]
		public unsafe global::IO.Reactivex.Flowable Cast (global::Java.Lang.Class clazz)
		{
			// Whatever Class is passed, the managed return type is the same non-generic Flowable.
			// The target type U appears only in the JavaTypeParameters metadata, so callers get no
			// compile-time element type.
			if (id_cast_Ljava_lang_Class_ == IntPtr.Zero)
				id_cast_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "cast", "(Ljava/lang/Class;)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// The Class object passes by handle; a null clazz reaches Java as null.
				__args [0] = new global::Android.Runtime.JValue (clazz);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallObjectMethod  (Handle, id_cast_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='collect' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Callable&lt;U&gt;'] and parameter[2][@type='io.reactivex.functions.BiConsumer&lt;? super U, ? super T&gt;']]"
		[global::Android.Runtime.Register ("collect", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiConsumer;)Lio/reactivex/Single;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"U"})]
		public unsafe global::IO.Reactivex.Single Collect (global::Java.Util.Concurrent.ICallable initialItemSupplier, global::IO.Reactivex.Functions.IBiConsumer collector)
		{
			// Collect returns a Java Single rather than a Flowable. The signature's return part is
			// "Lio/reactivex/Single;", and the result is wrapped with GetObject<Single> to match.
			if (id_collect_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiConsumer_ == IntPtr.Zero)
				id_collect_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiConsumer_ = JNIEnv.GetMethodID (class_ref, "collect", "(Ljava/util/concurrent/Callable;Lio/reactivex/functions/BiConsumer;)Lio/reactivex/Single;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (initialItemSupplier);
				__args [1] = new global::Android.Runtime.JValue (collector);
				// The returned local reference is handed to a Single peer in the same way as the
				// Flowable results above. A null from Java gives null.
				global::IO.Reactivex.Single __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single>(JNIEnv.CallObjectMethod  (Handle, id_collect_Ljava_util_concurrent_Callable_Lio_reactivex_functions_BiConsumer_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='collectInto' and count(parameter)=2 and parameter[1][@type='U'] and parameter[2][@type='io.reactivex.functions.BiConsumer&lt;? super U, ? super T&gt;']]"
		[global::Android.Runtime.Register ("collectInto", "(Ljava/lang/Object;Lio/reactivex/functions/BiConsumer;)Lio/reactivex/Single;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"U"})]
		public unsafe global::IO.Reactivex.Single CollectInto (global::Java.Lang.Object initialItem, global::IO.Reactivex.Functions.IBiConsumer collector)
		{
			// CollectInto takes its seed as a plain Java.Lang.Object, which the signature shows as
			// java.lang.Object because the Java type parameter U is erased.
			if (id_collectInto_Ljava_lang_Object_Lio_reactivex_functions_BiConsumer_ == IntPtr.Zero)
				id_collectInto_Ljava_lang_Object_Lio_reactivex_functions_BiConsumer_ = JNIEnv.GetMethodID (class_ref, "collectInto", "(Ljava/lang/Object;Lio/reactivex/functions/BiConsumer;)Lio/reactivex/Single;");
			// ToLocalJniHandle creates a new local reference that this method owns. It is taken
			// before the try block, so if it threw there would be nothing to release.
			IntPtr native_initialItem = JNIEnv.ToLocalJniHandle (initialItem);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				// The slot holds the raw local handle created above, not the managed object, which
				// is why the handle has to be deleted once the call is done.
				__args [0] = new global::Android.Runtime.JValue (native_initialItem);
				__args [1] = new global::Android.Runtime.JValue (collector);
				global::IO.Reactivex.Single __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Single>(JNIEnv.CallObjectMethod  (Handle, id_collectInto_Ljava_lang_Object_Lio_reactivex_functions_BiConsumer_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Deleting in finally releases the local reference whether the Java call returns
				// or throws. Without this, each call would leave an extra entry in the JNI local
				// reference table until the native frame ends.
				JNIEnv.DeleteLocalRef (native_initialItem);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='combineLatest' and count(parameter)=2 and parameter[1][@type='io.reactivex.functions.Function&lt;? super java.lang.Object[], ? extends R&gt;'] and parameter[2][@type='org.reactivestreams.Publisher&lt;? extends T&gt;...']]"
		[global::Android.Runtime.Register ("combineLatest", "(Lio/reactivex/functions/Function;[Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T","R"})]
		public static unsafe global::IO.Reactivex.Flowable CombineLatest (global::IO.Reactivex.Functions.IFunction combiner, params global::Org.Reactivestreams.IPublisher[] sources)
		{
			// Java varargs compile to an array parameter, so the signature's second part is
			// "[Lorg/reactivestreams/Publisher;". The C# params keyword lets callers list
			// publishers inline. Since the method is static, it uses GetStaticMethodID.
			if (id_combineLatest_Lio_reactivex_functions_Function_arrayLorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_combineLatest_Lio_reactivex_functions_Function_arrayLorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID (class_ref, "combineLatest", "(Lio/reactivex/functions/Function;[Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			// NewArray builds a new Java array holding the handles of the managed publishers and
			// returns a local reference to it. A null sources array gives a zero handle, which
			// Java sees as null.
			IntPtr native_sources = JNIEnv.NewArray (sources);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (combiner);
				__args [1] = new global::Android.Runtime.JValue (native_sources);
				// The static call is made on class_ref rather than on an instance Handle, and its
				// result is wrapped the same way as in the instance methods.
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallStaticObjectMethod  (class_ref, id_combineLatest_Lio_reactivex_functions_Function_arrayLorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// When sources is null, no Java array was created, so there is nothing to copy
				// back or delete. Otherwise CopyArray writes the Java array's elements back into
				// the managed array, so any change Java made is visible to the caller, and the
				// local array reference is then freed.
				if (sources != null) {
					JNIEnv.CopyArray (native_sources, sources);
					JNIEnv.DeleteLocalRef (native_sources);
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='combineLatest' and count(parameter)=2 and parameter[1][@type='java.lang.Iterable&lt;? extends org.reactivestreams.Publisher&lt;? extends T&gt;&gt;'] and parameter[2][@type='io.reactivex.functions.Function&lt;? super java.lang.Object[], ? extends R&gt;']]"
		[global::Android.Runtime.Register ("combineLatest", "(Ljava/lang/Iterable;Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T","R"})]
		public static unsafe global::IO.Reactivex.Flowable CombineLatest (global::Java.Lang.IIterable sources, global::IO.Reactivex.Functions.IFunction combiner)
		{
			// The Iterable overload passes sources as one object handle instead of building an
			// array. That means no conversion and no copy-back, which is why its finally block is
			// empty.
			if (id_combineLatest_Ljava_lang_Iterable_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_combineLatest_Ljava_lang_Iterable_Lio_reactivex_functions_Function_ = JNIEnv.GetStaticMethodID (class_ref, "combineLatest", "(Ljava/lang/Iterable;Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (sources);
				__args [1] = new global::Android.Runtime.JValue (combiner);
				// Here the argument order is Iterable first, then Function. That is the reverse of
				// the varargs overload above, and the signature string picks the matching Java
				// method.
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallStaticObjectMethod  (class_ref, id_combineLatest_Ljava_lang_Iterable_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='combineLatest' and count(parameter)=3 and parameter[1][@type='java.lang.Iterable&lt;? extends org.reactivestreams.Publisher&lt;? extends T&gt;&gt;'] and parameter[2][@type='io.reactivex.functions.Function&lt;? super java.lang.Object[], ? extends R&gt;'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("combineLatest", "(Ljava/lang/Iterable;Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T","R"})]
		public static unsafe global::IO.Reactivex.Flowable CombineLatest (global::Java.Lang.IIterable sources, global::IO.Reactivex.Functions.IFunction combiner, int bufferSize)
		{
			// This overload adds an int bufferSize as the third slot, after the Iterable and the
			// combiner.
			if (id_combineLatest_Ljava_lang_Iterable_Lio_reactivex_functions_Function_I == IntPtr.Zero)
				id_combineLatest_Ljava_lang_Iterable_Lio_reactivex_functions_Function_I = JNIEnv.GetStaticMethodID (class_ref, "combineLatest", "(Ljava/lang/Iterable;Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (sources);
				__args [1] = new global::Android.Runtime.JValue (combiner);
				__args [2] = new global::Android.Runtime.JValue (bufferSize);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallStaticObjectMethod  (class_ref, id_combineLatest_Ljava_lang_Iterable_Lio_reactivex_functions_Function_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='combineLatest' and count(parameter)=2 and parameter[1][@type='org.reactivestreams.Publisher&lt;? extends T&gt;[]'] and parameter[2][@type='io.reactivex.functions.Function&lt;? super java.lang.Object[], ? extends R&gt;']]"
		[global::Android.Runtime.Register ("combineLatest", "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T","R"})]
		public static unsafe global::IO.Reactivex.Flowable CombineLatest (global::Org.Reactivestreams.IPublisher[] sources, global::IO.Reactivex.Functions.IFunction combiner)
		{
			// This array overload puts the array first and the combiner second. It is not a params
			// method, so callers must pass an actual IPublisher[] array.
			if (id_combineLatest_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_combineLatest_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ = JNIEnv.GetStaticMethodID (class_ref, "combineLatest", "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			// The Java array is created before the try block. Its release in finally then covers
			// both a normal return and a thrown exception.
			IntPtr native_sources = JNIEnv.NewArray (sources);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (native_sources);
				__args [1] = new global::Android.Runtime.JValue (combiner);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallStaticObjectMethod  (class_ref, id_combineLatest_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// The same copy-back and delete pattern as the varargs overload applies. For
				// example, a three-element sources array is written back element by element, then
				// the Java array reference is deleted.
				if (sources != null) {
					JNIEnv.CopyArray (native_sources, sources);
					JNIEnv.DeleteLocalRef (native_sources);
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='combineLatest' and count(parameter)=3 and parameter[1][@type='org.reactivestreams.Publisher&lt;? extends T&gt;[]'] and parameter[2][@type='io.reactivex.functions.Function&lt;? super java.lang.Object[], ? extends R&gt;'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("combineLatest", "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T","R"})]
		public static unsafe global::IO.Reactivex.Flowable CombineLatest (global::Org.Reactivestreams.IPublisher[] sources, global::IO.Reactivex.Functions.IFunction combiner, int bufferSize)
		{
			// The signature "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;I)"
			// adds an int bufferSize after the array and the combiner, giving three slots.
			if (id_combineLatest_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I == IntPtr.Zero)
				id_combineLatest_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I = JNIEnv.GetStaticMethodID (class_ref, "combineLatest", "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;");
			IntPtr native_sources = JNIEnv.NewArray (sources);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (native_sources);
				__args [1] = new global::Android.Runtime.JValue (combiner);
				// bufferSize passes as a 32-bit Java int with no check here. A value Java rejects
				// comes back as an exception from CallStaticObjectMethod, and the finally block
				// below still runs.
				__args [2] = new global::Android.Runtime.JValue (bufferSize);
				global::IO.Reactivex.Flowable __rm = global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable>(JNIEnv.CallStaticObjectMethod  (class_ref, id_combineLatest_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Even if the call threw, this block copies the Java array back and deletes it, as
				// long as sources was not null. No local array reference outlives the method.
				if (sources != null) {
					JNIEnv.CopyArray (native_sources, sources);
					JNIEnv.DeleteLocalRef (native_sources);
				}
			}

		}

	}
}
