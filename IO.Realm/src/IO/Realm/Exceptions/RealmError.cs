/*
 * Wraps the Java class io/realm/exceptions/RealmError as a managed Java.Lang.Error so it can be
 * thrown, caught and created from C#. The static member table resolves the Java class for this
 * type, and the message constructor builds the Java object through JNI and binds this wrapper to
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Exceptions
{
    [global::Android.Runtime.Register("io/realm/exceptions/RealmError", DoNotGenerateAcw = true)]
    public sealed class RealmError : global::Java.Lang.Error
    {
        /// <summary>
        /// Holds the JNI class lookup and the method IDs that every member below goes through; the
        /// type argument ties it to this managed class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/exceptions/RealmError", typeof(RealmError));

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

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        internal RealmError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe RealmError(string detailMessage) : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_detailMessage = JNIEnv.NewString(detailMessage);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_detailMessage);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_detailMessage);
            }
        }

    }
}
