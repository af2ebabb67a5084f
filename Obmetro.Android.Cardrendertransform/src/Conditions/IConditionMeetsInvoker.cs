/*
 * Wraps any Java object that implements IConditionMeets when no more specific managed class
 * matches. The constructor first checks that the object implements the interface, then holds a
 * global ref to the object's own class, and Meets looks up its method ID on that class the first
 * time it is called. Dispose releases that global ref.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Cardrendertransform.Conditions
{
	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/conditions/IConditionMeets", DoNotGenerateAcw=true)]
	internal class IConditionMeetsInvoker : global::Java.Lang.Object, global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets
	{
		/// <summary>
		/// Global ref to the wrapped object's concrete class rather than to the interface; it stays
		/// valid across calls until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement the
		/// interface throws InvalidCastException naming both types, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.cardrendertransform.conditions.IConditionMeets"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose does not delete the same global ref
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConditionMeetsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local ref that lasts only for the current JNI frame, so it
			// is promoted to a global ref and the local one is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_Meets_Ljava_util_HashMap_;
		#pragma warning disable 0169
		static Delegate GetMeets_Ljava_util_HashMap_Handler ()
		{
			if (cb_Meets_Ljava_util_HashMap_ == null)
				cb_Meets_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Meets_Ljava_util_HashMap_);
			return cb_Meets_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Java-to-managed entry point; the handles are borrowed from the caller, so DoNotTransfer
		/// is used.
		/// </summary>
		static bool n_Meets_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Cardrendertransform.Conditions.IConditionMeets> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Meets (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_Meets_Ljava_util_HashMap_;
		public unsafe bool Meets (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			// The lookup uses class_ref, so the ID comes from the wrapped object's own class.
			if (id_Meets_Ljava_util_HashMap_ == IntPtr.Zero)
				id_Meets_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "Meets", "(Ljava/util/HashMap;)Z");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_Meets_Ljava_util_HashMap_, __args);
			// Frees the map local ref created from p0 once the boolean result has been read.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("obmetro/android/cardrendertransform/conditions/IConditionMeets", typeof (IConditionMeetsInvoker));
	}
}
