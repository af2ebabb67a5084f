/*
 * Wraps a Java object that holds a java.util.List of CITBCourseData and converts between a managed
 * IList and the Java list in both directions. The constructor and Copy turn the managed list into
 * a temporary Java list reference, pass it to Java and release it afterwards. Courses and
 * Component1 wrap the Java list that comes back in a JavaList, whose elements surface as
 * CITBCourseData wrappers. As with the other wrappers here, every call goes through the shared
 * static _members, keyed by the Java class path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
    [global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/CITBCourseList", DoNotGenerateAcw=true)]
    public sealed class CITBCourseList : global::Java.Lang.Object {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts a Java reference that already exists, such as the one that GetObject in Copy
        /// receives, and does not create a new Java object.
        /// </summary>
        internal CITBCourseList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// These are the peer members shared by all instances, and the class path must match the
        /// Java class exactly for any lookup to succeed.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/CITBCourseList", typeof (CITBCourseList));
        

        [global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
        public unsafe CITBCourseList (global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData?>? courses)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this wrapper, the constructor returns so that a
            // second Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed list, whose elements are wrappers with Java handles, into a
            // Java list passed as a local reference that must be deleted after the call.
            IntPtr native_courses = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData?>.ToLocalJniHandle (courses);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_courses);
                // Allocate, bind, then construct, with the handle adopted before the Java
                // constructor runs, in the same order as the CITBCourseData constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_courses);
                // Keeps the managed list and the wrappers it holds reachable until the Java call
                // has returned, so that their Java handles are not released by a collection
                // mid-call.
                global::System.GC.KeepAlive (courses);
            }
        }

        public unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData?>? Courses {
            [global::Android.Runtime.Register ("getCourses", "()Ljava/util/List;", "")]
            get {
                const string __id = "getCourses.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                try {
                    // Wraps the returned Java list in a JavaList, which reads elements through JNI
                    // when accessed rather than copying them all at once.
                    return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns whatever the Java component1 method yields, wrapped as a JavaList just as
        /// Courses does.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData?>? Component1 ()
        {
            const string __id = "component1.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            try {
                return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Calls the Java copy method on this instance with an explicit list, and none of this
        /// instance's own list is passed for the caller.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/util/List;)Luk/co/renravel/android/smartcard/sdk/client/CITBCourseList;", "")]
        public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseList? Copy (global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData?>? courses)
        {
            const string __id = "copy.(Ljava/util/List;)Luk/co/renravel/android/smartcard/sdk/client/CITBCourseList;";
            IntPtr native_courses = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData?>.ToLocalJniHandle (courses);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_courses);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Maps the returned reference to a CITBCourseList wrapper and takes over the local
                // reference.
                return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_courses);
                global::System.GC.KeepAlive (courses);
            }
        }
    }
}
