/*
 * Bridges IMetadata's CanReadCard between managed code and Java in both directions. Calling
 * CanReadCard on the wrapper copies the byte array into a new Java array and calls the Java
 * method. It then copies the array back, so any change made on the Java side reaches the caller.
 * When Java calls a managed implementation, n_CanReadCard_arrayB copies the Java array in, calls
 * the managed method and copies back the same way. The constructor keeps a global reference to the
 * object's class, which the method ID lookup needs and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Interfaces {
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/IMetadata", DoNotGenerateAcw=true)]
	internal class IMetadataInvoker : global::Java.Lang.Object, global::Obmetro.Android.Smartcard.Interfaces.IMetadata {
		IntPtr class_ref;

		static Delegate cb_CanReadCard_arrayB;
		IntPtr id_CanReadCard_arrayB;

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

		public static new global::Obmetro.Android.Smartcard.Interfaces.IMetadata GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IMetadata> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks the interface before the base constructor runs and throws
			// InvalidCastException for any other object.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.IMetadata"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetadataInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only during this JNI call, which is why a global
			// copy is stored.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetCanReadCard_arrayBHandler ()
		{
			if (cb_CanReadCard_arrayB == null)
				cb_CanReadCard_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanReadCard_arrayB);
			return cb_CanReadCard_arrayB;
		}

		static bool n_CanReadCard_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obmetro.Android.Smartcard.Interfaces.IMetadata __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IMetadata> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray gives a managed copy of the Java bytes, not a view onto them.
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.CanReadCard (p0);
			// Copying back makes edits by the managed implementation visible to Java. For example,
			// if it sets p0[0] to 1, the Java array holds 1 after the return. A null array skips
			// the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		public unsafe bool CanReadCard (byte[] p0)
		{
			if (id_CanReadCard_arrayB == IntPtr.Zero)
				id_CanReadCard_arrayB = JNIEnv.GetMethodID (class_ref, "CanReadCard", "([B)Z");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_CanReadCard_arrayB, __args);
			// A null p0 skips both the copy back and the delete of the Java array.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("obmetro/android/smartcard/interfaces/IMetadata", typeof (IMetadataInvoker));
	}
}
