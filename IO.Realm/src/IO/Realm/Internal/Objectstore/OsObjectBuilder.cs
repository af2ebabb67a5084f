/*
 * Wraps a Java object-builder class so that .NET code can create it and call its methods, and so
 * that Java can call back into .NET overrides of those methods. The public constructor creates the
 * Java instance from a Table, a column-index bound and a set of ImportFlag values. Each public
 * virtual method packs its arguments into JNI values and invokes the Java method through the
 * static _members table. The Java method is looked up by its name and JNI signature. The private
 * static n_* callbacks work in the other direction: they turn incoming JNI references back into
 * managed wrappers and then call the matching virtual method. Their delegates are created lazily
 * and cached in the static cb_* fields.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;
using Java.IO;
using Java.Lang;

namespace IO.Realm.Internal.Objectstore
{
    /// <summary>
    /// Binds this type to the Java class named here, and the runtime uses that name to find the
    /// class over JNI. DoNotGenerateAcw = true tells the Android build not to emit a Java callable
    /// wrapper for this class, so the Java class it binds to must already exist in the app.
    /// </summary>
    [Register("io/realm/internal/objectstore/OsObjectBuilder", DoNotGenerateAcw = true)]
    public class OsObjectBuilder : Java.Lang.Object, ICloseable
    {
        /// <summary>
        /// This single shared table caches the Java class reference and the method IDs for this
        /// type. Every constructor call, every instance-method invocation and the class_ref
        /// property go through it. Methods are looked up by the "name.signature" keys that each
        /// wrapper passes in.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/internal/objectstore/OsObjectBuilder", typeof(OsObjectBuilder));

        /// <summary>
        /// Gives the raw JNI handle of the bound Java class, taken from the shared member table,
        /// for internal callers that need the class itself rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Points the base Java.Lang.Object machinery at this type's member table, so that its
        /// lookups resolve against this Java class and not against java.lang.Object.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Tells the base class which Java class marks the boundary of this binding. Together with
        /// ThresholdType, it lets the runtime see when an instance belongs to a managed subclass
        /// rather than to this exact bound type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the managed type that the member table was built for. When the runtime type of an
        /// instance differs from it, the instance belongs to a subclass, and the invocation helpers
        /// can pick their dispatch mode on that basis.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating a new one. The transfer
        /// value tells the base class whether it takes over the incoming reference or must leave it
        /// for its current owner.
        /// </summary>
        protected OsObjectBuilder(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI descriptor "(Lio/realm/internal/Table;JLjava/util/Set;)V" means a Table, a Java
        /// long and a java.util.Set, returning void. It must stay identical to the string used in
        /// StartCreateInstance and FinishCreateInstance below, because that string selects the Java
        /// constructor.
        /// </summary>
        [Register(".ctor", "(Lio/realm/internal/Table;JLjava/util/Set;)V", "")]
        public unsafe OsObjectBuilder(global::IO.Realm.Internal.Table table, long maxColumnIndex, global::System.Collections.Generic.ICollection<ImportFlag> flags)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call was given IntPtr.Zero, so a non-zero Handle here means a Java
            // reference was already attached to this peer before this body ran. In that case,
            // creating a second Java object would replace it, so the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed flag collection into a new Java Set and keeps a local JNI
            // reference to it. That reference belongs to this method and is released in the
            // finally block, whether or not construction succeeds.
            var __id_flags = global::Android.Runtime.JavaSet<ImportFlag>.ToLocalJniHandle(flags);
            try
            {
                // Three argument slots on the stack, filled in the order the descriptor lists
                // them: Table, long, Set. Putting them in a different order would pass values into
                // the wrong constructor parameters.
                var __args = stackalloc JniArgumentValue[3];
                // A null table is sent as a zero handle, which Java receives as null. Otherwise
                // the handle of the table's wrapper is passed, which is why the table is kept
                // alive in the finally block.
                __args[0] = new JniArgumentValue((table == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)table).Handle);
                // The column bound is passed as a plain 64-bit value and needs no reference
                // management, unlike the other two arguments.
                __args[1] = new JniArgumentValue(maxColumnIndex);
                __args[2] = new JniArgumentValue(__id_flags);
                // GetType() is passed so the helper can tell whether a managed subclass is being
                // constructed and adjust how the Java object is produced. The result is a new
                // local reference to the Java instance.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/realm/internal/Table;JLjava/util/Set;)V", GetType(), __args);
                // TransferLocalRef hands the local reference over to this peer. The peer then owns
                // the reference to the Java instance, so the caller must not delete the original
                // local reference afterwards.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs only after SetHandle, so that this peer already holds its Java reference
                // while the helper completes construction with the same arguments.
                _members.InstanceMethods.FinishCreateInstance("(Lio/realm/internal/Table;JLjava/util/Set;)V", this, __args);
            }
            finally
            {
                // Deleting the Set's local reference in the finally block frees it on every path,
                // including when the constructor call throws. Local references left alive in a
                // long-running native frame would otherwise pile up.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(__id_flags);
                // Keeps the managed wrappers of table and flags reachable until the call has
                // finished, so they cannot be finalized and release their Java references while
                // their handles are still in the argument array.
                GC.KeepAlive(table);
                GC.KeepAlive(flags);
            }
        }

        #region Marshaler boilerplate

        /// <summary>
        /// Cache for the delegate that Java invokes when getNativePtr is overridden in managed
        /// code. It stays null until the handler method below is first called.
        /// </summary>
        private static Delegate cb_getNativePtr;

        /// <summary>
        /// The Register attribute on NativePtr names this method. It builds the wrapped delegate on
        /// first use and returns the same cached instance after that, so each handler delegate is
        /// normally created only once per process.
        /// </summary>
        private static Delegate GetGetNativePtrHandler()
        {
            if (cb_getNativePtr == null)
                cb_getNativePtr = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetNativePtr);
            return cb_getNativePtr;
        }

        /// <summary>
        /// Java passes its own object reference and the JNI environment. GetObject with
        /// DoNotTransfer finds or creates the managed peer without taking ownership of a reference
        /// that the JNI frame still owns. The long result goes back to Java unchanged.
        /// </summary>
        private static long n_GetNativePtr(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NativePtr;
        }

        /// <summary>
        /// Delegate cache for the addBoolean callback. It is filled lazily by the handler below, in
        /// the same way as every other cb_* field in this region.
        /// </summary>
        static Delegate cb_addBoolean_JLjava_lang_Boolean_;

        /// <summary>
        /// Handler named in AddBoolean's Register attribute. It creates the delegate over
        /// n_AddBoolean_JLjava_lang_Boolean_ the first time it is called.
        /// </summary>
        private static Delegate GetAddBoolean_JLjava_lang_Boolean_Handler()
        {
            if (cb_addBoolean_JLjava_lang_Boolean_ == null)
                cb_addBoolean_JLjava_lang_Boolean_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddBoolean_JLjava_lang_Boolean_);
            return cb_addBoolean_JLjava_lang_Boolean_;
        }

        /// <summary>
        /// Turns the incoming java.lang.Boolean reference into its managed wrapper; a zero
        /// reference for a Java null yields null. It then calls the virtual AddBoolean, so an
        /// override in a subclass receives the call.
        /// </summary>
        private static void n_AddBoolean_JLjava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddBoolean(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for addBooleanList. It uses the same callback shape as every other list
        /// method: the environment, this object, a long column index and one object reference.
        /// </summary>
        static Delegate cb_addBooleanList_JLio_realm_RealmList_;

        private static Delegate GetAddBooleanList_JLio_realm_RealmList_Handler()
        {
            if (cb_addBooleanList_JLio_realm_RealmList_ == null)
                cb_addBooleanList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddBooleanList_JLio_realm_RealmList_);
            return cb_addBooleanList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// The list reference arrives without ownership, so it is wrapped with DoNotTransfer and
        /// passed as a RealmList to the virtual AddBooleanList.
        /// </summary>
        private static void n_AddBooleanList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddBooleanList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for the addByteArray callback. This is the only callback in this region
        /// that marshals a Java primitive array rather than an object wrapper.
        /// </summary>
        static Delegate cb_addByteArray_JarrayB;

        private static Delegate GetAddByteArray_JarrayBHandler()
        {
            if (cb_addByteArray_JarrayB == null)
                cb_addByteArray_JarrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddByteArray_JarrayB);
            return cb_addByteArray_JarrayB;
        }

        /// <summary>
        /// A Java byte[] is not an object wrapper. It has to be turned into a managed array and
        /// back again, which is why this callback has more steps than the others.
        /// </summary>
        private static void n_AddByteArray_JarrayB(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the contents of the Java array into a new managed byte[]. Changes
            // made to that copy do not reach Java unless they are copied back.
            var val = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_val, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.AddByteArray(columnIndex, val);
            // After the managed AddByteArray returns, any changes it made to the buffer are
            // written back into the original Java array, so the Java caller sees them. When Java
            // passed null, there is nothing to copy.
            if (val != null)
                global::Android.Runtime.JNIEnv.CopyArray(val, native_val);
        }

        /// <summary>
        /// Delegate cache for addByteArrayList. Like the other list callbacks, it receives a single
        /// RealmList reference rather than nested arrays.
        /// </summary>
        static Delegate cb_addByteArrayList_JLio_realm_RealmList_;

        private static Delegate GetAddByteArrayList_JLio_realm_RealmList_Handler()
        {
            if (cb_addByteArrayList_JLio_realm_RealmList_ == null)
                cb_addByteArrayList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddByteArrayList_JLio_realm_RealmList_);
            return cb_addByteArrayList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Wraps the incoming list reference without ownership and forwards it with its column
        /// index to the virtual AddByteArrayList.
        /// </summary>
        private static void n_AddByteArrayList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddByteArrayList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for addByteList. It is separate from the addByteArrayList cache because
        /// the Java method name and the Register entry differ.
        /// </summary>
        static Delegate cb_addByteList_JLio_realm_RealmList_;

        private static Delegate GetAddByteList_JLio_realm_RealmList_Handler()
        {
            if (cb_addByteList_JLio_realm_RealmList_ == null)
                cb_addByteList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddByteList_JLio_realm_RealmList_);
            return cb_addByteList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Forwards a Java call of addByteList to the managed virtual method, after wrapping the
        /// RealmList reference without taking ownership of it.
        /// </summary>
        private static void n_AddByteList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddByteList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for the addDate callback, created on the first request for its handler.
        /// </summary>
        static Delegate cb_addDate_JLjava_util_Date_;

        private static Delegate GetAddDate_JLjava_util_Date_Handler()
        {
            if (cb_addDate_JLjava_util_Date_ == null)
                cb_addDate_JLjava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddDate_JLjava_util_Date_);
            return cb_addDate_JLjava_util_Date_;
        }

        /// <summary>
        /// Wraps the incoming java.util.Date reference as a Java.Util.Date peer, or null for a zero
        /// reference, and calls the virtual AddDate with the column index.
        /// </summary>
        private static void n_AddDate_JLjava_util_Date_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddDate(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for addDateList.
        /// </summary>
        static Delegate cb_addDateList_JLio_realm_RealmList_;

        private static Delegate GetAddDateList_JLio_realm_RealmList_Handler()
        {
            if (cb_addDateList_JLio_realm_RealmList_ == null)
                cb_addDateList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddDateList_JLio_realm_RealmList_);
            return cb_addDateList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Resolves this builder and the list from their JNI references, then calls the virtual
        /// AddDateList so that any managed override handles the Java call.
        /// </summary>
        private static void n_AddDateList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddDateList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for the addDouble callback, which carries a boxed java.lang.Double rather
        /// than a primitive double.
        /// </summary>
        static Delegate cb_addDouble_JLjava_lang_Double_;

        private static Delegate GetAddDouble_JLjava_lang_Double_Handler()
        {
            if (cb_addDouble_JLjava_lang_Double_ == null)
                cb_addDouble_JLjava_lang_Double_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddDouble_JLjava_lang_Double_);
            return cb_addDouble_JLjava_lang_Double_;
        }

        /// <summary>
        /// The value arrives as a reference to a java.lang.Double object, so it is wrapped as an
        /// object peer instead of being read as a number. A Java null stays null on the managed
        /// side.
        /// </summary>
        private static void n_AddDouble_JLjava_lang_Double_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddDouble(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for addDoubleList.
        /// </summary>
        static Delegate cb_addDoubleList_JLio_realm_RealmList_;

        private static Delegate GetAddDoubleList_JLio_realm_RealmList_Handler()
        {
            if (cb_addDoubleList_JLio_realm_RealmList_ == null)
                cb_addDoubleList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddDoubleList_JLio_realm_RealmList_);
            return cb_addDoubleList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Wraps the list reference and forwards it to the virtual AddDoubleList for the given
        /// column index.
        /// </summary>
        private static void n_AddDoubleList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddDoubleList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for the addFloat callback, which receives a boxed java.lang.Float.
        /// </summary>
        static Delegate cb_addFloat_JLjava_lang_Float_;

        private static Delegate GetAddFloat_JLjava_lang_Float_Handler()
        {
            if (cb_addFloat_JLjava_lang_Float_ == null)
                cb_addFloat_JLjava_lang_Float_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddFloat_JLjava_lang_Float_);
            return cb_addFloat_JLjava_lang_Float_;
        }

        /// <summary>
        /// Wraps the java.lang.Float reference without ownership and passes it to the virtual
        /// AddFloat.
        /// </summary>
        private static void n_AddFloat_JLjava_lang_Float_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::Java.Lang.Float>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddFloat(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for addFloatList.
        /// </summary>
        static Delegate cb_addFloatList_JLio_realm_RealmList_;

        private static Delegate GetAddFloatList_JLio_realm_RealmList_Handler()
        {
            if (cb_addFloatList_JLio_realm_RealmList_ == null)
                cb_addFloatList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddFloatList_JLio_realm_RealmList_);
            return cb_addFloatList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Forwards Java's addFloatList call to the managed virtual method once the RealmList
        /// wrapper is resolved.
        /// </summary>
        private static void n_AddFloatList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddFloatList(columnIndex, list);
        }

        /// <summary>
        /// The first of four caches for Java overloads that all share the name addInteger. Each
        /// overload has its own descriptor, so each needs its own delegate, handler and callback.
        /// This one handles java.lang.Byte.
        /// </summary>
        static Delegate cb_addInteger_JLjava_lang_Byte_;

        private static Delegate GetAddInteger_JLjava_lang_Byte_Handler()
        {
            if (cb_addInteger_JLjava_lang_Byte_ == null)
                cb_addInteger_JLjava_lang_Byte_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddInteger_JLjava_lang_Byte_);
            return cb_addInteger_JLjava_lang_Byte_;
        }

        /// <summary>
        /// Wraps the value as Java.Lang.Byte. That static type makes C# pick the matching
        /// AddInteger overload, so the call reaches the Byte version and not one of the other
        /// three.
        /// </summary>
        private static void n_AddInteger_JLjava_lang_Byte_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddInteger(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for the java.lang.Integer overload of addInteger.
        /// </summary>
        static Delegate cb_addInteger_JLjava_lang_Integer_;

        private static Delegate GetAddInteger_JLjava_lang_Integer_Handler()
        {
            if (cb_addInteger_JLjava_lang_Integer_ == null)
                cb_addInteger_JLjava_lang_Integer_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddInteger_JLjava_lang_Integer_);
            return cb_addInteger_JLjava_lang_Integer_;
        }

        /// <summary>
        /// The Java.Lang.Integer wrapper sends the call to the Integer overload of AddInteger,
        /// which matches the descriptor this callback was registered for.
        /// </summary>
        private static void n_AddInteger_JLjava_lang_Integer_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddInteger(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for the java.lang.Long overload of addInteger.
        /// </summary>
        static Delegate cb_addInteger_JLjava_lang_Long_;

        private static Delegate GetAddInteger_JLjava_lang_Long_Handler()
        {
            if (cb_addInteger_JLjava_lang_Long_ == null)
                cb_addInteger_JLjava_lang_Long_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddInteger_JLjava_lang_Long_);
            return cb_addInteger_JLjava_lang_Long_;
        }

        /// <summary>
        /// Wraps the value as Java.Lang.Long, so the call reaches the Long overload of the virtual
        /// AddInteger.
        /// </summary>
        private static void n_AddInteger_JLjava_lang_Long_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddInteger(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for the java.lang.Short overload of addInteger, the last of the four.
        /// </summary>
        static Delegate cb_addInteger_JLjava_lang_Short_;

        private static Delegate GetAddInteger_JLjava_lang_Short_Handler()
        {
            if (cb_addInteger_JLjava_lang_Short_ == null)
                cb_addInteger_JLjava_lang_Short_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddInteger_JLjava_lang_Short_);
            return cb_addInteger_JLjava_lang_Short_;
        }

        /// <summary>
        /// Wraps the value as Java.Lang.Short and calls the Short overload of AddInteger.
        /// </summary>
        private static void n_AddInteger_JLjava_lang_Short_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::Java.Lang.Short>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddInteger(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for addIntegerList.
        /// </summary>
        static Delegate cb_addIntegerList_JLio_realm_RealmList_;

        private static Delegate GetAddIntegerList_JLio_realm_RealmList_Handler()
        {
            if (cb_addIntegerList_JLio_realm_RealmList_ == null)
                cb_addIntegerList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddIntegerList_JLio_realm_RealmList_);
            return cb_addIntegerList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Forwards Java's addIntegerList call to the managed virtual method, using a RealmList
        /// wrapper that does not own the incoming reference.
        /// </summary>
        private static void n_AddIntegerList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddIntegerList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for addLongList.
        /// </summary>
        static Delegate cb_addLongList_JLio_realm_RealmList_;

        private static Delegate GetAddLongList_JLio_realm_RealmList_Handler()
        {
            if (cb_addLongList_JLio_realm_RealmList_ == null)
                cb_addLongList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddLongList_JLio_realm_RealmList_);
            return cb_addLongList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Resolves the builder and list wrappers and calls the virtual AddLongList with the column
        /// index.
        /// </summary>
        private static void n_AddLongList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddLongList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for the addMutableRealmInteger callback.
        /// </summary>
        static Delegate cb_addMutableRealmInteger_JLio_realm_MutableRealmInteger_;

        private static Delegate GetAddMutableRealmInteger_JLio_realm_MutableRealmInteger_Handler()
        {
            if (cb_addMutableRealmInteger_JLio_realm_MutableRealmInteger_ == null)
                cb_addMutableRealmInteger_JLio_realm_MutableRealmInteger_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddMutableRealmInteger_JLio_realm_MutableRealmInteger_);
            return cb_addMutableRealmInteger_JLio_realm_MutableRealmInteger_;
        }

        /// <summary>
        /// Wraps the incoming reference as a MutableRealmInteger peer and calls the virtual
        /// AddMutableRealmInteger.
        /// </summary>
        private static void n_AddMutableRealmInteger_JLio_realm_MutableRealmInteger_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::IO.Realm.MutableRealmInteger>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddMutableRealmInteger(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for addMutableRealmIntegerList.
        /// </summary>
        static Delegate cb_addMutableRealmIntegerList_JLio_realm_RealmList_;

        private static Delegate GetAddMutableRealmIntegerList_JLio_realm_RealmList_Handler()
        {
            if (cb_addMutableRealmIntegerList_JLio_realm_RealmList_ == null)
                cb_addMutableRealmIntegerList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddMutableRealmIntegerList_JLio_realm_RealmList_);
            return cb_addMutableRealmIntegerList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Forwards a list of mutable integers, as a RealmList wrapper, to the virtual
        /// AddMutableRealmIntegerList.
        /// </summary>
        private static void n_AddMutableRealmIntegerList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddMutableRealmIntegerList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for addNull. Its callback is the only column-level one that takes just a
        /// column index and no value reference.
        /// </summary>
        static Delegate cb_addNull_J;

        private static Delegate GetAddNull_JHandler()
        {
            if (cb_addNull_J == null)
                cb_addNull_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_V)n_AddNull_J);
            return cb_addNull_J;
        }

        /// <summary>
        /// Only the builder reference needs resolving here, because the column index arrives as a
        /// plain long. The call then goes to the virtual AddNull.
        /// </summary>
        private static void n_AddNull_J(IntPtr jnienv, IntPtr native__this, long columnIndex)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddNull(columnIndex);
        }

        /// <summary>
        /// Delegate cache for the addObject callback, whose value is a RealmModel.
        /// </summary>
        static Delegate cb_addObject_JLio_realm_RealmModel_;

        private static Delegate GetAddObject_JLio_realm_RealmModel_Handler()
        {
            if (cb_addObject_JLio_realm_RealmModel_ == null)
                cb_addObject_JLio_realm_RealmModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddObject_JLio_realm_RealmModel_);
            return cb_addObject_JLio_realm_RealmModel_;
        }

        /// <summary>
        /// Looks up the managed peer through the IRealmModel interface type, so any peer that
        /// implements the interface can be returned. It then calls the virtual AddObject.
        /// </summary>
        private static void n_AddObject_JLio_realm_RealmModel_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var val = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmModel>(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddObject(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for addObjectList.
        /// </summary>
        static Delegate cb_addObjectList_JLio_realm_RealmList_;

        private static Delegate GetAddObjectList_JLio_realm_RealmList_Handler()
        {
            if (cb_addObjectList_JLio_realm_RealmList_ == null)
                cb_addObjectList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddObjectList_JLio_realm_RealmList_);
            return cb_addObjectList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Wraps the incoming list as a RealmList and calls the virtual AddObjectList with it.
        /// </summary>
        private static void n_AddObjectList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddObjectList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for addShortList.
        /// </summary>
        static Delegate cb_addShortList_JLio_realm_RealmList_;

        private static Delegate GetAddShortList_JLio_realm_RealmList_Handler()
        {
            if (cb_addShortList_JLio_realm_RealmList_ == null)
                cb_addShortList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddShortList_JLio_realm_RealmList_);
            return cb_addShortList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Forwards Java's addShortList call to the managed virtual method after wrapping the
        /// RealmList reference.
        /// </summary>
        private static void n_AddShortList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddShortList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for the addString callback, which needs string conversion rather than an
        /// object wrapper.
        /// </summary>
        static Delegate cb_addString_JLjava_lang_String_;

        private static Delegate GetAddString_JLjava_lang_String_Handler()
        {
            if (cb_addString_JLjava_lang_String_ == null)
                cb_addString_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddString_JLjava_lang_String_);
            return cb_addString_JLjava_lang_String_;
        }

        /// <summary>
        /// A java.lang.String is turned into a .NET string instead of being wrapped as a peer.
        /// </summary>
        private static void n_AddString_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_val)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the characters out of the Java string. DoNotTransfer leaves the
            // reference for the JNI frame to release.
            var val = global::Android.Runtime.JNIEnv.GetString(native_val, JniHandleOwnership.DoNotTransfer);
            __this.AddString(columnIndex, val);
        }

        /// <summary>
        /// Delegate cache for addStringList.
        /// </summary>
        static Delegate cb_addStringList_JLio_realm_RealmList_;

        private static Delegate GetAddStringList_JLio_realm_RealmList_Handler()
        {
            if (cb_addStringList_JLio_realm_RealmList_ == null)
                cb_addStringList_JLio_realm_RealmList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V)n_AddStringList_JLio_realm_RealmList_);
            return cb_addStringList_JLio_realm_RealmList_;
        }

        /// <summary>
        /// Wraps the list reference and calls the virtual AddStringList with it.
        /// </summary>
        private static void n_AddStringList_JLio_realm_RealmList_(IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_list)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var list = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmList>(native_list, JniHandleOwnership.DoNotTransfer);
            __this.AddStringList(columnIndex, list);
        }

        /// <summary>
        /// Delegate cache for the close callback, which Java uses when close is overridden in
        /// managed code.
        /// </summary>
        static Delegate cb_close;

        private static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Close);
            return cb_close;
        }

        /// <summary>
        /// Resolves the managed peer and calls its virtual Close. That method takes no arguments,
        /// so there is nothing else to convert.
        /// </summary>
        private static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close();
        }

        /// <summary>
        /// Delegate cache for createNewObject. It is the only callback in this region apart from
        /// getNativePtr that returns a value to Java.
        /// </summary>
        static Delegate cb_createNewObject;

        private static Delegate GetCreateNewObjectHandler()
        {
            if (cb_createNewObject == null)
                cb_createNewObject = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_CreateNewObject);
            return cb_createNewObject;
        }

        /// <summary>
        /// The UncheckedRow that the managed method returns has to go back to Java as a reference,
        /// so the conversion below creates one.
        /// </summary>
        private static IntPtr n_CreateNewObject(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle creates a new local reference to the returned row's Java object.
            // That reference belongs to the caller, and the JNI frame releases it when the native
            // call returns to Java.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.CreateNewObject());
        }

        /// <summary>
        /// Delegate cache for updateExistingObject.
        /// </summary>
        static Delegate cb_updateExistingObject;

        private static Delegate GetUpdateExistingObjectHandler()
        {
            if (cb_updateExistingObject == null)
                cb_updateExistingObject = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_UpdateExistingObject);
            return cb_updateExistingObject;
        }

        /// <summary>
        /// Resolves the peer and calls the virtual UpdateExistingObject. There are no arguments and
        /// no return value to marshal.
        /// </summary>
        private static void n_UpdateExistingObject(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Objectstore.OsObjectBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateExistingObject();
        }

        #endregion

        #region Virtual members

        /// <summary>
        /// Reads the Java getNativePtr() value, which has the descriptor ()J and so returns a
        /// 64-bit long. The getter has an empty finally block because no references or wrappers
        /// need releasing.
        /// </summary>
        public virtual unsafe long NativePtr
        {
            [Register("getNativePtr", "()J", "GetGetNativePtrHandler")]
            get
            {
                // The "name.signature" key selects and caches the Java method ID in the shared
                // member table. Changing either part would make the lookup fail or find a
                // different method.
                const string __id = "getNativePtr.()J";

                try
                {
                    // No argument array is needed, so null is passed. The long result comes
                    // straight back from the JNI call without any conversion.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// The value is a boxed java.lang.Boolean, so callers can pass null, which reaches Java as
        /// a null reference. The third Register argument names the handler used when Java calls a
        /// managed override.
        /// </summary>
        [Register("addBoolean", "(JLjava/lang/Boolean;)V", "GetAddBoolean_JLjava_lang_Boolean_Handler")]
        public virtual unsafe void AddBoolean(long columnIndex, global::Java.Lang.Boolean val)
        {
            const string __id = "addBoolean.(JLjava/lang/Boolean;)V";

            try
            {
                // Two slots on the stack: the column index first, then the value reference,
                // matching the (JLjava/lang/Boolean;)V descriptor.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // A null value becomes a zero handle, and Java receives null. Otherwise the
                // wrapper's existing handle is passed without creating a new reference.
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : ((Java.Lang.Object)val).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the Boolean wrapper reachable until the Java call has returned, so its
                // handle stays valid throughout the call.
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// Passes a whole RealmList for one column. Every list method in this class uses this same
        /// (JLio/realm/RealmList;)V shape and differs only in the Java method name.
        /// </summary>
        [Register("addBooleanList", "(JLio/realm/RealmList;)V", "GetAddBooleanList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddBooleanList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addBooleanList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // A null list is sent as a zero handle. Otherwise the RealmList wrapper's handle
                // is passed as it is.
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the list wrapper alive until the call completes, so its Java reference
                // cannot be released while the call is using it.
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// The byte[] parameter is copied into a new Java array for the call, and the contents are
        /// copied back afterwards. This is unlike the object parameters, which are passed by
        /// handle.
        /// </summary>
        [Register("addByteArray", "(J[B)V", "GetAddByteArray_JarrayBHandler")]
        public virtual unsafe void AddByteArray(long columnIndex, byte[] val)
        {
            const string __id = "addByteArray.(J[B)V";
            // NewArray creates a Java byte[] holding a copy of val. This method owns the local
            // reference it returns.
            var native_val = global::Android.Runtime.JNIEnv.NewArray(val);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // Passes the local reference to the Java array, not the managed array, because
                // Java cannot read managed memory directly.
                __args[1] = new JniArgumentValue(native_val);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Copy-back and deletion run only for a non-null val. For a 4-byte val, any bytes
                // that the Java method changed in its copy are written back into the same 4
                // positions of val.
                if (val != null)
                {
                    // Copies Java's possibly modified array back into the caller's managed buffer,
                    // so both sides hold the same bytes after the call.
                    global::Android.Runtime.JNIEnv.CopyArray(native_val, val);
                    // Releases the temporary Java array's local reference now that its contents
                    // have been copied back.
                    JNIEnv.DeleteLocalRef(native_val);
                }
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// Passes a RealmList for a byte-array column. The array elements are not copied, unlike in
        /// AddByteArray, because only the list's handle crosses into Java.
        /// </summary>
        [Register("addByteArrayList", "(JLio/realm/RealmList;)V", "GetAddByteArrayList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddByteArrayList(long columnIndex, global::IO.Realm.RealmList list)
        {
            // Lookup key for addByteArrayList in the shared method-ID cache.
            const string __id = "addByteArrayList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // A null list becomes a zero handle, which Java receives as null.
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Passes a list of byte values under the Java name addByteList, which is a different
        /// method from addByteArrayList despite the similar names.
        /// </summary>
        [Register("addByteList", "(JLio/realm/RealmList;)V", "GetAddByteList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddByteList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addByteList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                // Invokes through the member table, which may dispatch virtually or nonvirtually
                // depending on whether this instance's runtime type is the bound type.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Sends a java.util.Date for the given column. Null is allowed and reaches Java as a null
        /// reference.
        /// </summary>
        [Register("addDate", "(JLjava/util/Date;)V", "GetAddDate_JLjava_util_Date_Handler")]
        public virtual unsafe void AddDate(long columnIndex, global::Java.Util.Date val)
        {
            const string __id = "addDate.(JLjava/util/Date;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // The Date wrapper's existing handle is passed directly, so no temporary JNI
                // reference needs deleting afterwards.
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : ((Java.Lang.Object)val).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the Date wrapper reachable until the Java call returns.
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// Passes a RealmList of dates under the Java name addDateList.
        /// </summary>
        [Register("addDateList", "(JLio/realm/RealmList;)V", "GetAddDateList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddDateList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addDateList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                // Same invocation path as the other list methods; only the lookup key differs.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Sends a boxed java.lang.Double, so callers must wrap a .NET double in Java.Lang.Double
        /// first. Null is passed as a Java null.
        /// </summary>
        [Register("addDouble", "(JLjava/lang/Double;)V", "GetAddDouble_JLjava_lang_Double_Handler")]
        public virtual unsafe void AddDouble(long columnIndex, global::Java.Lang.Double val)
        {
            const string __id = "addDouble.(JLjava/lang/Double;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // The boxed value's handle is passed by reference. The number itself is not copied
                // into the argument slot.
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : ((Java.Lang.Object)val).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// Passes a RealmList of doubles under the Java name addDoubleList.
        /// </summary>
        [Register("addDoubleList", "(JLio/realm/RealmList;)V", "GetAddDoubleList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddDoubleList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addDoubleList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                // Invokes addDoubleList on this builder's Java object.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Sends a boxed java.lang.Float for the column. A null argument reaches Java as null.
        /// </summary>
        [Register("addFloat", "(JLjava/lang/Float;)V", "GetAddFloat_JLjava_lang_Float_Handler")]
        public virtual unsafe void AddFloat(long columnIndex, global::Java.Lang.Float val)
        {
            const string __id = "addFloat.(JLjava/lang/Float;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // A null Float is sent as a zero handle; otherwise its wrapper handle is passed.
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : ((Java.Lang.Object)val).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// Passes a RealmList of floats under the Java name addFloatList.
        /// </summary>
        [Register("addFloatList", "(JLio/realm/RealmList;)V", "GetAddFloatList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddFloatList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addFloatList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                // Invokes addFloatList; the list wrapper is kept alive in the finally block.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// One of four AddInteger overloads. C# picks the overload from the static type of val, and
        /// each overload sends its own descriptor, so Java receives the matching addInteger
        /// overload. Here that is java.lang.Byte.
        /// </summary>
        [Register("addInteger", "(JLjava/lang/Byte;)V", "GetAddInteger_JLjava_lang_Byte_Handler")]
        public virtual unsafe void AddInteger(long columnIndex, global::Java.Lang.Byte val)
        {
            // The descriptor part of this key separates this overload from the Integer, Long and
            // Short versions, all of which share the method name addInteger.
            const string __id = "addInteger.(JLjava/lang/Byte;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : ((Java.Lang.Object)val).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// The java.lang.Integer overload, selected on the Java side by the descriptor
        /// (JLjava/lang/Integer;)V.
        /// </summary>
        [Register("addInteger", "(JLjava/lang/Integer;)V", "GetAddInteger_JLjava_lang_Integer_Handler")]
        public virtual unsafe void AddInteger(long columnIndex, global::Java.Lang.Integer val)
        {
            // Lookup key for the Integer overload. Passing another overload's key would send the
            // call to a method expecting a different boxed type.
            const string __id = "addInteger.(JLjava/lang/Integer;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : ((Java.Lang.Object)val).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// The java.lang.Long overload of addInteger, for values that need a full 64 bits.
        /// </summary>
        [Register("addInteger", "(JLjava/lang/Long;)V", "GetAddInteger_JLjava_lang_Long_Handler")]
        public virtual unsafe void AddInteger(long columnIndex, global::Java.Lang.Long val)
        {
            // Lookup key for the Long overload of addInteger.
            const string __id = "addInteger.(JLjava/lang/Long;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : ((Java.Lang.Object)val).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// The java.lang.Short overload of addInteger.
        /// </summary>
        [Register("addInteger", "(JLjava/lang/Short;)V", "GetAddInteger_JLjava_lang_Short_Handler")]
        public virtual unsafe void AddInteger(long columnIndex, global::Java.Lang.Short val)
        {
            // Lookup key for the Short overload. It matches the Register descriptor above, which
            // the callback path for this overload uses.
            const string __id = "addInteger.(JLjava/lang/Short;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : ((Java.Lang.Object)val).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// Passes a RealmList of integers under the Java name addIntegerList.
        /// </summary>
        [Register("addIntegerList", "(JLio/realm/RealmList;)V", "GetAddIntegerList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddIntegerList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addIntegerList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Passes a RealmList of longs under the Java name addLongList, a separate Java method from
        /// addIntegerList.
        /// </summary>
        [Register("addLongList", "(JLio/realm/RealmList;)V", "GetAddLongList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddLongList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addLongList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Sends a MutableRealmInteger value for the column. A null argument reaches Java as null.
        /// </summary>
        [Register("addMutableRealmInteger", "(JLio/realm/MutableRealmInteger;)V", "GetAddMutableRealmInteger_JLio_realm_MutableRealmInteger_Handler")]
        public virtual unsafe void AddMutableRealmInteger(long columnIndex, global::IO.Realm.MutableRealmInteger val)
        {
            const string __id = "addMutableRealmInteger.(JLio/realm/MutableRealmInteger;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // The handle is read through the MutableRealmInteger type itself rather than
                // through a cast to Java.Lang.Object. A null value still becomes a zero handle.
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : val.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the MutableRealmInteger wrapper alive until the call has returned.
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// Passes a RealmList of mutable integers under the Java name addMutableRealmIntegerList.
        /// </summary>
        [Register("addMutableRealmIntegerList", "(JLio/realm/RealmList;)V", "GetAddMutableRealmIntegerList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddMutableRealmIntegerList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addMutableRealmIntegerList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Takes only a column index and passes no value reference, so the finally block has
        /// nothing to keep alive.
        /// </summary>
        [Register("addNull", "(J)V", "GetAddNull_JHandler")]
        public virtual unsafe void AddNull(long columnIndex)
        {
            const string __id = "addNull.(J)V";

            try
            {
                // A single argument slot, holding the column index as a Java long to match the
                // (J)V descriptor.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(columnIndex);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends a RealmModel for the column. The parameter is the IRealmModel interface, so the
        /// value is cast to Java.Lang.Object to read its handle.
        /// </summary>
        [Register("addObject", "(JLio/realm/RealmModel;)V", "GetAddObject_JLio_realm_RealmModel_Handler")]
        public virtual unsafe void AddObject(long columnIndex, global::IO.Realm.IRealmModel val)
        {
            const string __id = "addObject.(JLio/realm/RealmModel;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // The cast requires the value to be a Java.Lang.Object at runtime. Null skips the
                // cast and is sent as a zero handle.
                __args[1] = new JniArgumentValue((val == null) ? IntPtr.Zero : ((Java.Lang.Object)val).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(val);
            }
        }

        /// <summary>
        /// The JavaTypeParameters attribute records the Java bound T extends io.realm.RealmModel.
        /// The list is still passed as a plain RealmList handle.
        /// </summary>
        [Register("addObjectList", "(JLio/realm/RealmList;)V", "GetAddObjectList_JLio_realm_RealmList_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T extends io.realm.RealmModel" })]
        public virtual unsafe void AddObjectList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addObjectList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                // Invokes addObjectList with the list's handle and keeps the wrapper alive until
                // the call returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Passes a RealmList of shorts under the Java name addShortList.
        /// </summary>
        [Register("addShortList", "(JLio/realm/RealmList;)V", "GetAddShortList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddShortList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addShortList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Converts the .NET string into a new Java string for the call. This is unlike the object
        /// parameters, which reuse an existing wrapper handle.
        /// </summary>
        [Register("addString", "(JLjava/lang/String;)V", "GetAddString_JLjava_lang_String_Handler")]
        public virtual unsafe void AddString(long columnIndex, string val)
        {
            const string __id = "addString.(JLjava/lang/String;)V";
            // NewString copies the characters into a new java.lang.String and returns a local
            // reference owned by this method.
            var native_val = global::Android.Runtime.JNIEnv.NewString(val);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                // Passes the new Java string's local reference, not the .NET string.
                __args[1] = new JniArgumentValue(native_val);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deletes the temporary string reference in every case, including when the call
                // throws. No KeepAlive is needed because Java already holds its own copy of the
                // characters.
                JNIEnv.DeleteLocalRef(native_val);
            }
        }

        /// <summary>
        /// Passes a RealmList of strings under the Java name addStringList.
        /// </summary>
        [Register("addStringList", "(JLio/realm/RealmList;)V", "GetAddStringList_JLio_realm_RealmList_Handler")]
        public virtual unsafe void AddStringList(long columnIndex, global::IO.Realm.RealmList list)
        {
            const string __id = "addStringList.(JLio/realm/RealmList;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(columnIndex);
                __args[1] = new JniArgumentValue((list == null) ? IntPtr.Zero : ((Java.Lang.Object)list).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(list);
            }
        }

        /// <summary>
        /// Calls the Java close() method. That is the single method required by the
        /// Java.IO.ICloseable interface this class implements.
        /// </summary>
        [Register("close", "()V", "GetCloseHandler")]
        public virtual unsafe void Close()
        {
            const string __id = "close.()V";

            try
            {
                // No arguments, so null is passed as the argument array.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls createNewObject, which returns an io.realm.internal.UncheckedRow. The returned
        /// reference is wrapped so that the caller receives a managed row object.
        /// </summary>
        [Register("createNewObject", "()Lio/realm/internal/UncheckedRow;", "GetCreateNewObjectHandler")]
        public virtual unsafe global::IO.Realm.Internal.UncheckedRow CreateNewObject()
        {
            const string __id = "createNewObject.()Lio/realm/internal/UncheckedRow;";

            try
            {
                // The returned object reference is a new local reference produced by this call.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef lets the UncheckedRow wrapper take over that local reference,
                // so it is neither leaked nor released twice.
                return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.UncheckedRow>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java updateExistingObject() method. It passes no arguments and returns
        /// nothing.
        /// </summary>
        [Register("updateExistingObject", "()V", "GetUpdateExistingObjectHandler")]
        public virtual unsafe void UpdateExistingObject()
        {
            const string __id = "updateExistingObject.()V";

            try
            {
                // Invokes updateExistingObject on this builder's Java object with no argument
                // array.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        #endregion
    }
}
