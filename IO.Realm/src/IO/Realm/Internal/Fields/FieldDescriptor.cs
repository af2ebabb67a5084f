/*
 * Exposes the Java class io.realm.internal.fields.FieldDescriptor and its nested SchemaProxy
 * interface to managed code through JNI. Managed-to-Java calls follow one pattern. Arguments
 * become Java local references, the Java member is invoked by name and JNI signature through the
 * shared _members table, and the result is wrapped or copied back. Temporary references are then
 * freed in a finally block. Java-to-managed calls run through CompileFieldDescription and the
 * SchemaProxy callbacks: Java invokes a static n_ method, which finds the managed peer and
 * forwards to its implementation. ISchemaProxyInvoker wraps a Java object that implements
 * SchemaProxy so managed callers can use it through the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace IO.Realm.Internal.Fields
{
    /// <summary>
    /// Abstract managed peer of the Java class; DoNotGenerateAcw means no Java callable wrapper is
    /// produced for this type, so the existing Java class is used as is. A subclass must supply
    /// CompileFieldDescription, which Java reaches through the handler getter named in that
    /// method's Register attribute.
    /// </summary>
    [Register("io/realm/internal/fields/FieldDescriptor", DoNotGenerateAcw = true)]
    public abstract class FieldDescriptor : Java.Lang.Object
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='compileFieldDescription' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register("compileFieldDescription", "(Ljava/util/List;)V", "GetCompileFieldDescription_Ljava_util_List_Handler")]
        protected abstract void CompileFieldDescription(IList<string> p0);


        /// <summary>
        /// Each access reads the Java static field through _members and wraps it in a new JavaSet
        /// that takes over the local reference; nothing is cached, so every read costs a JNI field
        /// lookup and a new wrapper.
        /// </summary>
        [Register("ALL_LINK_FIELD_TYPES")]
        public static System.Collections.ICollection AllLinkFieldTypes => global::Android.Runtime.JavaSet.FromJniHandle(_members.StaticFields.GetObjectValue("ALL_LINK_FIELD_TYPES.Ljava/util/Set;").Handle, JniHandleOwnership.TransferLocalRef);


        /// <summary>
        /// The key joins the Java field name and its JNI type descriptor with a dot; _members
        /// resolves the field ID from that key against the FieldDescriptor class.
        /// </summary>
        [Register("LIST_LINK_FIELD_TYPE")]
        public static System.Collections.ICollection ListLinkFieldType => global::Android.Runtime.JavaSet.FromJniHandle(_members.StaticFields.GetObjectValue("LIST_LINK_FIELD_TYPE.Ljava/util/Set;").Handle, JniHandleOwnership.TransferLocalRef);


        [Register("NO_LINK_FIELD_TYPE")]
        public static System.Collections.ICollection NoLinkFieldType => global::Android.Runtime.JavaSet.FromJniHandle(_members.StaticFields.GetObjectValue("NO_LINK_FIELD_TYPE.Ljava/util/Set;").Handle, JniHandleOwnership.TransferLocalRef);


        [Register("OBJECT_LINK_FIELD_TYPE")]
        public static System.Collections.ICollection ObjectLinkFieldType => global::Android.Runtime.JavaSet.FromJniHandle(_members.StaticFields.GetObjectValue("OBJECT_LINK_FIELD_TYPE.Ljava/util/Set;").Handle, JniHandleOwnership.TransferLocalRef);


        /// <summary>
        /// Same read-and-wrap pattern as the other four static set properties, differing only in
        /// the Java field it names.
        /// </summary>
        [Register("SIMPLE_LINK_FIELD_TYPES")]
        public static System.Collections.ICollection SimpleLinkFieldTypes => global::Android.Runtime.JavaSet.FromJniHandle(_members.StaticFields.GetObjectValue("SIMPLE_LINK_FIELD_TYPES.Ljava/util/Set;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// JNI handle of the Java FieldDescriptor class as resolved by the shared _members table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the Java.Interop runtime this class's member table, so the instance calls below
        /// resolve their method IDs against FieldDescriptor.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
        /// corresponds to; FieldDescriptorInvoker overrides ThresholdType with its own type.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object. The transfer value decides whether the wrapper takes over
        /// the incoming reference or leaves it with the caller, so passing the wrong mode either
        /// leaks or double-frees a reference.
        /// </summary>
        protected FieldDescriptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/constructor[@name='FieldDescriptor' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set&lt;io.realm.RealmFieldType&gt;'] and parameter[3][@type='java.util.Set&lt;io.realm.RealmFieldType&gt;']]"
        [Register(".ctor", "(Ljava/lang/String;Ljava/util/Set;Ljava/util/Set;)V", "")]
        protected unsafe FieldDescriptor(string fieldDescription, global::System.Collections.Generic.ICollection<global::IO.Realm.RealmFieldType> validInternalColumnTypes, global::System.Collections.Generic.ICollection<global::IO.Realm.RealmFieldType> validFinalColumnTypes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor taking (String, Set, Set) and returning void;
            // it selects the constructor and keys its cached method ID.
            const string __id = "(Ljava/lang/String;Ljava/util/Set;Ljava/util/Set;)V";
            // A non-zero handle means a Java object already backs this peer, so no second Java
            // instance is created and the arguments are not converted.
            if (Handle != IntPtr.Zero)
                return;

            // Each argument becomes a JNI local reference: the string as a java.lang.String and
            // each collection as a Java Set; all three are released in the finally block.
            IntPtr native_fieldDescription = JNIEnv.NewString(fieldDescription);
            IntPtr native_validInternalColumnTypes = global::Android.Runtime.JavaSet<global::IO.Realm.RealmFieldType>.ToLocalJniHandle(validInternalColumnTypes);
            IntPtr native_validFinalColumnTypes = global::Android.Runtime.JavaSet<global::IO.Realm.RealmFieldType>.ToLocalJniHandle(validFinalColumnTypes);
            try
            {
                // Three stack-allocated argument slots, filled in the Java parameter order; the
                // stack memory lives only until this method returns, which outlasts the
                // constructor call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_fieldDescription);
                __args[1] = new JniArgumentValue(native_validInternalColumnTypes);
                __args[2] = new JniArgumentValue(native_validFinalColumnTypes);
                // StartCreateInstance obtains the Java object for the runtime type of this
                // instance. SetHandle binds it to this peer and takes over its local reference.
                // FinishCreateInstance completes construction, so the peer already has its handle
                // by the time construction finishes.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Runs whether or not construction threw, so a failing constructor still releases
                // all three local references.
                JNIEnv.DeleteLocalRef(native_fieldDescription);
                JNIEnv.DeleteLocalRef(native_validInternalColumnTypes);
                JNIEnv.DeleteLocalRef(native_validFinalColumnTypes);
                // Keeps the managed collections reachable until the Java call has returned, since
                // only converted handles were passed to Java.
                GC.KeepAlive(validInternalColumnTypes);
                GC.KeepAlive(validFinalColumnTypes);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='getFinalColumnName' and count(parameter)=0]"
        public unsafe string FinalColumnName
        {
            // The getter maps to the Java method getFinalColumnName with no parameters and a
            // String result.
            [Register("getFinalColumnName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getFinalColumnName.()Ljava/lang/String;";
                try
                {
                    // A nonvirtual call runs Java FieldDescriptor's own getter, bypassing any
                    // override in a Java subclass; no arguments are passed, so the argument
                    // pointer is null.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    // GetString converts the java.lang.String and, with TransferLocalRef, frees
                    // the returned local reference; a null Java result gives null.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='getFinalColumnType' and count(parameter)=0]"
        public unsafe global::IO.Realm.RealmFieldType FinalColumnType
        {
            // The getter maps to the Java method getFinalColumnType with no parameters and an
            // io.realm.RealmFieldType result.
            [Register("getFinalColumnType", "()Lio/realm/RealmFieldType;", "")]
            get
            {
                const string __id = "getFinalColumnType.()Lio/realm/RealmFieldType;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    // GetObject returns the managed peer for the returned RealmFieldType and takes
                    // over its local reference; a null Java result gives null.
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for the compileFieldDescription callback, built on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_compileFieldDescription_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetCompileFieldDescription_Ljava_util_List_Handler()
        {
            // JNINativeWrapper.CreateDelegate wraps the static method so that managed exceptions
            // are handled at the JNI boundary rather than unwinding into Java frames.
            if (cb_compileFieldDescription_Ljava_util_List_ == null)
                cb_compileFieldDescription_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_CompileFieldDescription_Ljava_util_List_);
            return cb_compileFieldDescription_Ljava_util_List_;
        }

        /// <summary>
        /// Java reaches this when compileFieldDescription runs on a managed subclass. Both the
        /// object and list references belong to the calling JNI frame, so they are wrapped with
        /// DoNotTransfer and never freed here. The call is then dispatched to the override.
        /// </summary>
        static void n_CompileFieldDescription_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IO.Realm.Internal.Fields.FieldDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Fields.FieldDescriptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaList wraps the Java list rather than copying it, so changes the override makes
            // through p0 act on the Java list itself.
            global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CompileFieldDescription(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/interface[@name='FieldDescriptor.SchemaProxy']"
        [Register("io/realm/internal/fields/FieldDescriptor$SchemaProxy", "", "IO.Realm.Internal.Fields.FieldDescriptor/ISchemaProxyInvoker")]
        public interface ISchemaProxy : IJavaObject, IDisposable, IJavaPeerable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/interface[@name='FieldDescriptor.SchemaProxy']/method[@name='hasCache' and count(parameter)=0]"
            bool HasCache
            {
                // Each Register on this interface names the Java method, its JNI signature, and
                // the invoker's handler getter used when a managed class implements SchemaProxy
                // and Java calls into it.
                [Register("hasCache", "()Z", "GetHasCacheHandler:IO.Realm.Internal.Fields.FieldDescriptor/ISchemaProxyInvoker, QuavoRix")]
                get;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/interface[@name='FieldDescriptor.SchemaProxy']/method[@name='getColumnInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("getColumnInfo", "(Ljava/lang/String;)Lio/realm/internal/ColumnInfo;", "GetGetColumnInfo_Ljava_lang_String_Handler:IO.Realm.Internal.Fields.FieldDescriptor/ISchemaProxyInvoker, QuavoRix")]
            global::IO.Realm.Internal.ColumnInfo GetColumnInfo(string p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/interface[@name='FieldDescriptor.SchemaProxy']/method[@name='getNativeTablePtr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("getNativeTablePtr", "(Ljava/lang/String;)J", "GetGetNativeTablePtr_Ljava_lang_String_Handler:IO.Realm.Internal.Fields.FieldDescriptor/ISchemaProxyInvoker, QuavoRix")]
            long GetNativeTablePtr(string p0);

        }


        // Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/interface[@name='FieldDescriptor.SchemaProxy']"
        [global::Android.Runtime.Register("io/realm/internal/fields/FieldDescriptor$SchemaProxy", DoNotGenerateAcw=true)]
        internal class ISchemaProxyInvoker : global::Java.Lang.Object, ISchemaProxy {

            /// <summary>
            /// Global reference to the concrete class of the wrapped Java object, taken in the
            /// constructor; method IDs are looked up against it, and Dispose releases it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Class of the SchemaProxy interface itself, used by Validate for the instanceof
            /// check.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the wrapped object's concrete class rather than the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Hides the base GetObject so callers get the result typed as ISchemaProxy; the handle
            /// and transfer mode pass through unchanged.
            /// </summary>
            public static new global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor. A handle whose object does not implement
            /// SchemaProxy is therefore rejected with InvalidCastException naming both types before
            /// any wrapper is built.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "io.realm.internal.fields.FieldDescriptor.SchemaProxy"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference once and zeroes it, so a repeated Dispose skips
            /// the delete; the base then releases the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public ISchemaProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass yields a local reference, which is valid only in the current JNI
                // frame. It is promoted to a global reference so later calls can use it, and the
                // local one is then dropped.
                IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_hasCache;
#pragma warning disable 0169
            /// <summary>
            /// Built on first request and cached; named by the HasCache Register attribute for the
            /// case where Java calls into a managed implementation.
            /// </summary>
            static Delegate GetHasCacheHandler ()
            {
                if (cb_hasCache == null)
                    cb_hasCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasCache);
                return cb_hasCache;
            }

            /// <summary>
            /// Java-to-managed entry for hasCache; the object reference belongs to the JNI frame,
            /// so it is looked up with DoNotTransfer.
            /// </summary>
            static bool n_HasCache (IntPtr jnienv, IntPtr native__this)
            {
                global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.HasCache;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cached per invoker instance on first use, looked up on the concrete class
            /// held in class_ref.
            /// </summary>
            IntPtr id_hasCache;
            public bool HasCache {
                get {
                    if (id_hasCache == IntPtr.Zero)
                        id_hasCache = JNIEnv.GetMethodID (class_ref, "hasCache", "()Z");
                    // CallBooleanMethod dispatches virtually, so the wrapped object's own hasCache
                    // implementation runs.
                    return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasCache);
                }
            }

            static Delegate cb_getColumnInfo_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Same lazy build-and-cache pattern as GetHasCacheHandler, for getColumnInfo.
            /// </summary>
            static Delegate GetGetColumnInfo_Ljava_lang_String_Handler ()
            {
                if (cb_getColumnInfo_Ljava_lang_String_ == null)
                    cb_getColumnInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetColumnInfo_Ljava_lang_String_);
                return cb_getColumnInfo_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the Java string argument, calls the managed GetColumnInfo, and returns a
            /// new local reference to the result. A null ColumnInfo becomes a zero handle, which
            /// Java sees as null.
            /// </summary>
            static IntPtr n_GetColumnInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetColumnInfo (p0));
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getColumnInfo, resolved on the first call and reused for later calls
            /// on this instance.
            /// </summary>
            IntPtr id_getColumnInfo_Ljava_lang_String_;
            public unsafe global::IO.Realm.Internal.ColumnInfo GetColumnInfo (string p0)
            {
                if (id_getColumnInfo_Ljava_lang_String_ == IntPtr.Zero)
                    id_getColumnInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getColumnInfo", "(Ljava/lang/String;)Lio/realm/internal/ColumnInfo;");
                // The argument string is a local reference created for this call and deleted once
                // the call has returned.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The result's local reference is handed to GetObject with TransferLocalRef, so
                // the returned wrapper owns it and nothing here frees it.
                global::IO.Realm.Internal.ColumnInfo __ret = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getColumnInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef (native_p0);
                return __ret;
            }

            static Delegate cb_getNativeTablePtr_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Same lazy build-and-cache pattern, for getNativeTablePtr.
            /// </summary>
            static Delegate GetGetNativeTablePtr_Ljava_lang_String_Handler ()
            {
                if (cb_getNativeTablePtr_Ljava_lang_String_ == null)
                    cb_getNativeTablePtr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetNativeTablePtr_Ljava_lang_String_);
                return cb_getNativeTablePtr_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-to-managed entry for getNativeTablePtr; the long result is a primitive, so it
            /// is returned without any reference conversion.
            /// </summary>
            static long n_GetNativeTablePtr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                long __ret = __this.GetNativeTablePtr (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getNativeTablePtr, resolved lazily per instance against class_ref.
            /// </summary>
            IntPtr id_getNativeTablePtr_Ljava_lang_String_;
            public unsafe long GetNativeTablePtr (string p0)
            {
                if (id_getNativeTablePtr_Ljava_lang_String_ == IntPtr.Zero)
                    id_getNativeTablePtr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getNativeTablePtr", "(Ljava/lang/String;)J");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // CallLongMethod returns the Java long directly; only the argument string needs
                // releasing afterwards.
                long __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getNativeTablePtr_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
                return __ret;
            }

            /// <summary>
            /// Member table for the SchemaProxy interface; it supplies java_class_ref and this
            /// invoker's JniPeerMembers.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/fields/FieldDescriptor$SchemaProxy", typeof (ISchemaProxyInvoker));

        }

        /// <summary>
        /// Shared member table for FieldDescriptor. Every key string passed to it, a member name, a
        /// dot, then a JNI signature, is resolved to a field or method ID against this Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/fields/FieldDescriptor", typeof (FieldDescriptor));


        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='createFieldDescriptor' and count(parameter)=5 and parameter[1][@type='io.realm.internal.fields.FieldDescriptor.SchemaProxy'] and parameter[2][@type='io.realm.internal.Table'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Set&lt;io.realm.RealmFieldType&gt;'] and parameter[5][@type='java.util.Set&lt;io.realm.RealmFieldType&gt;']]"
        [Register("createFieldDescriptor", "(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;Ljava/util/Set;Ljava/util/Set;)Lio/realm/internal/fields/FieldDescriptor;", "")]
        public static unsafe global::IO.Realm.Internal.Fields.FieldDescriptor CreateFieldDescriptor(global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy schema, global::IO.Realm.Internal.Table table, string fieldDescription, global::System.Collections.Generic.ICollection<global::IO.Realm.RealmFieldType> validInternalColumnTypes, global::System.Collections.Generic.ICollection<global::IO.Realm.RealmFieldType> validFinalColumnTypes)
        {
            // Strings and sets are converted as in the constructor. Schema and table are passed by
            // their existing handles rather than new references, so their null checks yield a null
            // Java reference.
            IntPtr native_fieldDescription = JNIEnv.NewString(fieldDescription);
            IntPtr native_validInternalColumnTypes = global::Android.Runtime.JavaSet<global::IO.Realm.RealmFieldType>.ToLocalJniHandle(validInternalColumnTypes);
            IntPtr native_validFinalColumnTypes = global::Android.Runtime.JavaSet<global::IO.Realm.RealmFieldType>.ToLocalJniHandle(validFinalColumnTypes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue((schema == null) ? IntPtr.Zero : ((global::Java.Lang.Object)schema).Handle);
                __args[1] = new JniArgumentValue(table == null ? IntPtr.Zero : table.Handle);
                __args[2] = new JniArgumentValue(native_fieldDescription);
                __args[3] = new JniArgumentValue(native_validInternalColumnTypes);
                __args[4] = new JniArgumentValue(native_validFinalColumnTypes);
                // Static call keyed by name and full signature; its returned local reference is
                // taken over by GetObject, and a null result gives null.
                var __rm = _members.StaticMethods.InvokeObjectMethod("createFieldDescriptor.(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;Ljava/util/Set;Ljava/util/Set;)Lio/realm/internal/fields/FieldDescriptor;", __args);
                return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Fields.FieldDescriptor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_fieldDescription);
                JNIEnv.DeleteLocalRef(native_validInternalColumnTypes);
                JNIEnv.DeleteLocalRef(native_validFinalColumnTypes);
                // Keeps every managed argument reachable until the static call has returned, since
                // only raw handles were placed in the argument block.
                GC.KeepAlive(schema);
                GC.KeepAlive(table);
                GC.KeepAlive(validInternalColumnTypes);
                GC.KeepAlive(validFinalColumnTypes);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='createStandardFieldDescriptor' and count(parameter)=4 and parameter[1][@type='io.realm.internal.fields.FieldDescriptor.SchemaProxy'] and parameter[2][@type='io.realm.internal.Table'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.realm.RealmFieldType...']]"
        [Register("createStandardFieldDescriptor", "(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;[Lio/realm/RealmFieldType;)Lio/realm/internal/fields/FieldDescriptor;", "")]
        public static unsafe global::IO.Realm.Internal.Fields.FieldDescriptor CreateStandardFieldDescriptor(global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy schema, global::IO.Realm.Internal.Table table, string fieldDescription, params global::IO.Realm.RealmFieldType[] validFinalColumnTypes)
        {
            IntPtr native_fieldDescription = JNIEnv.NewString(fieldDescription);
            // The params array becomes a Java RealmFieldType array; for example, three types
            // produce a three-element Java array passed in slot 3.
            IntPtr native_validFinalColumnTypes = JNIEnv.NewArray(validFinalColumnTypes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((schema == null) ? IntPtr.Zero : ((global::Java.Lang.Object)schema).Handle);
                __args[1] = new JniArgumentValue(table == null ? IntPtr.Zero : table.Handle);
                __args[2] = new JniArgumentValue(native_fieldDescription);
                __args[3] = new JniArgumentValue(native_validFinalColumnTypes);
                var __rm = _members.StaticMethods.InvokeObjectMethod("createStandardFieldDescriptor.(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;[Lio/realm/RealmFieldType;)Lio/realm/internal/fields/FieldDescriptor;", __args);
                return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Fields.FieldDescriptor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_fieldDescription);
                // Copy-back and deletion happen only for a non-null array. CopyArray writes the
                // Java array's elements back into the managed array before its local reference is
                // deleted, so Java-side changes to the array reach the caller.
                if (validFinalColumnTypes != null)
                {
                    JNIEnv.CopyArray(native_validFinalColumnTypes, validFinalColumnTypes);
                    JNIEnv.DeleteLocalRef(native_validFinalColumnTypes);
                }
                GC.KeepAlive(schema);
                GC.KeepAlive(table);
                GC.KeepAlive(validFinalColumnTypes);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='getColumnIndices' and count(parameter)=0]"
        [Register("getColumnIndices", "()[J", "")]
        public unsafe long[] GetColumnIndices()
        {
            // Signature suffix ()[J means no parameters and a Java long array result.
            const string __id = "getColumnIndices.()[J";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetArray copies the Java long[] into a new managed long[] and frees the local
                // reference. The result is a snapshot: for example, a Java array {3, 7} yields a
                // separate managed array {3, 7}.
                return (long[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(long));
            }
            finally
            {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='getNativeTablePointers' and count(parameter)=0]"
        [Register("getNativeTablePointers", "()[J", "")]
        public unsafe long[] GetNativeTablePointers()
        {
            const string __id = "getNativeTablePointers.()[J";
            try
            {
                // Nonvirtual call to Java FieldDescriptor's own getNativeTablePointers.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Copied into a new managed long[] exactly as in GetColumnIndices, so later
                // changes on either side are not shared.
                return (long[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(long));
            }
            finally
            {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='length' and count(parameter)=0]"
        [Register("length", "()I", "")]
        public unsafe int Length()
        {
            const string __id = "length.()I";
            try
            {
                // The int result is a primitive returned by value, so there is no reference to
                // free and the empty finally does nothing.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='setCompilationResults' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.realm.RealmFieldType'] and parameter[4][@type='long[]'] and parameter[5][@type='long[]']]"
        [Register("setCompilationResults", "(Ljava/lang/String;Ljava/lang/String;Lio/realm/RealmFieldType;[J[J)V", "")]
        protected unsafe void SetCompilationResults(string finalClassName, string finalColumnName, global::IO.Realm.RealmFieldType finalColumnType, long[] columnIndices, long[] nativeTablePointers)
        {
            // Key for the Java method taking two Strings, a RealmFieldType and two long arrays,
            // with a void return.
            const string __id = "setCompilationResults.(Ljava/lang/String;Ljava/lang/String;Lio/realm/RealmFieldType;[J[J)V";
            IntPtr native_finalClassName = JNIEnv.NewString(finalClassName);
            IntPtr native_finalColumnName = JNIEnv.NewString(finalColumnName);
            // Both long arrays are copied into new Java arrays; with a two-element columnIndices,
            // a two-element Java long[] is created and passed in slot 3.
            IntPtr native_columnIndices = JNIEnv.NewArray(columnIndices);
            IntPtr native_nativeTablePointers = JNIEnv.NewArray(nativeTablePointers);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_finalClassName);
                __args[1] = new JniArgumentValue(native_finalColumnName);
                // The field type is passed by its existing handle, with null becoming a null Java
                // reference, so no local reference is created for it.
                __args[2] = new JniArgumentValue((finalColumnType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)finalColumnType).Handle);
                __args[3] = new JniArgumentValue(native_columnIndices);
                __args[4] = new JniArgumentValue(native_nativeTablePointers);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_finalClassName);
                JNIEnv.DeleteLocalRef(native_finalColumnName);
                // For each non-null array, CopyArray first copies the Java array's contents back
                // into the managed array, then its local reference is deleted. Any values the Java
                // method writes into the array therefore show up in the caller's array.
                if (columnIndices != null)
                {
                    JNIEnv.CopyArray(native_columnIndices, columnIndices);
                    JNIEnv.DeleteLocalRef(native_columnIndices);
                }
                if (nativeTablePointers != null)
                {
                    JNIEnv.CopyArray(native_nativeTablePointers, nativeTablePointers);
                    JNIEnv.DeleteLocalRef(native_nativeTablePointers);
                }
                // Keeps the field type and arrays reachable until the Java call has returned.
                GC.KeepAlive(finalColumnType);
                GC.KeepAlive(columnIndices);
                GC.KeepAlive(nativeTablePointers);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.fields']/class[@name='FieldDescriptor']/method[@name='verifyInternalColumnType' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.realm.RealmFieldType']]"
        [Register("verifyInternalColumnType", "(Ljava/lang/String;Ljava/lang/String;Lio/realm/RealmFieldType;)V", "")]
        protected unsafe void VerifyInternalColumnType(string tableName, string columnName, global::IO.Realm.RealmFieldType columnType)
        {
            // Key for the Java method taking table name, column name and RealmFieldType, with a
            // void return.
            const string __id = "verifyInternalColumnType.(Ljava/lang/String;Ljava/lang/String;Lio/realm/RealmFieldType;)V";
            IntPtr native_tableName = JNIEnv.NewString(tableName);
            IntPtr native_columnName = JNIEnv.NewString(columnName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_tableName);
                __args[1] = new JniArgumentValue(native_columnName);
                // The column type is passed by its existing handle, with null becoming a null Java
                // reference.
                __args[2] = new JniArgumentValue((columnType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)columnType).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the two strings were converted, so only their local references are freed;
                // any Java exception the call raises still passes through this block.
                JNIEnv.DeleteLocalRef(native_tableName);
                JNIEnv.DeleteLocalRef(native_columnName);
                GC.KeepAlive(columnType);
            }
        }

    }
}
