/*
 * Wraps an existing Java object that implements the ErrorListener interface so managed code can
 * call it. It also supplies the native entry point Java uses to reach a managed implementation's
 * OnError. The constructor checks the handle's class, then holds a global reference to the
 * object's runtime class. OnError resolves the Java method ID lazily against that class and calls
 * it through JNI. Dispose releases that global class reference before the base disposes.
 */
using System;
using Android.Runtime;
using Java.Interop;
using UK.CO.Renravel.Android.Smartcard.Sdk.Scytale;
using Object = Java.Lang.Object;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Scytale
{
    [Register ("uk/co/renravel/android/smartcard/sdk/scytale/ErrorListener", DoNotGenerateAcw=true)]
    internal class IErrorListenerInvoker : global::Java.Lang.Object, IErrorListener {
        static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/scytale/ErrorListener", typeof (IErrorListenerInvoker));

        nint class_ref;

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        public static new IErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IErrorListener> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException when the object is not an instance of the Java ErrorListener
        /// interface, so the base constructor never receives a mismatched handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "uk.co.renravel.android.smartcard.sdk.scytale.ErrorListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The guard and the reset to zero keep a repeated Dispose from deleting the same
            // global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class arrives as a local reference. It is promoted to a global one so it stays
            // valid across later JNI calls, and the local reference is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onError_Ljava_lang_Exception_;
        /// <summary>
        /// Builds the native-callable delegate once and keeps it in a static field, so every later
        /// request returns the same delegate.
        /// </summary>
        static Delegate GetOnError_Ljava_lang_Exception_Handler ()
        {
            if (cb_onError_Ljava_lang_Exception_ == null)
                cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Ljava_lang_Exception_);
            return cb_onError_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Called from Java: resolves the managed listener and the exception from their handles
        /// without taking ownership of either, then forwards to OnError.
        /// </summary>
        static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IErrorListener __this = GetObject<IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnError (p0);
        }

        IntPtr id_onError_Ljava_lang_Exception_;
        public unsafe void OnError (global::Java.Lang.Exception p0)
        {
            // The method ID is looked up on the first call and cached in this instance for later
            // calls.
            if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
                id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
            JValue* __args = stackalloc JValue [1];
            // A null exception is passed to Java as a zero handle, which Java receives as null.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_Exception_, __args);
        }
    }
}
