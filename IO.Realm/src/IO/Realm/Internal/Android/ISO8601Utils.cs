/*
 * Gives C# access to the static parse method of the Java class
 * io/realm/internal/android/ISO8601Utils, which turns a string and a java.text.ParsePosition into
 * a java.util.Date. A public no-argument constructor also creates a Java instance, though Parse
 * needs none.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal.Android
{
    [global::Android.Runtime.Register("io/realm/internal/android/ISO8601Utils", DoNotGenerateAcw = true)]
    public class ISO8601Utils : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/internal/android/ISO8601Utils", typeof(ISO8601Utils));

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

        protected ISO8601Utils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ISO8601Utils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object if this wrapper is already bound to one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The argument array is null because the ()V constructor takes no arguments.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.Register("parse", "(Ljava/lang/String;Ljava/text/ParsePosition;)Ljava/util/Date;", "")]
        public static unsafe global::Java.Util.Date Parse(string date, global::Java.Text.ParsePosition pos)
        {
            IntPtr native_date = JNIEnv.NewString(date);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_date);
                // The handle of pos is passed, so Java works on the caller's own ParsePosition
                // object; a null pos is sent as null.
                __args[1] = new JniArgumentValue((pos == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pos).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("parse.(Ljava/lang/String;Ljava/text/ParsePosition;)Ljava/util/Date;", __args);
                // The returned Date wrapper takes over the local reference; a null Java result
                // gives null.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // pos must stay alive until the static call returns; the date string's local
                // reference is freed even if parsing throws.
                global::System.GC.KeepAlive(pos);
                JNIEnv.DeleteLocalRef(native_date);
            }
        }
    }
}
