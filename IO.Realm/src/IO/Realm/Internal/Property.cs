/*
 * Wraps the Java class io/realm/internal/Property so managed code can read a schema property's
 * column index, linked object name, native pointers and field type. Each getter calls the Java
 * method through the shared _members table, which looks the method up by name and JNI signature.
 * Each getter also has a static n_ callback and a lazily built delegate, named in its Register
 * attribute, so Java can call back into a managed subclass that overrides the property. The
 * constants copy Java static finals and are compiled straight into callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {
    [Register ("io/realm/internal/Property", DoNotGenerateAcw=true)]
    public class Property : global::Java.Lang.Object, INativeObject
    {
        /// <summary>
        /// Indexed, PrimaryKey and Required are each a compile-time true, so their values are
        /// copied into calling assemblies, and changing one here takes effect there only after
        /// those assemblies are rebuilt.
        /// </summary>
        [Register ("INDEXED")]
        public const bool Indexed = true;

        [Register ("PRIMARY_KEY")]
        public const bool PrimaryKey = true;

        [Register ("REQUIRED")]
        public const bool Required = true;

        /// <summary>
        /// 128 here and TypeNullable's 64 are single bits that lie above the range 0 to 8 used by
        /// the other type codes, so neither ever equals one of those codes.
        /// </summary>
        [Register ("TYPE_ARRAY")]
        public const int TypeArray = 128;

        [Register ("TYPE_BOOL")]
        public const int TypeBool = 1;

        [Register ("TYPE_DATA")]
        public const int TypeData = 3;

        [Register ("TYPE_DATE")]
        public const int TypeDate = 4;

        [Register ("TYPE_DOUBLE")]
        public const int TypeDouble = 6;

        [Register ("TYPE_FLOAT")]
        public const int TypeFloat = 5;

        [Register ("TYPE_INT")]
        public const int TypeInt = 0;

        [Register ("TYPE_LINKING_OBJECTS")]
        public const int TypeLinkingObjects = 8;

        [Register ("TYPE_NULLABLE")]
        public const int TypeNullable = 64;

        [Register ("TYPE_OBJECT")]
        public const int TypeObject = 7;

        /// <summary>
        /// Has the same value, 0, as TypeInt.
        /// </summary>
        [Register ("TYPE_REQUIRED")]
        public const int TypeRequired = 0;

        [Register ("TYPE_STRING")]
        public const int TypeString = 2;

        public static class InterfaceConsts
        {
            [Register ("NULLPTR")]
            public const long Nullptr = 0L;
        }

        /// <summary>
        /// Ties this wrapper to the Java class by name; every method lookup below goes through it,
        /// keyed by method name plus JNI signature, so a mistyped key fails only when that call
        /// first runs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/Property", typeof (Property));

        /// <summary>
        /// Cached callback delegates, one per getter; each stays null until its Get...Handler
        /// method first runs.
        /// </summary>
        static Delegate cb_getColumnIndex;
        static Delegate cb_getLinkedObjectName;
        static Delegate cb_getNativeFinalizerPtr;
        static Delegate cb_getNativePtr;
        static Delegate cb_getType;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
        /// over the given JNI reference or only borrows it.
        /// </summary>
        protected Property (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the delegate on first use and returns the cached one after that; the check and
        /// the assignment aren't locked, so two threads may each build one, and the last assignment
        /// is kept.
        /// </summary>
        static Delegate GetGetColumnIndexHandler ()
        {
            if (cb_getColumnIndex == null)
                cb_getColumnIndex = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_J (n_GetColumnIndex));
            return cb_getColumnIndex;
        }

        /// <summary>
        /// Runs when Java calls getColumnIndex on an object backed by a managed subclass: it finds
        /// the managed wrapper without taking over the reference and returns its ColumnIndex.
        /// </summary>
        static long n_GetColumnIndex (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ColumnIndex;
        }

        public virtual unsafe long ColumnIndex {
            [Register ("getColumnIndex", "()J", "GetGetColumnIndexHandler")]
            get {
                // Calls the Java getter with the signature ()J, where J means a Java long, and
                // returns that value unchanged.
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getColumnIndex.()J", this, null);
            }
        }

        static Delegate GetGetLinkedObjectNameHandler ()
        {
            if (cb_getLinkedObjectName == null)
                cb_getLinkedObjectName = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetLinkedObjectName));
            return cb_getLinkedObjectName;
        }

        static IntPtr n_GetLinkedObjectName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed string into a new Java string reference, which goes back to Java
            // as the return value.
            return JNIEnv.NewString (__this.LinkedObjectName);
        }

        public virtual unsafe string LinkedObjectName {
            [Register ("getLinkedObjectName", "()Ljava/lang/String;", "GetGetLinkedObjectNameHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLinkedObjectName.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets GetString release the local reference once the text is
                // copied, so repeated reads don't build up JNI local references.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetNativeFinalizerPtrHandler ()
        {
            if (cb_getNativeFinalizerPtr == null)
                cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_J (n_GetNativeFinalizerPtr));
            return cb_getNativeFinalizerPtr;
        }

        static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NativeFinalizerPtr;
        }

        public virtual unsafe long NativeFinalizerPtr {
            [Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
            get {
                // The pointer arrives as a plain Java long; nothing here reads it or checks it.
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getNativeFinalizerPtr.()J", this, null);
            }
        }

        static Delegate GetGetNativePtrHandler ()
        {
            if (cb_getNativePtr == null)
                cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_J (n_GetNativePtr));
            return cb_getNativePtr;
        }

        static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NativePtr;
        }

        public virtual unsafe long NativePtr {
            [Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getNativePtr.()J", this, null);
            }
        }

        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetType));
            return cb_getType;
        }

        static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Property> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java its own local reference to the enum's Java object instead of the
            // wrapper's handle, which stays owned by the wrapper.
            return JNIEnv.ToLocalJniHandle (__this.Type);
        }

        public virtual unsafe RealmFieldType Type {
            [Register ("getType", "()Lio/realm/RealmFieldType;", "GetGetTypeHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Lio/realm/RealmFieldType;", this, null);
                // Finds or creates the managed RealmFieldType wrapper for the returned object, and
                // that wrapper takes over the local reference.
                return global::Java.Lang.Object.GetObject<RealmFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
