/*
 * Wraps a Java object that holds five strings (a course code, a scheme, a title, an award date and
 * an expiry date) so managed code can create one and read it back through JNI. The public
 * constructor turns each managed string into a temporary JNI local string, builds the Java object
 * with them, adopts its handle and then frees the temporaries. Each getter, each ComponentN method
 * and Copy calls a Java method by its name-and-signature key through the shared static _members.
 * Each of them then turns the local reference that comes back into a managed value that takes it
 * over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
    [global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/CITBCourseData", DoNotGenerateAcw=true)]
    public sealed class CITBCourseData : global::Java.Lang.Object {
        /// <summary>
        /// Hides the base class_ref with this type's own JNI class handle, which is read from the
        /// shared _members rather than looked up again.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// JniPeerMembers, ThresholdClass and ThresholdType report this type's own JNI class and
        /// managed type to the base Java.Lang.Object, so that runtime lookups on this wrapper
        /// resolve against this Java class and not the base one.
        /// </summary>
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
        /// Adopts a Java reference that already exists instead of creating a new object, and
        /// transfer says whether the wrapper takes over that reference; Copy hands its result to
        /// GetObject, which needs a wrapper of this kind.
        /// </summary>
        internal CITBCourseData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The shared peer members for every instance, keyed by the JNI class path. The path must
        /// match the Java class exactly, or every constructor and method lookup below fails when it
        /// is first used.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/CITBCourseData", typeof (CITBCourseData));
        

        /// <summary>
        /// Binds this constructor to the Java constructor that takes five Strings and returns void,
        /// and the argument order below must follow that signature.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CITBCourseData (string? courseCode, string? scheme, string? title, string? dateOfAward, string? dateOfExpiry)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor ran with IntPtr.Zero, so a non-zero Handle here means a Java
            // object is already bound to this wrapper and a second one must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // Each NewString yields a JNI local reference, and all five must stay live until the
            // Java constructor has run, which is why they are released only in the finally block.
            IntPtr native_courseCode = JNIEnv.NewString (courseCode);
            IntPtr native_scheme = JNIEnv.NewString (scheme);
            IntPtr native_title = JNIEnv.NewString (title);
            IntPtr native_dateOfAward = JNIEnv.NewString (dateOfAward);
            IntPtr native_dateOfExpiry = JNIEnv.NewString (dateOfExpiry);
            try {
                // There are five argument slots on the stack, filled in signature order
                // (courseCode, scheme, title, dateOfAward, dateOfExpiry); swapping two would hand
                // Java the wrong field with no error, because all five are Strings.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_courseCode);
                __args [1] = new JniArgumentValue (native_scheme);
                __args [2] = new JniArgumentValue (native_title);
                __args [3] = new JniArgumentValue (native_dateOfAward);
                __args [4] = new JniArgumentValue (native_dateOfExpiry);
                // Creation runs in three steps. StartCreateInstance allocates the Java object,
                // SetHandle binds it to this wrapper and takes over the local reference, and
                // FinishCreateInstance runs the Java constructor. Binding before the constructor
                // runs lets any callback during construction find this managed instance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Frees the five temporary string references whether construction succeeded or
                // threw, because the local references are needed only for the duration of the
                // call.
                JNIEnv.DeleteLocalRef (native_courseCode);
                JNIEnv.DeleteLocalRef (native_scheme);
                JNIEnv.DeleteLocalRef (native_title);
                JNIEnv.DeleteLocalRef (native_dateOfAward);
                JNIEnv.DeleteLocalRef (native_dateOfExpiry);
            }
        }


        /// <summary>
        /// Calls the Java getCourseCode method. GetString with TransferLocalRef copies the result
        /// into a managed string and releases the returned local reference, so the caller has
        /// nothing to free.
        /// </summary>
        public unsafe string? CourseCode {
            [global::Android.Runtime.Register ("getCourseCode", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCourseCode.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                try {
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Reads getDateOfAward the same way, and the value stays a Java string with no date
        /// parsing done here.
        /// </summary>
        public unsafe string? DateOfAward {
            [global::Android.Runtime.Register ("getDateOfAward", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDateOfAward.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                try {
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Reads getDateOfExpiry, likewise returned as the raw string with no date conversion.
        /// </summary>
        public unsafe string? DateOfExpiry {
            [global::Android.Runtime.Register ("getDateOfExpiry", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDateOfExpiry.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                try {
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Reads getScheme through the same nonvirtual call and string conversion.
        /// </summary>
        public unsafe string? Scheme {
            [global::Android.Runtime.Register ("getScheme", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getScheme.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                try {
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Reads getTitle through the same nonvirtual call and string conversion.
        /// </summary>
        public unsafe string? Title {
            [global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                try {
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns whatever the Java component1 method yields, converted to a managed string.
        /// Component2 to Component5 follow the same pattern, each with its own Java method name.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1 ()
        {
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            try {
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
        public unsafe string? Component2 ()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            try {
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        [global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe string? Component3 ()
        {
            const string __id = "component3.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            try {
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        [global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string? Component4 ()
        {
            const string __id = "component4.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            try {
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        [global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe string? Component5 ()
        {
            const string __id = "component5.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            try {
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Calls the Java copy method on this instance with five explicit values. None of the
        /// current values are filled in here, so a caller who wants to keep one must pass it back
        /// in, for example Copy(CourseCode, Scheme, "New title", DateOfAward, DateOfExpiry).
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/client/CITBCourseData;", "")]
        public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData? Copy (string? courseCode, string? scheme, string? title, string? dateOfAward, string? dateOfExpiry)
        {
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/client/CITBCourseData;";
            IntPtr native_courseCode = JNIEnv.NewString (courseCode);
            IntPtr native_scheme = JNIEnv.NewString (scheme);
            IntPtr native_title = JNIEnv.NewString (title);
            IntPtr native_dateOfAward = JNIEnv.NewString (dateOfAward);
            IntPtr native_dateOfExpiry = JNIEnv.NewString (dateOfExpiry);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_courseCode);
                __args [1] = new JniArgumentValue (native_scheme);
                __args [2] = new JniArgumentValue (native_title);
                __args [3] = new JniArgumentValue (native_dateOfAward);
                __args [4] = new JniArgumentValue (native_dateOfExpiry);
                // This is a nonvirtual call; the wrapper type is sealed, so there is no managed
                // override for the call to reach.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // GetObject maps the returned Java reference to a CITBCourseData wrapper and takes
                // over the local reference.
                return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.CITBCourseData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_courseCode);
                JNIEnv.DeleteLocalRef (native_scheme);
                JNIEnv.DeleteLocalRef (native_title);
                JNIEnv.DeleteLocalRef (native_dateOfAward);
                JNIEnv.DeleteLocalRef (native_dateOfExpiry);
            }
        }
    }
}
