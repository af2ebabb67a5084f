/*
 * Wraps a Java object that implements the condition interface so managed code can call its meets
 * method, and routes calls made from Java back to managed implementations. Managed calls convert
 * the dictionary to a local JNI handle, invoke the Java method through a cached method ID and then
 * delete the handle. Java calls arrive through a lazily created native delegate, which wraps both
 * handles as managed objects without taking ownership and forwards to Meets.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.render.transform.conditions']/interface[@name='IConditionMeets']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets", DoNotGenerateAcw=true)]
	internal partial class IConditionMeetsInvoker : Java.Lang.Object, IConditionMeets {

		static IntPtr java_class_ref = JNIEnv.FindClass ("uk/co/renravel/android/smartcard/sdk/render/transform/conditions/IConditionMeets");

		IntPtr class_ref;

		public static IConditionMeets GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return new IConditionMeetsInvoker (handle, transfer);
		}

		IConditionMeetsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// Each instance takes its own global reference to the interface class, which
			// ThresholdClass returns.
			class_ref = JNIEnv.NewGlobalRef (java_class_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IConditionMeetsInvoker); }
		}

		static Delegate cb_meets_Ljava_util_HashMap_;
		#pragma warning disable 0169
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			// Created on first request and cached, so later calls return the same delegate.
			if (cb_meets_Ljava_util_HashMap_ == null)
				cb_meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Meets_Ljava_util_HashMap_);
			return cb_meets_Ljava_util_HashMap_;
		}

		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Render.Transform.Conditions.IConditionMeets> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = (bool) __this.Meets (p0);
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_meets_Ljava_util_HashMap_;
		public unsafe bool Meets (System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Looked up on first call and cached in a static field shared by all instances.
			if (id_meets_Ljava_util_HashMap_ == IntPtr.Zero)
				id_meets_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "meets", "(Ljava/util/HashMap;)Z");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_meets_Ljava_util_HashMap_, __args);
				return __ret;
			} finally {
				// Runs in finally so the local reference is freed even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
