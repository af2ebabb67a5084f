/*
 * Exposes Java's io.reactivex.Flowable combine, compose and concat operators to managed code
 * through JNI, so each call runs on the Java side and comes back as a managed Flowable wrapper.
 * Every method follows the same path: on first use it looks up a JNI method ID and caches it in
 * its own static IntPtr field, packs its arguments into a stack-allocated JValue array in
 * signature order, calls through JNIEnv, and wraps the returned local reference. Static operators
 * call against the shared class_ref, while instance operators call against this object's Handle.
 * Overloads taking a managed array first build a Java array, then in a finally block copy its
 * elements back into the managed array and delete the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Reactivex
{
	public abstract partial class Flowable
	{
		/// <summary>
		/// Cached JNI method ID for the two-argument combineLatestDelayError; IntPtr.Zero means the
		/// lookup has not happened yet, and once set it is reused for every later call because a
		/// method ID stays valid as long as its class stays loaded.
		/// </summary>
		static IntPtr id_combineLatestDelayError_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_;
		/// <summary>
		/// The JNI signature in this attribute must stay identical to the one passed to
		/// GetStaticMethodID below; if only one is edited, the managed method is registered under
		/// one Java overload but calls another, or the lookup fails.
		/// </summary>
		[Register("combineLatestDelayError", "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T", "R" })]
		public static unsafe Flowable CombineLatestDelayError(Org.Reactivestreams.IPublisher[] sources, IO.Reactivex.Functions.IFunction combiner)
		{
			// Lazy lookup with no lock, so concurrent first calls may each perform it; they
			// resolve the same class and signature and so store the same ID.
			if (id_combineLatestDelayError_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_combineLatestDelayError_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_ = JNIEnv.GetStaticMethodID(class_ref, "combineLatestDelayError", "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			// The managed array is converted to a new Java Publisher[] whose local reference must
			// be released by this method; the finally block below does that.
			IntPtr native_sources = JNIEnv.NewArray(sources);
			try
			{
				// Two slots, one per parameter in the Java signature: the Publisher array first,
				// then the Function.
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_sources);
				// The combiner is passed as a Java object reference; this wrapper passes it on
				// unchanged and does not check it for null.
				__args[1] = new JValue(combiner);
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which takes over releasing it; this call must not delete it again.
				return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_combineLatestDelayError_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The finally block runs whether the Java call returns or throws. Both steps are
				// skipped when sources is null, since no managed array exists to copy into.
				if (sources != null)
				{
					// Elements of the Java array are written back into the managed array, so any
					// slot changed on the Java side is visible to the caller. This must happen
					// before the delete that follows, because it reads the native array.
					JNIEnv.CopyArray(native_sources, sources);
					// Releasing the local reference keeps the JNI local reference table from
					// growing when this method is called many times from one native frame.
					JNIEnv.DeleteLocalRef(native_sources);
				}
			}
		}

		/// <summary>
		/// Separate cache for the overload with an extra int; each JNI overload has its own method
		/// ID, so the fields cannot be shared.
		/// </summary>
		static IntPtr id_combineLatestDelayError_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I;
		[Register("combineLatestDelayError", "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T", "R" })]
		public static unsafe Flowable CombineLatestDelayError(Org.Reactivestreams.IPublisher[] sources, IO.Reactivex.Functions.IFunction combiner, int bufferSize)
		{
			if (id_combineLatestDelayError_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I == IntPtr.Zero)
				id_combineLatestDelayError_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I = JNIEnv.GetStaticMethodID(class_ref, "combineLatestDelayError", "([Lorg/reactivestreams/Publisher;Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;");
			IntPtr native_sources = JNIEnv.NewArray(sources);
			try
			{
				// Three slots in signature order: array, Function, then the int buffer size.
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(native_sources);
				__args[1] = new JValue(combiner);
				// bufferSize crosses as a Java int with no range check here; any validation
				// happens on the Java side.
				__args[2] = new JValue(bufferSize);
				return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_combineLatestDelayError_arrayLorg_reactivestreams_Publisher_Lio_reactivex_functions_Function_I, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Same copy-back-then-release order as the two-argument overload, guarded by the
				// same null check.
				if (sources != null)
				{
					JNIEnv.CopyArray(native_sources, sources);
					JNIEnv.DeleteLocalRef(native_sources);
				}
			}
		}

		/// <summary>
		/// Cache for compose; unlike the static operators it is an instance method, looked up with
		/// GetMethodID.
		/// </summary>
		static IntPtr id_compose_Lio_reactivex_FlowableTransformer_;
		[Register("compose", "(Lio/reactivex/FlowableTransformer;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "R" })]
		public unsafe Flowable Compose(IFlowableTransformer composer)
		{
			// GetMethodID rather than GetStaticMethodID, because compose is invoked on a Flowable
			// instance.
			if (id_compose_Lio_reactivex_FlowableTransformer_ == IntPtr.Zero)
				id_compose_Lio_reactivex_FlowableTransformer_ = JNIEnv.GetMethodID(class_ref, "compose", "(Lio/reactivex/FlowableTransformer;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(composer);
			// CallObjectMethod on Handle calls compose on the Java object behind this wrapper and
			// returns whatever Flowable the transformer produced, wrapped with ownership of the
			// local reference.
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallObjectMethod(Handle, id_compose_Lio_reactivex_FlowableTransformer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concat over a Java Iterable of sources.
		/// </summary>
		static IntPtr id_concat_Ljava_lang_Iterable_;
		[Register("concat", "(Ljava/lang/Iterable;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable Concat(Java.Lang.IIterable sources)
		{
			// This overload, like the other single-Publisher and multi-Publisher overloads below,
			// passes object references directly, so there is no array conversion and no finally
			// block.
			if (id_concat_Ljava_lang_Iterable_ == IntPtr.Zero)
				id_concat_Ljava_lang_Iterable_ = JNIEnv.GetStaticMethodID(class_ref, "concat", "(Ljava/lang/Iterable;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			// The Iterable is passed as an object reference; what it yields is read on the Java
			// side.
			__args[0] = new JValue(sources);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concat_Ljava_lang_Iterable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concat taking a single Publisher of Publishers.
		/// </summary>
		static IntPtr id_concat_Lorg_reactivestreams_Publisher_;
		[Register("concat", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable Concat(Org.Reactivestreams.IPublisher sources)
		{
			if (id_concat_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concat_Lorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concat", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(sources);
			// The outer Publisher is handed to Java unchanged; its inner sources are consumed
			// there.
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concat_Lorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concat with an explicit prefetch count.
		/// </summary>
		static IntPtr id_concat_Lorg_reactivestreams_Publisher_I;
		[Register("concat", "(Lorg/reactivestreams/Publisher;I)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable Concat(Org.Reactivestreams.IPublisher sources, int prefetch)
		{
			if (id_concat_Lorg_reactivestreams_Publisher_I == IntPtr.Zero)
				id_concat_Lorg_reactivestreams_Publisher_I = JNIEnv.GetStaticMethodID(class_ref, "concat", "(Lorg/reactivestreams/Publisher;I)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(sources);
			// prefetch goes across as a Java int after the Publisher, matching the (Publisher;I)
			// signature order.
			__args[1] = new JValue(prefetch);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concat_Lorg_reactivestreams_Publisher_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the two-source concat; each arity from two to four has its own field and
		/// signature.
		/// </summary>
		static IntPtr id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_;
		[Register("concat", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable Concat(Org.Reactivestreams.IPublisher source1, Org.Reactivestreams.IPublisher source2)
		{
			if (id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concat", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[2];
			// source1 occupies slot 0 and source2 slot 1; this slot order is the order the Java
			// method receives them.
			__args[0] = new JValue(source1);
			__args[1] = new JValue(source2);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the three-source concat.
		/// </summary>
		static IntPtr id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_;
		[Register("concat", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable Concat(Org.Reactivestreams.IPublisher source1, Org.Reactivestreams.IPublisher source2, Org.Reactivestreams.IPublisher source3)
		{
			if (id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concat", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			// Three slots, one per source, filled in parameter order.
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(source1);
			__args[1] = new JValue(source2);
			__args[2] = new JValue(source3);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the four-source concat, the widest fixed-arity overload in this group.
		/// </summary>
		static IntPtr id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_;
		[Register("concat", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable Concat(Org.Reactivestreams.IPublisher source1, Org.Reactivestreams.IPublisher source2, Org.Reactivestreams.IPublisher source3, Org.Reactivestreams.IPublisher source4)
		{
			if (id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concat", "(Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			// Four slots; adding a fifth source would need a new signature, field and lookup, not
			// just another slot.
			JValue* __args = stackalloc JValue[4];
			__args[0] = new JValue(source1);
			__args[1] = new JValue(source2);
			__args[2] = new JValue(source3);
			__args[3] = new JValue(source4);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concat_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_Lorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concatArray, whose params array lets callers pass any number of Publishers.
		/// </summary>
		static IntPtr id_concatArray_arrayLorg_reactivestreams_Publisher_;
		[Register("concatArray", "([Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatArray(params Org.Reactivestreams.IPublisher[] sources)
		{
			if (id_concatArray_arrayLorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concatArray_arrayLorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concatArray", "([Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			// A params call with no arguments gives an empty managed array, which becomes an empty
			// Java array; an explicit null array skips the copy-back and release in finally.
			IntPtr native_sources = JNIEnv.NewArray(sources);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_sources);
				return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatArray_arrayLorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Copy-back and release happen only for a non-null array, in that order, even if
				// the Java call threw.
				if (sources != null)
				{
					JNIEnv.CopyArray(native_sources, sources);
					JNIEnv.DeleteLocalRef(native_sources);
				}
			}
		}

		/// <summary>
		/// Cache for concatArrayDelayError; it is marshalled exactly like concatArray and differs
		/// only in the Java method it resolves.
		/// </summary>
		static IntPtr id_concatArrayDelayError_arrayLorg_reactivestreams_Publisher_;
		[Register("concatArrayDelayError", "([Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatArrayDelayError(params Org.Reactivestreams.IPublisher[] sources)
		{
			if (id_concatArrayDelayError_arrayLorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concatArrayDelayError_arrayLorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concatArrayDelayError", "([Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			// Same array conversion as concatArray; the local reference is released in finally.
			IntPtr native_sources = JNIEnv.NewArray(sources);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_sources);
				return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatArrayDelayError_arrayLorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				if (sources != null)
				{
					// Writes any Java-side changes back into the caller's array before the native
					// array is released.
					JNIEnv.CopyArray(native_sources, sources);
					JNIEnv.DeleteLocalRef(native_sources);
				}
			}
		}

		/// <summary>
		/// Cache for the concatArrayEager overload whose signature puts two ints before the array.
		/// </summary>
		static IntPtr id_concatArrayEager_IIarrayLorg_reactivestreams_Publisher_;
		[Register("concatArrayEager", "(II[Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatArrayEager(int maxConcurrency, int prefetch, params Org.Reactivestreams.IPublisher[] sources)
		{
			if (id_concatArrayEager_IIarrayLorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concatArrayEager_IIarrayLorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concatArrayEager", "(II[Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			IntPtr native_sources = JNIEnv.NewArray(sources);
			try
			{
				// Slot order follows the (II[Publisher;) signature, not the usual sources-first
				// layout: maxConcurrency, then prefetch, then the array.
				JValue* __args = stackalloc JValue[3];
				// maxConcurrency and prefetch are passed as Java ints with no managed range
				// checks.
				__args[0] = new JValue(maxConcurrency);
				__args[1] = new JValue(prefetch);
				// The native array reference goes in the last slot; after the call it is still
				// owned here and released in finally.
				__args[2] = new JValue(native_sources);
				return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatArrayEager_IIarrayLorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The null guard refers to the managed params array; a null array skips both
				// copy-back and release.
				if (sources != null)
				{
					JNIEnv.CopyArray(native_sources, sources);
					JNIEnv.DeleteLocalRef(native_sources);
				}
			}
		}

		/// <summary>
		/// Cache for the array-only concatArrayEager; it differs from the overload above only by
		/// leaving out the two ints.
		/// </summary>
		static IntPtr id_concatArrayEager_arrayLorg_reactivestreams_Publisher_;
		[Register("concatArrayEager", "([Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatArrayEager(params Org.Reactivestreams.IPublisher[] sources)
		{
			if (id_concatArrayEager_arrayLorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concatArrayEager_arrayLorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concatArrayEager", "([Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			IntPtr native_sources = JNIEnv.NewArray(sources);
			try
			{
				// One slot holding the native array reference.
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_sources);
				return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatArrayEager_arrayLorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				if (sources != null)
				{
					JNIEnv.CopyArray(native_sources, sources);
					JNIEnv.DeleteLocalRef(native_sources);
				}
			}
		}

		/// <summary>
		/// Cache for concatDelayError over an Iterable; it is marshalled like the Iterable concat,
		/// with no array handling.
		/// </summary>
		static IntPtr id_concatDelayError_Ljava_lang_Iterable_;
		[Register("concatDelayError", "(Ljava/lang/Iterable;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatDelayError(Java.Lang.IIterable sources)
		{
			if (id_concatDelayError_Ljava_lang_Iterable_ == IntPtr.Zero)
				id_concatDelayError_Ljava_lang_Iterable_ = JNIEnv.GetStaticMethodID(class_ref, "concatDelayError", "(Ljava/lang/Iterable;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(sources);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatDelayError_Ljava_lang_Iterable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concatDelayError taking a Publisher of Publishers.
		/// </summary>
		static IntPtr id_concatDelayError_Lorg_reactivestreams_Publisher_;
		[Register("concatDelayError", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatDelayError(Org.Reactivestreams.IPublisher sources)
		{
			if (id_concatDelayError_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concatDelayError_Lorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concatDelayError", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(sources);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatDelayError_Lorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the overload adding prefetch and a boolean; Z in the signature is the JNI code
		/// for boolean.
		/// </summary>
		static IntPtr id_concatDelayError_Lorg_reactivestreams_Publisher_IZ;
		[Register("concatDelayError", "(Lorg/reactivestreams/Publisher;IZ)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatDelayError(Org.Reactivestreams.IPublisher sources, int prefetch, bool tillTheEnd)
		{
			if (id_concatDelayError_Lorg_reactivestreams_Publisher_IZ == IntPtr.Zero)
				id_concatDelayError_Lorg_reactivestreams_Publisher_IZ = JNIEnv.GetStaticMethodID(class_ref, "concatDelayError", "(Lorg/reactivestreams/Publisher;IZ)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(sources);
			__args[1] = new JValue(prefetch);
			// tillTheEnd goes across as a Java boolean in the third slot, after the int prefetch,
			// in signature order.
			__args[2] = new JValue(tillTheEnd);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatDelayError_Lorg_reactivestreams_Publisher_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concatEager over an Iterable.
		/// </summary>
		static IntPtr id_concatEager_Ljava_lang_Iterable_;
		[Register("concatEager", "(Ljava/lang/Iterable;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatEager(Java.Lang.IIterable sources)
		{
			if (id_concatEager_Ljava_lang_Iterable_ == IntPtr.Zero)
				id_concatEager_Ljava_lang_Iterable_ = JNIEnv.GetStaticMethodID(class_ref, "concatEager", "(Ljava/lang/Iterable;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(sources);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatEager_Ljava_lang_Iterable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the Iterable concatEager with both maxConcurrency and prefetch.
		/// </summary>
		static IntPtr id_concatEager_Ljava_lang_Iterable_II;
		[Register("concatEager", "(Ljava/lang/Iterable;II)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatEager(Java.Lang.IIterable sources, int maxConcurrency, int prefetch)
		{
			if (id_concatEager_Ljava_lang_Iterable_II == IntPtr.Zero)
				id_concatEager_Ljava_lang_Iterable_II = JNIEnv.GetStaticMethodID(class_ref, "concatEager", "(Ljava/lang/Iterable;II)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[3];
			// Here the sources come first and the two ints follow, the reverse of the
			// concatArrayEager layout, so the slot order must track each signature separately.
			__args[0] = new JValue(sources);
			__args[1] = new JValue(maxConcurrency);
			__args[2] = new JValue(prefetch);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatEager_Ljava_lang_Iterable_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concatEager taking a Publisher of Publishers.
		/// </summary>
		static IntPtr id_concatEager_Lorg_reactivestreams_Publisher_;
		[Register("concatEager", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatEager(Org.Reactivestreams.IPublisher sources)
		{
			if (id_concatEager_Lorg_reactivestreams_Publisher_ == IntPtr.Zero)
				id_concatEager_Lorg_reactivestreams_Publisher_ = JNIEnv.GetStaticMethodID(class_ref, "concatEager", "(Lorg/reactivestreams/Publisher;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(sources);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatEager_Lorg_reactivestreams_Publisher_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the Publisher concatEager with maxConcurrency and prefetch.
		/// </summary>
		static IntPtr id_concatEager_Lorg_reactivestreams_Publisher_II;
		[Register("concatEager", "(Lorg/reactivestreams/Publisher;II)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "T" })]
		public static unsafe Flowable ConcatEager(Org.Reactivestreams.IPublisher sources, int maxConcurrency, int prefetch)
		{
			if (id_concatEager_Lorg_reactivestreams_Publisher_II == IntPtr.Zero)
				id_concatEager_Lorg_reactivestreams_Publisher_II = JNIEnv.GetStaticMethodID(class_ref, "concatEager", "(Lorg/reactivestreams/Publisher;II)Lio/reactivex/Flowable;");
			// Three slots: sources, maxConcurrency, prefetch, matching (Publisher;II).
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(sources);
			__args[1] = new JValue(maxConcurrency);
			__args[2] = new JValue(prefetch);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallStaticObjectMethod(class_ref, id_concatEager_Lorg_reactivestreams_Publisher_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concatMap, an instance operator looked up with GetMethodID and called on
		/// Handle.
		/// </summary>
		static IntPtr id_concatMap_Lio_reactivex_functions_Function_;
		[Register("concatMap", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "R" })]
		public unsafe Flowable ConcatMap(IO.Reactivex.Functions.IFunction mapper)
		{
			if (id_concatMap_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_concatMap_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID(class_ref, "concatMap", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(mapper);
			// The mapper is passed as a Java Function reference; the returned Flowable is a new
			// wrapper, and this instance is not modified.
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallObjectMethod(Handle, id_concatMap_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concatMap with an explicit prefetch, kept separate from the one-argument
		/// overload's field.
		/// </summary>
		static IntPtr id_concatMap_Lio_reactivex_functions_Function_I;
		[Register("concatMap", "(Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "R" })]
		public unsafe Flowable ConcatMap(IO.Reactivex.Functions.IFunction mapper, int prefetch)
		{
			if (id_concatMap_Lio_reactivex_functions_Function_I == IntPtr.Zero)
				id_concatMap_Lio_reactivex_functions_Function_I = JNIEnv.GetMethodID(class_ref, "concatMap", "(Lio/reactivex/functions/Function;I)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(mapper);
			// prefetch follows the mapper, in the order of the (Function;I) signature.
			__args[1] = new JValue(prefetch);
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallObjectMethod(Handle, id_concatMap_Lio_reactivex_functions_Function_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for concatMapDelayError, marshalled like the one-argument concatMap but resolving
		/// a different Java method.
		/// </summary>
		static IntPtr id_concatMapDelayError_Lio_reactivex_functions_Function_;
		[Register("concatMapDelayError", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;", "")]
		[JavaTypeParameters(new string[] { "R" })]
		public unsafe Flowable ConcatMapDelayError(IO.Reactivex.Functions.IFunction mapper)
		{
			if (id_concatMapDelayError_Lio_reactivex_functions_Function_ == IntPtr.Zero)
				id_concatMapDelayError_Lio_reactivex_functions_Function_ = JNIEnv.GetMethodID(class_ref, "concatMapDelayError", "(Lio/reactivex/functions/Function;)Lio/reactivex/Flowable;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(mapper);
			// Called on this object's Handle, so the Java object behind it must still be alive
			// when this is invoked.
			return Java.Lang.Object.GetObject<Flowable>(JNIEnv.CallObjectMethod(Handle, id_concatMapDelayError_Lio_reactivex_functions_Function_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
