/*
 * Exposes the zip family of Java Flowable operators to managed code by forwarding each call over
 * JNI. Every method follows the same order: resolve the Java method ID once and cache it in a
 * static field, pack the arguments into a stack-allocated JValue buffer in the exact order of the
 * JNI signature, invoke the Java method, then wrap the returned local reference as a managed
 * Flowable. The static overloads call through class_ref, while the ZipWith overloads call on this
 * instance's Handle. Generic types appear only in the JavaTypeParameters attributes, so nothing
 * here checks that a zipper's inputs match the sources' element types.
 */
namespace IO.Reactivex {

	/// <summary>
	/// <para>The base reactive class representing a sequence of values (and possibly an error) that can be asynchronously pushed via the 
	/// <code>Subscriber</code> base interface.</para>
	/// <para>
	/// Example:
	/// <code>
	/// Flowable.just(1, 2, 3, 4)
	/// .subscribe(new Subscriber&lt;Integer&gt;() {
	/// 
	/// public void onSubscribe(Subscription s) {
	/// s.request(Long.MAX_VALUE);
	/// }
	/// 
	/// public void onNext(Integer t) {
	/// System.out.println(t);
	/// }
	/// 
	/// public void onError(Throwable t) {
	/// t.printStackTrace();
	/// }
	/// 
	/// public void onComplete() {
	/// System.out.println("Done");
	/// }
	/// });
	/// </code>
	/// </para>
	/// <para>Example of using the fluent API with delayed execution:</para>
	/// <para>
	/// <code>
	/// Flowable.just(1, 2, 3, 4)
	/// .delay(1, TimeUnit.SECONDS)
	/// .subscribe(System.out::println, Throwable::printStackTrace, () -&gt; System.out.println("Done"));
	/// </code>
	/// </para>
	/// </summary>
	/// <remarks>
	/// The class <code>Flowable</code> and its documentation was inspired by
	/// the curious
	/// <a href="https://code.google.com/p/reactive-streams/">Reactive
	/// Streams</a> project which specifies an API similar to this
	/// but in the realm of Publishers and Subscribers and as a standardization
	/// on the JVM.
	/// <para>
	/// Further reading:
	/// </para><list type="bullet">
	/// <item>
	/// <a href="https://github.com/ReactiveX/RxJava/wiki/Backpressure">
	/// RxJava wiki: Backpressure</a>
	/// </item>
	/// <item>
	/// <a href="http://www.reactive-streams.org/">Reactive Streams - org.reactivestreams</a>
	/// </item>
	/// </list>
	/// <para>
	/// Example Reactive Streams implementations:
	/// </para><list type="bullet">
	/// <item>
	/// <a href="https://github.com/ReactiveX/RxJava/tree/1.x/src/main/java/io/reactivex">RxJava</a>
	/// </item>
	/// <item>
	/// <a href="https://github.com/reactor/reactor/tree/master/reactor-core/src/main/java/reactor/core/publisher">Spring-Reactor</a>
	/// </item>
	/// <item>
	/// <a href="https://github.com/ratpack/ratpack/tree/master/ratpack-core/src/main/java/ratpack/stream/internal">Ratpack</a>
	/// </item>
	/// <item>
	/// <a href="https://github.com/Netflix/Rx-Java-Reactive-Streams/blob/master/src/main/java/org/reactivestreams/internal/operators">Netflix</a>
	/// (older 0.10 version based)
	/// </item>
	/// </list>
	/// Netflix's Reactive Streams RxJava Adapter:<br/>
	/// <a href="https://github.com/Netflix/RxJava-Reactive-Streams/">Rx-Java-Reactive-Streams</a>
	/// </remarks>
	/// <typeparam name="T">the value type</typeparam>
	public abstract partial class Flowable : global::Java.Lang.Object, global::Org.Reactivestreams.IPublisher {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='zip' and count(parameter)=8 and parameter[1][@type='org.reactivestreams.Publisher'] and parameter[2][@type='org.reactivestreams.Publisher'] and parameter[3][@type='org.reactivestreams.Publisher'] and parameter[4][@type='org.reactivestreams.Publisher'] and parameter[5][@type='org.reactivestreams.Publisher'] and parameter[6][@type='org.reactivestreams.Publisher'] and parameter[7][@type='org.reactivestreams.Publisher'] and parameter[8][@type='io.reactivex.functions.Function7&lt;? super T1, ? super T2, ? super T3, ? super T4, ? super T5, ? super T6, ? super T7, ? extends R&gt;']]"
		[global::Android.Runtime.Register ("zip", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function7;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T1",
			"T2",
			"T3",
			"T4",
			"T5",
			"T6",
			"T7",
			"R"})]
		public static unsafe global::IO.Reactivex.Flowable Zip (global::Org.Reactivestreams.IPublisher source1, global::Org.Reactivestreams.IPublisher source2, global::Org.Reactivestreams.IPublisher source3, global::Org.Reactivestreams.IPublisher source4, global::Org.Reactivestreams.IPublisher source5, global::Org.Reactivestreams.IPublisher source6, global::Org.Reactivestreams.IPublisher source7, global::IO.Reactivex.Functions.IFunction7 zipper)
		{
			// The method ID is looked up by name and signature only when the cached field is still
			// IntPtr.Zero, so only the first call pays for the lookup and later calls reuse the
			// stored ID. The signature string has to match the Register attribute and the Java
			// method exactly, or GetStaticMethodID finds nothing.
			if (id_zip_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function7_ == global::System.IntPtr.Zero)
				id_zip_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function7_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "zip", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function7;)Lio/reactivex/Flowable;");
			// Eight slots: the seven publishers plus the zipper, in the same positions as the
			// entries of the JNI signature. Reordering these assignments would pass the wrong
			// object to each Java parameter, because JNI matches arguments by position only.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [8];
			// Each JValue holds the JNI handle of the wrapped Java object; sourceN goes to index
			// N-1, so source1 lands at 0 and source7 at 6.
			__args [0] = new global::Android.Runtime.JValue (source1);
			__args [1] = new global::Android.Runtime.JValue (source2);
			__args [2] = new global::Android.Runtime.JValue (source3);
			__args [3] = new global::Android.Runtime.JValue (source4);
			__args [4] = new global::Android.Runtime.JValue (source5);
			__args [5] = new global::Android.Runtime.JValue (source6);
			__args [6] = new global::Android.Runtime.JValue (source7);
			// The zipper goes last, at index 7, matching the trailing Function7 entry of the
			// signature; it is the function that receives one value from each of the seven sources
			// to build a combined result.
			__args [7] = new global::Android.Runtime.JValue (zipper);
			// CallStaticObjectMethod is used with class_ref because zip is static in Java. The
			// returned local reference is handed to GetObject with TransferLocalRef, so the
			// managed wrapper takes ownership of it and this method must not delete it.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_zip_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function7_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='zip' and count(parameter)=9 and parameter[1][@type='org.reactivestreams.Publisher'] and parameter[2][@type='org.reactivestreams.Publisher'] and parameter[3][@type='org.reactivestreams.Publisher'] and parameter[4][@type='org.reactivestreams.Publisher'] and parameter[5][@type='org.reactivestreams.Publisher'] and parameter[6][@type='org.reactivestreams.Publisher'] and parameter[7][@type='org.reactivestreams.Publisher'] and parameter[8][@type='org.reactivestreams.Publisher'] and parameter[9][@type='io.reactivex.functions.Function8&lt;? super T1, ? super T2, ? super T3, ? super T4, ? super T5, ? super T6, ? super T7, ? super T8, ? extends R&gt;']]"
		[global::Android.Runtime.Register ("zip", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function8;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T1",
			"T2",
			"T3",
			"T4",
			"T5",
			"T6",
			"T7",
			"T8",
			"R"})]
		public static unsafe global::IO.Reactivex.Flowable Zip (global::Org.Reactivestreams.IPublisher source1, global::Org.Reactivestreams.IPublisher source2, global::Org.Reactivestreams.IPublisher source3, global::Org.Reactivestreams.IPublisher source4, global::Org.Reactivestreams.IPublisher source5, global::Org.Reactivestreams.IPublisher source6, global::Org.Reactivestreams.IPublisher source7, global::Org.Reactivestreams.IPublisher source8, global::IO.Reactivex.Functions.IFunction8 zipper)
		{
			// Same lazy lookup as the seven-source overload, but under its own cache field; each
			// overload needs a separate ID because the JNI signatures differ in the number of
			// publishers and in the function type.
			if (id_zip_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function8_ == global::System.IntPtr.Zero)
				id_zip_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function8_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "zip", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function8;)Lio/reactivex/Flowable;");
			// Nine slots: source1 through source8 at indices 0 to 7 and the zipper at index 8.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [9];
			__args [0] = new global::Android.Runtime.JValue (source1);
			__args [1] = new global::Android.Runtime.JValue (source2);
			__args [2] = new global::Android.Runtime.JValue (source3);
			__args [3] = new global::Android.Runtime.JValue (source4);
			__args [4] = new global::Android.Runtime.JValue (source5);
			__args [5] = new global::Android.Runtime.JValue (source6);
			__args [6] = new global::Android.Runtime.JValue (source7);
			__args [7] = new global::Android.Runtime.JValue (source8);
			// Index 8 must carry a Function8, whose apply takes eight values, one from each source
			// in source order.
			__args [8] = new global::Android.Runtime.JValue (zipper);
			// The result wraps a new Java Flowable; ownership of the local reference moves to the
			// managed wrapper, as in the other overloads.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_zip_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function8_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='zip' and count(parameter)=10 and parameter[1][@type='org.reactivestreams.Publisher'] and parameter[2][@type='org.reactivestreams.Publisher'] and parameter[3][@type='org.reactivestreams.Publisher'] and parameter[4][@type='org.reactivestreams.Publisher'] and parameter[5][@type='org.reactivestreams.Publisher'] and parameter[6][@type='org.reactivestreams.Publisher'] and parameter[7][@type='org.reactivestreams.Publisher'] and parameter[8][@type='org.reactivestreams.Publisher'] and parameter[9][@type='org.reactivestreams.Publisher'] and parameter[10][@type='io.reactivex.functions.Function9&lt;? super T1, ? super T2, ? super T3, ? super T4, ? super T5, ? super T6, ? super T7, ? super T8, ? super T9, ? extends R&gt;']]"
		[global::Android.Runtime.Register ("zip", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function9;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T1",
			"T2",
			"T3",
			"T4",
			"T5",
			"T6",
			"T7",
			"T8",
			"T9",
			"R"})]
		public static unsafe global::IO.Reactivex.Flowable Zip (global::Org.Reactivestreams.IPublisher source1, global::Org.Reactivestreams.IPublisher source2, global::Org.Reactivestreams.IPublisher source3, global::Org.Reactivestreams.IPublisher source4, global::Org.Reactivestreams.IPublisher source5, global::Org.Reactivestreams.IPublisher source6, global::Org.Reactivestreams.IPublisher source7, global::Org.Reactivestreams.IPublisher source8, global::Org.Reactivestreams.IPublisher source9, global::IO.Reactivex.Functions.IFunction9 zipper)
		{
			// Lazily resolves and caches the nine-source zip method ID; the cache field is static,
			// so it is shared by every caller of this overload.
			if (id_zip_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function9_ == global::System.IntPtr.Zero)
				id_zip_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function9_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "zip", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function9;)Lio/reactivex/Flowable;");
			// Ten slots for nine publishers and the zipper. Stack allocation is enough because JNI
			// reads the arguments during CallStaticObjectMethod and the buffer is not needed once
			// it returns.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [10];
			__args [0] = new global::Android.Runtime.JValue (source1);
			__args [1] = new global::Android.Runtime.JValue (source2);
			__args [2] = new global::Android.Runtime.JValue (source3);
			__args [3] = new global::Android.Runtime.JValue (source4);
			__args [4] = new global::Android.Runtime.JValue (source5);
			__args [5] = new global::Android.Runtime.JValue (source6);
			__args [6] = new global::Android.Runtime.JValue (source7);
			__args [7] = new global::Android.Runtime.JValue (source8);
			__args [8] = new global::Android.Runtime.JValue (source9);
			// Zipper at index 9, right after source9 at index 8, matching the Function9 entry at
			// the end of the signature.
			__args [9] = new global::Android.Runtime.JValue (zipper);
			// Static call on class_ref; the local reference it returns is transferred to the
			// Flowable wrapper that GetObject produces.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_zip_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_Function9_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='zipArray' and count(parameter)=4 and parameter[1][@type='io.reactivex.functions.Function&lt;? super java.lang.Object[], ? extends R&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='org.reactivestreams.Publisher&lt;? extends T&gt;...']]"
		[global::Android.Runtime.Register ("zipArray", "(Lio/reactivex/functions/Function;ZI[Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T",
			"R"})]
		public static unsafe global::IO.Reactivex.Flowable ZipArray (global::IO.Reactivex.Functions.IFunction zipper, bool delayError, int bufferSize, params global::Org.Reactivestreams.IPublisher[] sources)
		{
			// zipArray has its own ID because its signature ends in an array of publishers instead
			// of fixed positions, which is what lets this overload accept any number of sources.
			if (id_zipArray_Lio_reactivex_functions_Function_ZIarrayLorg_reactivestreams_Publisher_ == global::System.IntPtr.Zero)
				id_zipArray_Lio_reactivex_functions_Function_ZIarrayLorg_reactivestreams_Publisher_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "zipArray", "(Lio/reactivex/functions/Function;ZI[Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			// NewArray builds a Java Publisher array from the params array, so ZipArray(f, false,
			// 128, a, b) produces a Java array of length 2 holding a and b. That array is a local
			// reference that has to be released, which is why the call below runs inside try and
			// finally.
			global::System.IntPtr native_sources = global::Android.Runtime.JNIEnv.NewArray (sources);
			try {
				// Four slots in the signature's order: the function, the boolean (Z), the int (I),
				// then the publisher array.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (zipper);
				// delayError and bufferSize travel as a Java boolean and a Java int; they are
				// passed as given, and bufferSize gets no range check on this side.
				__args [1] = new global::Android.Runtime.JValue (delayError);
				__args [2] = new global::Android.Runtime.JValue (bufferSize);
				// The array goes across by its JNI handle, not as the managed array, so Java sees
				// the copy made by NewArray.
				__args [3] = new global::Android.Runtime.JValue (native_sources);
				// Returning from inside try still runs the finally block, after the Java call has
				// completed and its result has been wrapped.
				return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_zipArray_Lio_reactivex_functions_Function_ZIarrayLorg_reactivestreams_Publisher_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// With a null sources argument there is nothing to copy back, so both the copy and
				// the delete are skipped.
				if (sources != null) {
					// CopyArray writes the Java array's elements back into the managed array, so
					// any element Java replaced during the call shows up in sources afterwards.
					global::Android.Runtime.JNIEnv.CopyArray (native_sources, sources);
					// Frees the local reference created by NewArray; without this, each call would
					// leave one behind until the native frame ends, and many calls on one thread
					// could fill the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sources);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='zipIterable' and count(parameter)=4 and parameter[1][@type='java.lang.Iterable&lt;? extends org.reactivestreams.Publisher&lt;? extends java.lang.Object&gt;&gt;'] and parameter[2][@type='io.reactivex.functions.Function&lt;? super java.lang.Object[], ? extends R&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("zipIterable", "(Ljava/lang/Iterable;Lio/reactivex/functions/Function;ZI)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"T",
			"R"})]
		public static unsafe global::IO.Reactivex.Flowable ZipIterable (global::Java.Lang.IIterable sources, global::IO.Reactivex.Functions.IFunction zipper, bool delayError, int bufferSize)
		{
			// zipIterable takes its sources as a java.lang.Iterable rather than an array, so the
			// Iterable's handle is passed directly and no array conversion or cleanup is needed.
			if (id_zipIterable_Ljava_lang_Iterable_Lio_reactivex_functions_Function_ZI == global::System.IntPtr.Zero)
				id_zipIterable_Ljava_lang_Iterable_Lio_reactivex_functions_Function_ZI = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "zipIterable", "(Ljava/lang/Iterable;Lio/reactivex/functions/Function;ZI)Lio/reactivex/Flowable;");
			// The order here is sources, zipper, delayError (Z), bufferSize (I), which differs
			// from ZipArray, where the function comes first.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
			__args [0] = new global::Android.Runtime.JValue (sources);
			__args [1] = new global::Android.Runtime.JValue (zipper);
			__args [2] = new global::Android.Runtime.JValue (delayError);
			__args [3] = new global::Android.Runtime.JValue (bufferSize);
			// Static call through class_ref; the returned local reference becomes owned by the
			// managed Flowable wrapper.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_zipIterable_Ljava_lang_Iterable_Lio_reactivex_functions_Function_ZI, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='zipWith' and count(parameter)=2 and parameter[1][@type='java.lang.Iterable&lt;? extends U&gt;'] and parameter[2][@type='io.reactivex.functions.BiFunction&lt;? super T, ? super U, ? extends R&gt;']]"
		[global::Android.Runtime.Register ("zipWith", "(Ljava/lang/Iterable;Lio/reactivex/functions/BiFunction;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"U",
			"R"})]
		public unsafe global::IO.Reactivex.Flowable ZipWith (global::Java.Lang.IIterable other, global::IO.Reactivex.Functions.IBiFunction zipper)
		{
			// zipWith is an instance method in Java, so its ID comes from GetMethodID rather than
			// GetStaticMethodID, and class_ref is used here only for the lookup.
			if (id_zipWith_Ljava_lang_Iterable_Lio_reactivex_functions_BiFunction_ == global::System.IntPtr.Zero)
				id_zipWith_Ljava_lang_Iterable_Lio_reactivex_functions_BiFunction_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "zipWith", "(Ljava/lang/Iterable;Lio/reactivex/functions/BiFunction;)Lio/reactivex/Flowable;");
			// Two slots: the Iterable whose items are paired with this flowable's items, then the
			// BiFunction that combines each pair.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (other);
			__args [1] = new global::Android.Runtime.JValue (zipper);
			// The call goes to Handle, which makes this Flowable the Java receiver whose items
			// feed the first argument of the BiFunction.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_zipWith_Ljava_lang_Iterable_Lio_reactivex_functions_BiFunction_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='zipWith' and count(parameter)=2 and parameter[1][@type='org.reactivestreams.Publisher&lt;? extends U&gt;'] and parameter[2][@type='io.reactivex.functions.BiFunction&lt;? super T, ? super U, ? extends R&gt;']]"
		[global::Android.Runtime.Register ("zipWith", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/BiFunction;)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"U",
			"R"})]
		public unsafe global::IO.Reactivex.Flowable ZipWith (global::Org.Reactivestreams.IPublisher other, global::IO.Reactivex.Functions.IBiFunction zipper)
		{
			// This overload differs from the Iterable one only in its first parameter type, so it
			// needs its own signature and cached ID, because JNI picks a method by its exact
			// signature.
			if (id_zipWith_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_BiFunction_ == global::System.IntPtr.Zero)
				id_zipWith_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_BiFunction_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "zipWith", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/BiFunction;)Lio/reactivex/Flowable;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (other);
			__args [1] = new global::Android.Runtime.JValue (zipper);
			// Same receiver-based call as above; the returned local reference is owned by the new
			// managed wrapper.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_zipWith_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_BiFunction_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='zipWith' and count(parameter)=3 and parameter[1][@type='org.reactivestreams.Publisher&lt;? extends U&gt;'] and parameter[2][@type='io.reactivex.functions.BiFunction&lt;? super T, ? super U, ? extends R&gt;'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("zipWith", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/BiFunction;Z)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"U",
			"R"})]
		public unsafe global::IO.Reactivex.Flowable ZipWith (global::Org.Reactivestreams.IPublisher other, global::IO.Reactivex.Functions.IBiFunction zipper, bool delayError)
		{
			// Adds a trailing Z to the signature for the delayError flag; the cache field carries
			// the same suffix to keep it apart from the two-argument overload.
			if (id_zipWith_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_BiFunction_Z == global::System.IntPtr.Zero)
				id_zipWith_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_BiFunction_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "zipWith", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/BiFunction;Z)Lio/reactivex/Flowable;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (other);
			__args [1] = new global::Android.Runtime.JValue (zipper);
			// delayError sits at index 2, after the zipper, matching the Z at the end of the
			// parameter list.
			__args [2] = new global::Android.Runtime.JValue (delayError);
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_zipWith_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_BiFunction_Z, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.reactivex']/class[@name='Flowable']/method[@name='zipWith' and count(parameter)=4 and parameter[1][@type='org.reactivestreams.Publisher&lt;? extends U&gt;'] and parameter[2][@type='io.reactivex.functions.BiFunction&lt;? super T, ? super U, ? extends R&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("zipWith", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/BiFunction;ZI)Lio/reactivex/Flowable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {
			"U",
			"R"})]
		public unsafe global::IO.Reactivex.Flowable ZipWith (global::Org.Reactivestreams.IPublisher other, global::IO.Reactivex.Functions.IBiFunction zipper, bool delayError, int bufferSize)
		{
			// The fullest ZipWith overload: its signature ends in ZI for delayError followed by
			// bufferSize.
			if (id_zipWith_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_BiFunction_ZI == global::System.IntPtr.Zero)
				id_zipWith_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_BiFunction_ZI = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "zipWith", "(Lorg/reactivestreams/Publisher;Lio/reactivex/functions/BiFunction;ZI)Lio/reactivex/Flowable;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
			__args [0] = new global::Android.Runtime.JValue (other);
			__args [1] = new global::Android.Runtime.JValue (zipper);
			__args [2] = new global::Android.Runtime.JValue (delayError);
			// bufferSize goes last as a Java int, and it is not validated before the call.
			__args [3] = new global::Android.Runtime.JValue (bufferSize);
			// Instance call on Handle; ownership of the returned local reference passes to the
			// wrapper that GetObject returns.
			return global::Java.Lang.Object.GetObject<global::IO.Reactivex.Flowable> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_zipWith_Lorg_reactivestreams_Publisher_Lio_reactivex_functions_BiFunction_ZI, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
