/*
 * Exposes the static helpers of the Java class io/realm/internal/android/JsonUtils to C#: one
 * turns a string into a byte array, the other turns a string into a java.util.Date. Each converts
 * its argument to a JNI local string, calls the Java method through the static member table,
 * converts the result back and frees the string in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal.Android
{
    [global::Android.Runtime.Register("io/realm/internal/android/JsonUtils", DoNotGenerateAcw = true)]
    public class JsonUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class and the static method IDs that StringToBytes and StringToDate
        /// call through.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/internal/android/JsonUtils", typeof(JsonUtils));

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

        protected JsonUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe JsonUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the wrapper is already bound to a Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("stringToBytes", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] StringToBytes(string str)
        {
            IntPtr native_str = JNIEnv.NewString(str);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_str);
                var __rm = _members.StaticMethods.InvokeObjectMethod("stringToBytes.(Ljava/lang/String;)[B", __args);
                // GetArray with typeof(byte) converts the Java byte[] into a managed byte array
                // and releases the local reference; a null Java result gives null.
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Frees the input string's local reference even when the Java call throws.
                JNIEnv.DeleteLocalRef(native_str);
            }
        }

        [global::Android.Runtime.Register("stringToDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
        public static unsafe global::Java.Util.Date StringToDate(string date)
        {
            IntPtr native_date = JNIEnv.NewString(date);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_date);
                var __rm = _members.StaticMethods.InvokeObjectMethod("stringToDate.(Ljava/lang/String;)Ljava/util/Date;", __args);
                // Wraps the returned Java Date and takes over its local reference; a null result
                // gives null.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_date);
            }
        }
    }
}
