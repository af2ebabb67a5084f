/*
 * Mirrors Java's io/realm/exceptions/RealmFileException, a runtime exception that carries a Kind
 * value, along with its nested Kind enum. Constructors build the Java object through the JNI
 * constructor that matches their arguments. GetKind and ToString call the Java methods, while the
 * n_ handlers and their lazily cached delegates let Java call back into a managed subclass that
 * overrides them; the class is not sealed, so such overrides are possible. Kind exposes each Java
 * enum constant as a static property that reads the Java static field on every access, plus
 * valueOf and values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Exceptions
{
    [global::Android.Runtime.Register("io/realm/exceptions/RealmFileException", DoNotGenerateAcw = true)]
    public class RealmFileException : global::Java.Lang.RuntimeException
    {
        /// <summary>
        /// Caches the Java class and member IDs for this type; all constructors, GetKind and
        /// ToString look up their JNI signature strings through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/exceptions/RealmFileException", typeof(RealmFileException));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class for this wrapper, so the runtime can tell when an instance
        /// belongs to a managed subclass rather than to this class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; protected rather than internal, so managed subclasses can
        /// chain to it.
        /// </summary>
        protected RealmFileException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(BLjava/lang/String;)V", "")]
        public unsafe RealmFileException(sbyte value, string message) : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the object is already bound to a Java instance, which avoids
            // making a second Java object.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The sbyte goes to Java as a byte argument, matching the B in the signature.
                __args[0] = new JniArgumentValue(value);
                __args[1] = new JniArgumentValue(native_message);
                var __r = _members.InstanceMethods.StartCreateInstance("(BLjava/lang/String;)V", GetType(), __args);
                // The returned local reference becomes this wrapper's handle before
                // FinishCreateInstance runs the Java constructor, so that constructor sees an
                // object already linked to the wrapper.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(BLjava/lang/String;)V", this, __args);
            }
            finally
            {
                // Frees the message string's local reference whether or not the Java constructor
                // throws.
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        [global::Android.Runtime.Register(".ctor", "(Lio/realm/exceptions/RealmFileException$Kind;Ljava/lang/String;)V", "")]
        public unsafe RealmFileException(global::IO.Realm.Exceptions.RealmFileException.Kind kind, string message) : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Kind is cast to Java.Lang.Object to read its handle; a null kind reaches Java as
                // null.
                __args[0] = new JniArgumentValue((kind == null) ? IntPtr.Zero : ((global::Java.Lang.Object)kind).Handle);
                __args[1] = new JniArgumentValue(native_message);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/realm/exceptions/RealmFileException$Kind;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/realm/exceptions/RealmFileException$Kind;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Keeps kind alive until the Java constructor has returned, so its handle stays
                // valid during the call.
                global::System.GC.KeepAlive(kind);
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        [global::Android.Runtime.Register(".ctor", "(Lio/realm/exceptions/RealmFileException$Kind;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe RealmFileException(global::IO.Realm.Exceptions.RealmFileException.Kind kind, string message, global::Java.Lang.Throwable cause) : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                // Three slots, in the order kind, message, cause, exactly as the signature lists
                // them.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((kind == null) ? IntPtr.Zero : ((global::Java.Lang.Object)kind).Handle);
                __args[1] = new JniArgumentValue(native_message);
                __args[2] = new JniArgumentValue((cause == null) ? IntPtr.Zero : cause.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/realm/exceptions/RealmFileException$Kind;Ljava/lang/String;Ljava/lang/Throwable;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/realm/exceptions/RealmFileException$Kind;Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(kind);
                // Keeps cause alive for the same reason as kind.
                global::System.GC.KeepAlive(cause);
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        [global::Android.Runtime.Register(".ctor", "(Lio/realm/exceptions/RealmFileException$Kind;Ljava/lang/Throwable;)V", "")]
        public unsafe RealmFileException(global::IO.Realm.Exceptions.RealmFileException.Kind kind, global::Java.Lang.Throwable cause) : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            // No string is converted here, so the finally block only keeps the arguments alive and
            // has no local reference to free.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((kind == null) ? IntPtr.Zero : ((global::Java.Lang.Object)kind).Handle);
                __args[1] = new JniArgumentValue((cause == null) ? IntPtr.Zero : cause.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/realm/exceptions/RealmFileException$Kind;Ljava/lang/Throwable;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/realm/exceptions/RealmFileException$Kind;Ljava/lang/Throwable;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(kind);
                global::System.GC.KeepAlive(cause);
            }
        }

        /// <summary>
        /// Calls Java getKind on this object; a managed subclass may override it, and Java reaches
        /// that override through the handler named in this attribute.
        /// </summary>
        [global::Android.Runtime.Register("getKind", "()Lio/realm/exceptions/RealmFileException$Kind;", "GetGetKindHandler")]
        public virtual unsafe global::IO.Realm.Exceptions.RealmFileException.Kind GetKind()
        {
            try
            {
                // When this instance is a managed subclass, the helper calls the Java method
                // non-virtually, so a base.GetKind call from an override reaches Java's getKind
                // instead of looping back into the override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getKind.()Lio/realm/exceptions/RealmFileException$Kind;", this, null);
                // TransferLocalRef lets the returned wrapper take over the local reference
                // produced by the call.
                return global::Java.Lang.Object.GetObject<global::IO.Realm.Exceptions.RealmFileException.Kind>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Callback delegate for getKind, built on first request and reused afterwards.
        /// </summary>
        static Delegate cb_getKind;

        #pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on GetKind; the runtime asks it for the delegate that
        /// Java's getKind is bound to when a managed subclass overrides it.
        /// </summary>
        static Delegate GetGetKindHandler()
        {
            if (cb_getKind == null)
                cb_getKind = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetKind);
            return cb_getKind;
        }

        /// <summary>
        /// Entry point from Java: finds the managed object for native__this without taking
        /// ownership of that reference, calls GetKind so any override runs, and returns a new local
        /// reference for the Java caller.
        /// </summary>
        static IntPtr n_GetKind(IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.Exceptions.RealmFileException __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Exceptions.RealmFileException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetKind());
        }
        #pragma warning restore 0169

        static Delegate cb_toString;

        [global::Android.Runtime.Register("toString", "()Ljava/lang/String;", "GetToStringHandler")]
        public override unsafe string ToString()
        {
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("toString.()Ljava/lang/String;", this, null);
                // Converts the Java string to a managed string and releases the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as GetGetKindHandler, here for toString.
        /// </summary>
        static Delegate GetToStringHandler()
        {
            if (cb_toString == null)
                cb_toString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToString);
            return cb_toString;
        }

        static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Realm.Exceptions.RealmFileException __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Exceptions.RealmFileException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a fresh Java string as a local reference, handed back to the Java
            // caller.
            return JNIEnv.NewString(__this.ToString());
        }
        #pragma warning restore 0169
        /// <summary>
        /// Wraps the nested Java enum RealmFileException$Kind; its constructor is internal, so
        /// callers outside this assembly get instances from the static properties, ValueOf or
        /// Values.
        /// </summary>
        [global::Android.Runtime.Register("io/realm/exceptions/RealmFileException$Kind", DoNotGenerateAcw = true)]
        public sealed class Kind : global::Java.Lang.Enum
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/exceptions/RealmFileException$Kind", typeof(Kind));

            [global::Android.Runtime.Register("ACCESS_ERROR")]
            public static Kind AccessError
            {
                // Each constant property reads the Java static field again on every access; no
                // value is cached on the managed side.
                get { return GetStaticKind("ACCESS_ERROR.Lio/realm/exceptions/RealmFileException$Kind;"); }
            }

            [global::Android.Runtime.Register("BAD_HISTORY")]
            public static Kind BadHistory
            {
                get { return GetStaticKind("BAD_HISTORY.Lio/realm/exceptions/RealmFileException$Kind;"); }
            }

            [global::Android.Runtime.Register("EXISTS")]
            public static Kind Exists
            {
                get { return GetStaticKind("EXISTS.Lio/realm/exceptions/RealmFileException$Kind;"); }
            }

            [global::Android.Runtime.Register("FORMAT_UPGRADE_REQUIRED")]
            public static Kind FormatUpgradeRequired
            {
                get { return GetStaticKind("FORMAT_UPGRADE_REQUIRED.Lio/realm/exceptions/RealmFileException$Kind;"); }
            }

            [global::Android.Runtime.Register("INCOMPATIBLE_LOCK_FILE")]
            public static Kind IncompatibleLockFile
            {
                get { return GetStaticKind("INCOMPATIBLE_LOCK_FILE.Lio/realm/exceptions/RealmFileException$Kind;"); }
            }

            [global::Android.Runtime.Register("INCOMPATIBLE_SYNC_FILE")]
            public static Kind IncompatibleSyncFile
            {
                get { return GetStaticKind("INCOMPATIBLE_SYNC_FILE.Lio/realm/exceptions/RealmFileException$Kind;"); }
            }

            [global::Android.Runtime.Register("NOT_FOUND")]
            public static Kind NotFound
            {
                get { return GetStaticKind("NOT_FOUND.Lio/realm/exceptions/RealmFileException$Kind;"); }
            }

            [global::Android.Runtime.Register("PERMISSION_DENIED")]
            public static Kind PermissionDenied
            {
                get { return GetStaticKind("PERMISSION_DENIED.Lio/realm/exceptions/RealmFileException$Kind;"); }
            }

            /// <summary>
            /// fieldSignature is the field name and type descriptor joined by a dot, the form the
            /// static field lookup expects; the local reference from the read is handed to the
            /// returned wrapper.
            /// </summary>
            static Kind GetStaticKind(string fieldSignature)
            {
                var __v = _members.StaticFields.GetObjectValue(fieldSignature);
                return global::Java.Lang.Object.GetObject<Kind>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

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

            internal Kind(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Java's enum valueOf throws IllegalArgumentException when no constant has the given
            /// name, so an unknown name surfaces here as an exception rather than a null result.
            /// </summary>
            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/realm/exceptions/RealmFileException$Kind;", "")]
            public static unsafe Kind ValueOf(string name)
            {
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lio/realm/exceptions/RealmFileException$Kind;", __args);
                    return global::Java.Lang.Object.GetObject<Kind>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees the name string's local reference after the call, even on failure.
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lio/realm/exceptions/RealmFileException$Kind;", "")]
            public static unsafe Kind[] Values()
            {
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lio/realm/exceptions/RealmFileException$Kind;", null);
                    // Turns the returned Java array into a managed Kind array, one wrapper per
                    // constant, in Java's declaration order.
                    return (Kind[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(Kind));
                }
                finally
                {
                }
            }
        }
    }
}
