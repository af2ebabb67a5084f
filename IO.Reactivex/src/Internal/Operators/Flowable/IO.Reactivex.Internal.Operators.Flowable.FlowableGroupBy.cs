/*
 * Builds and drives the Java object FlowableGroupBy from C#. The public constructor hands a source
 * Flowable, two IFunction selectors, an int buffer size and a delayError flag to the Java
 * constructor, and SubscribeActual passes a subscriber on to the Java method of the same name. The
 * nested classes in the other partial files wrap related Java classes and are reached from this
 * type only by name; neither member shown here calls them.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace IO.Reactivex.Internal.Operators.Flowable {
	[Register ("io/reactivex/internal/operators/flowable/FlowableGroupBy", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T", "K", "V" })]
	public sealed partial class FlowableGroupBy : AbstractFlowableWithUpstream // io.reactivex.internal.operators.flowable.FlowableGroupBy
	{
		// Class handle and method-ID caches, each zero until its first use and shared by all
		// instances.
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ;
		static IntPtr id_subscribeActual_Lorg_reactivestreams_Subscriber_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("io/reactivex/internal/operators/flowable/FlowableGroupBy", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FlowableGroupBy); }
		}

		// Wraps an existing Java object; transfer says whether the reference is taken over.
		internal FlowableGroupBy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;Lio/reactivex/functions/Function;IZ)V", "")]
		public unsafe FlowableGroupBy (IO.Reactivex.Flowable source, IO.Reactivex.Functions.IFunction keySelector, IO.Reactivex.Functions.IFunction valueSelector, int bufferSize, bool delayError)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java instance is already attached, so a second one is never
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are laid out in the order of the JNI signature: source, key selector,
			// value selector, buffer size, delayError.
			JValue* args = stackalloc JValue [5];
			args [0] = new JValue (source);
			args [1] = new JValue (keySelector);
			args [2] = new JValue (valueSelector);
			args [3] = new JValue (bufferSize);
			args [4] = new JValue (delayError);
			if (GetType () != typeof (FlowableGroupBy)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;Lio/reactivex/functions/Function;IZ)V", args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;Lio/reactivex/functions/Function;IZ)V", args);
				return;
			}

			if (id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ == IntPtr.Zero)
				id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/reactivex/Flowable;Lio/reactivex/functions/Function;Lio/reactivex/functions/Function;IZ)V");
			// The Java object is allocated first and adopted through SetHandle, then
			// FinishCreateInstance runs its constructor on that handle.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ, args),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_reactivex_Flowable_Lio_reactivex_functions_Function_Lio_reactivex_functions_Function_IZ, args);
			// Keeps the object arguments reachable until the Java constructor has returned.
			GC.KeepAlive (source);
			GC.KeepAlive (keySelector);
			GC.KeepAlive (valueSelector);
		}

		[Register ("subscribeActual", "(Lorg/reactivestreams/Subscriber;)V", "")]
		public override unsafe void SubscribeActual (Org.Reactivestreams.ISubscriber s)
		{
			if (id_subscribeActual_Lorg_reactivestreams_Subscriber_ == IntPtr.Zero)
				id_subscribeActual_Lorg_reactivestreams_Subscriber_ = JNIEnv.GetMethodID (class_ref, "subscribeActual", "(Lorg/reactivestreams/Subscriber;)V");
			// Passes the subscriber to Java's subscribeActual on this instance, then keeps it
			// alive until the call is done.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (s);
			JNIEnv.CallVoidMethod (Handle, id_subscribeActual_Lorg_reactivestreams_Subscriber_, args);
			GC.KeepAlive (s);
		}
	}
}
