/*
 * Bridges a Java error callback to a managed .NET event. The constructor creates a Java peer
 * object of the registered class. When Java calls OnError, the exception is wrapped in
 * ErrorEventArgs and raised to Handler with the stored sender. __IsEmpty reports whether no
 * handler remains attached.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Scytale {
    [global::Android.Runtime.Register ("mono/uk/co/renravel/android/smartcard/sdk/scytale/ErrorListenerImplementor")]
    internal sealed class IErrorListenerImplementor : global::Java.Lang.Object, IErrorListener {
        
        object sender;

        public IErrorListenerImplementor (object sender): base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/uk/co/renravel/android/smartcard/sdk/scytale/ErrorListenerImplementor", "()V", System.Array.Empty<global::Android.Runtime.JValue>()), JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", System.Array.Empty<global::Android.Runtime.JValue>());
            this.sender = sender;
        }

        public EventHandler<ErrorEventArgs> Handler;

        public void OnError (Java.Lang.Exception p0)
        {
            // Copies Handler to a local, so an unsubscribe between the null check and the call
            // cannot invoke null.
            var __h = Handler;
            if (__h != null)
                __h (sender, new ErrorEventArgs (p0));
        }

        internal static bool __IsEmpty (IErrorListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
