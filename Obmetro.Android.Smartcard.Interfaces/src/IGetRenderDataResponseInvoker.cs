/*
 * Lets managed code call a Java object that implements IGetRenderDataResponse, and lets Java call
 * a managed implementation of it. The constructor checks the handle against the interface class.
 * It then keeps a global reference to the object's runtime class, which both getters use to find
 * and cache their Java method IDs on first use. In the other direction, Java calls the static n_
 * methods through delegates cached in the cb_ fields; each one finds the managed object and turns
 * its value into a JNI reference. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Interfaces {
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/IGetRenderDataResponse", DoNotGenerateAcw=true)]
	internal class IGetRenderDataResponseInvoker : global::Java.Lang.Object, global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponse {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class. It is set in the
		/// constructor, released in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_GetLastUpdated;
		IntPtr id_GetLastUpdated;
		static Delegate cb_GetSuccess;
		IntPtr id_GetSuccess;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static new global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponse GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponse> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement the
		/// interface throws InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.IGetRenderDataResponse"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after the delete means a second Dispose skips the delete
			// rather than freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGetRenderDataResponseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current JNI
			// call, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetLastUpdatedHandler ()
		{
			// The delegate is built once and shared by every instance through this static field.
			if (cb_GetLastUpdated == null)
				cb_GetLastUpdated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastUpdated);
			return cb_GetLastUpdated;
		}

		static IntPtr n_GetLastUpdated (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the Java caller. NewString then builds a
			// new Java string from the managed value.
			global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponse __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.LastUpdated);
		}

		public unsafe string LastUpdated {
			get {
				// The method ID is resolved on the first read of this instance and reused
				// afterwards.
				if (id_GetLastUpdated == IntPtr.Zero)
					id_GetLastUpdated = JNIEnv.GetMethodID (class_ref, "GetLastUpdated", "()Ljava/lang/String;");
				// TransferLocalRef gives GetString ownership of the local reference returned by
				// the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_GetLastUpdated), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSuccessHandler ()
		{
			if (cb_GetSuccess == null)
				cb_GetSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuccess);
			return cb_GetSuccess;
		}

		static IntPtr n_GetSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponse __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IGetRenderDataResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Success);
		}

		public unsafe global::Java.Lang.Boolean Success {
			get {
				if (id_GetSuccess == IntPtr.Zero)
					id_GetSuccess = JNIEnv.GetMethodID (class_ref, "GetSuccess", "()Ljava/lang/Boolean;");
				// The Java method returns a Boolean object rather than a primitive, so the result
				// comes back as a wrapped object reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_GetSuccess), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java interface name together with this type; java_class_ref and ThresholdType
		/// both read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("obmetro/android/smartcard/interfaces/IGetRenderDataResponse", typeof (IGetRenderDataResponseInvoker));
	}
}
