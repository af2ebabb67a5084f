/*
 * Exposes the Java io/realm/exceptions/RealmException to C# as a sealed
 * Java.Lang.RuntimeException. Each public constructor starts with no Java handle, creates the Java
 * object through the constructor whose signature matches its arguments, takes ownership of the
 * returned reference and then completes construction. The message travels as a JNI local string
 * reference that is freed afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IO.Realm.Exceptions
{
    [global::Android.Runtime.Register("io/realm/exceptions/RealmException", DoNotGenerateAcw = true)]
    public sealed class RealmException : global::Java.Lang.RuntimeException
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/exceptions/RealmException", typeof(RealmException));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal RealmException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe RealmException(string detailMessage) : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the runtime bound this wrapper to a Java object
            // before the constructor ran, so no second Java object may be made.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_detailMessage = JNIEnv.NewString(detailMessage);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_detailMessage);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                // The handle must be set before FinishCreateInstance so the Java constructor runs
                // against an object already tied to this wrapper; TransferLocalRef makes the
                // wrapper own the returned reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Runs even if construction throws, so the local reference for the message string
                // is always released.
                JNIEnv.DeleteLocalRef(native_detailMessage);
            }
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe RealmException(string detailMessage, Throwable exception) : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_detailMessage = JNIEnv.NewString(detailMessage);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_detailMessage);
                // A null cause is sent to Java as a null reference.
                __args[1] = new JniArgumentValue((exception == null) ? IntPtr.Zero : exception.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
            }
            finally
            {
                // Keeps the managed cause alive until the JNI call returns, so its handle is not
                // released while Java still reads it.
                global::System.GC.KeepAlive(exception);
                JNIEnv.DeleteLocalRef(native_detailMessage);
            }
        }
    }
}
