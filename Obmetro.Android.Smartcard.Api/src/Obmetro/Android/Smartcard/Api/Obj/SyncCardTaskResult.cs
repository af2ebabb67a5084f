/*
 * Binds the Java class obmetro/android/smartcard/api/obj/SyncCardTaskResult as a managed peer,
 * with every JNI lookup going through one shared JniPeerMembers. The no-argument constructor
 * creates the Java object, and the handle constructor wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Api.Obj
{
    [Register("obmetro/android/smartcard/api/obj/SyncCardTaskResult", DoNotGenerateAcw=true)]
    public class SyncCardTaskResult : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches the JNI class reference and method IDs for this Java type; the peer properties
        /// below all read from it.
        /// </summary>
        internal new static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/api/obj/SyncCardTaskResult", typeof (SyncCardTaskResult));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected SyncCardTaskResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe SyncCardTaskResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java side already bound this peer, so no second Java
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The wrapper takes ownership of the new local reference before
                // FinishCreateInstance runs the Java constructor.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);

            } finally {
            }
        }
    }
}
