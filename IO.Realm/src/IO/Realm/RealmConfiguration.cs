/*
 * Exposes the Java io.realm.RealmConfiguration class and its nested Builder to .NET through JNI.
 * Each managed getter or builder method looks up a Java method by a "name.signature" key in the
 * type's cached JniPeerMembers. It packs the arguments into JniArgumentValue slots, calls the
 * method and turns the returned local reference into a managed object, string, array or primitive.
 * For each virtual member, a lazily cached delegate and a static n_ method let Java call back into
 * a managed override. In typical use, a Builder is created and setters such as Name, SchemaVersion
 * or EncryptionKey are chained; Build then yields a configuration whose getters read values back
 * from the Java object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;
using IO.Realm.Internal;

namespace IO.Realm
{
    /**
     * A RealmConfiguration is meant to be a simple configuration description of your Realm.
     * It holds all configuration options - like filename, encryption key, and version - needed
     * to construct a {@link Realm} instance.
     * <p>
     * To create a {@link RealmConfiguration} you should use {@link RealmConfiguration.Builder}.
     * <p>
     * For more information on how to configure Realm, check the documentation <a href="https://realm.io/docs/java/latest/#configuration">this section</a>.
     */
    [Register("io/realm/RealmConfiguration", DoNotGenerateAcw = true)]
    public class RealmConfiguration : global::Java.Lang.Object
    {
        /// <summary>
        /// Per-type cache of JNI member lookups for the Java class io/realm/RealmConfiguration,
        /// keyed by the "name.signature" strings used below; every call in the outer class goes
        /// through it, so those strings must match the Java declarations exactly or the lookup
        /// fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/RealmConfiguration", typeof(RealmConfiguration));

        /// <summary>
        /// Reads the Java static field DEFAULT_MODULE_MEDIATOR; the string passed to GetObjectValue
        /// joins the field name and its JNI type signature with a dot.
        /// </summary>
        [Register("DEFAULT_MODULE_MEDIATOR")]
        protected static Internal.RealmProxyMediator DefaultModuleMediator
        {
            get
            {
                // The field is read again on each access rather than cached, and the resulting
                // local reference is handed to GetObject with TransferLocalRef so the wrapper
                // takes ownership of it.
                return Java.Lang.Object.GetObject<Internal.RealmProxyMediator>(_members.StaticFields.GetObjectValue("DEFAULT_MODULE_MEDIATOR.Lio/realm/internal/RealmProxyMediator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Compile-time constant mirroring the Java field; as a C# const its value is copied into
        /// calling assemblies when they are built.
        /// </summary>
        [Register("DEFAULT_REALM_NAME")]
        public const string DefaultRealmName = "default.realm";

        /// <summary>
        /// Also a const, so callers see the value 64 fixed at their own build time rather than
        /// reading the Java field.
        /// </summary>
        [Register("KEY_LENGTH")]
        public const int KeyLength = 64;

        /// <summary>
        /// Raw JNI class handle taken from the cached peer type; "new" hides the base class member
        /// of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the member cache for this exact type, so lookups made
        /// through the base resolve against io/realm/RealmConfiguration.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Same class handle as class_ref, exposed to the base class through the ThresholdClass
        /// override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type recorded in the member cache, which is RealmConfiguration itself.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object, for example when GetObject turns a handle returned by
        /// Build into a managed RealmConfiguration; transfer says whether this wrapper takes over
        /// the given reference.
        /// </summary>
        protected RealmConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java RealmConfiguration through its 15-argument constructor. The JNI
        /// signature lists the parameters in order: J marks the long schema version, Z the three
        /// booleans and [B the key byte array.
        /// </summary>
        [Register(".ctor", "(Ljava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BJLio/realm/RealmMigration;ZLio/realm/internal/OsRealmConfig$Durability;Lio/realm/internal/RealmProxyMediator;Lio/realm/rx/RxObservableFactory;Lio/realm/Realm$Transaction;ZLio/realm/CompactOnLaunchCallback;Z)V", "")]
        protected unsafe RealmConfiguration(global::Java.IO.File realmDirectory, string realmFileName, string canonicalPath, string assetFilePath, byte[] key, long schemaVersion, global::IO.Realm.IRealmMigration migration, bool deleteRealmIfMigrationNeeded, global::IO.Realm.Internal.OsRealmConfig.Durability durability, global::IO.Realm.Internal.RealmProxyMediator schemaMediator, global::IO.Realm.RX.IRxObservableFactory rxObservableFactory, global::IO.Realm.Realm.ITransaction initialDataTransaction, bool readOnly, global::IO.Realm.ICompactOnLaunchCallback compactOnLaunch, bool isRecoveryConfiguration) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this managed object is already bound to a Java instance, so
            // no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Each managed string becomes a new Java string under a local reference, which the
            // finally block releases.
            IntPtr native_realmFileName = JNIEnv.NewString(realmFileName);
            IntPtr native_canonicalPath = JNIEnv.NewString(canonicalPath);
            IntPtr native_assetFilePath = JNIEnv.NewString(assetFilePath);
            // The key is copied into a fresh Java byte array; the managed array and the Java array
            // are separate from here on until CopyArray syncs them.
            IntPtr native_key = JNIEnv.NewArray(key);
            try
            {
                // One stack-allocated slot per constructor parameter; slot order must match the
                // signature, so slot 5 carries the long and slots 7, 12 and 14 carry the booleans.
                JniArgumentValue* __args = stackalloc JniArgumentValue[15];
                // A null managed object is passed as IntPtr.Zero, which Java receives as null; the
                // same pattern is used for every object argument below.
                __args[0] = new JniArgumentValue((realmDirectory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)realmDirectory).Handle);
                __args[1] = new JniArgumentValue(native_realmFileName);
                __args[2] = new JniArgumentValue(native_canonicalPath);
                __args[3] = new JniArgumentValue(native_assetFilePath);
                __args[4] = new JniArgumentValue(native_key);
                __args[5] = new JniArgumentValue(schemaVersion);
                __args[6] = new JniArgumentValue((migration == null) ? IntPtr.Zero : ((global::Java.Lang.Object)migration).Handle);
                __args[7] = new JniArgumentValue(deleteRealmIfMigrationNeeded);
                // Durability and the other interface-typed arguments are cast to Java.Lang.Object
                // to reach their JNI handle.
                __args[8] = new JniArgumentValue((durability == null) ? IntPtr.Zero : ((global::Java.Lang.Object)durability).Handle);
                __args[9] = new JniArgumentValue((schemaMediator == null) ? IntPtr.Zero : schemaMediator.Handle);
                __args[10] = new JniArgumentValue((rxObservableFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)rxObservableFactory).Handle);
                __args[11] = new JniArgumentValue((initialDataTransaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object)initialDataTransaction).Handle);
                __args[12] = new JniArgumentValue(readOnly);
                __args[13] = new JniArgumentValue((compactOnLaunch == null) ? IntPtr.Zero : ((global::Java.Lang.Object)compactOnLaunch).Handle);
                __args[14] = new JniArgumentValue(isRecoveryConfiguration);
                // StartCreateInstance produces the Java object for the runtime type from
                // GetType(), which may be a managed subclass of this wrapper.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BJLio/realm/RealmMigration;ZLio/realm/internal/OsRealmConfig$Durability;Lio/realm/internal/RealmProxyMediator;Lio/realm/rx/RxObservableFactory;Lio/realm/Realm$Transaction;ZLio/realm/CompactOnLaunchCallback;Z)V", GetType(), __args);
                // Binding the handle to this instance before FinishCreateInstance means the
                // managed peer is already registered if construction needs to find it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments; the order Start,
                // SetHandle, Finish is required and should not be rearranged.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BJLio/realm/RealmMigration;ZLio/realm/internal/OsRealmConfig$Durability;Lio/realm/internal/RealmProxyMediator;Lio/realm/rx/RxObservableFactory;Lio/realm/Realm$Transaction;ZLio/realm/CompactOnLaunchCallback;Z)V", this, __args);
            }
            finally
            {
                // Releases the three Java string references created above; they were only needed
                // for the duration of the constructor call.
                JNIEnv.DeleteLocalRef(native_realmFileName);
                JNIEnv.DeleteLocalRef(native_canonicalPath);
                JNIEnv.DeleteLocalRef(native_assetFilePath);

                // When a key was given, any bytes the Java constructor changed in its copy are
                // written back to the caller's managed array before the Java copy's reference is
                // released.
                if (key != null)
                {
                    JNIEnv.CopyArray(native_key, key);
                    JNIEnv.DeleteLocalRef(native_key);
                }

                // Keeps every managed argument reachable until here, so none of their JNI handles
                // can be released by the garbage collector while the raw handles in the argument
                // slots are still in use.
                global::System.GC.KeepAlive(realmDirectory);
                global::System.GC.KeepAlive(key);
                global::System.GC.KeepAlive(migration);
                global::System.GC.KeepAlive(durability);
                global::System.GC.KeepAlive(schemaMediator);
                global::System.GC.KeepAlive(rxObservableFactory);
                global::System.GC.KeepAlive(initialDataTransaction);
                global::System.GC.KeepAlive(compactOnLaunch);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of getCompactOnLaunchCallback; it stays null
        /// until first requested.
        /// </summary>
        static Delegate cb_getCompactOnLaunchCallback;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on the getter below; it builds the
        /// delegate once with JNINativeWrapper.CreateDelegate and returns the same instance on
        /// every later call.
        /// </summary>
        static Delegate GetGetCompactOnLaunchCallbackHandler()
        {
            if (cb_getCompactOnLaunchCallback == null)
                cb_getCompactOnLaunchCallback = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetCompactOnLaunchCallback);
            return cb_getCompactOnLaunchCallback;
        }

        /// <summary>
        /// Entry point when Java calls the method on an object whose managed class overrides it. It
        /// finds the managed peer without taking ownership of the Java reference and returns the
        /// property value as a new local handle for the JVM.
        /// </summary>
        static IntPtr n_GetCompactOnLaunchCallback(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CompactOnLaunchCallback);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getter virtually, so an override in a Java subclass runs too; a Java null
        /// result comes back as a managed null.
        /// </summary>
        public virtual unsafe global::IO.Realm.ICompactOnLaunchCallback CompactOnLaunchCallback
        {
            [Register("getCompactOnLaunchCallback", "()Lio/realm/CompactOnLaunchCallback;", "GetGetCompactOnLaunchCallbackHandler")]
            get
            {
                // Lookup key of the form "name.signature", resolved through the member cache on
                // the instance.
                const string __id = "getCompactOnLaunchCallback.()Lio/realm/CompactOnLaunchCallback;";
                try
                {
                    // No argument slots are needed, so null is passed for the argument pointer.
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The returned local reference is owned by the wrapper that GetObject
                    // produces.
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.ICompactOnLaunchCallback>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getDurability on managed overrides, created lazily
        /// like the other cb_ fields.
        /// </summary>
        static Delegate cb_getDurability;
#pragma warning disable 0169
        /// <summary>
        /// Returned to the runtime when the getDurability callback is registered; the delegate is
        /// built once and reused.
        /// </summary>
        static Delegate GetGetDurabilityHandler()
        {
            if (cb_getDurability == null)
                cb_getDurability = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetDurability);
            return cb_getDurability;
        }

        /// <summary>
        /// Turns the Java receiver into its managed peer, reads the overridden Durability and hands
        /// the result back to Java as a local handle.
        /// </summary>
        static IntPtr n_GetDurability(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Durability);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the durability setting from the Java configuration; the result is wrapped as
        /// OsRealmConfig.Durability.
        /// </summary>
        public virtual unsafe global::IO.Realm.Internal.OsRealmConfig.Durability Durability
        {
            [Register("getDurability", "()Lio/realm/internal/OsRealmConfig$Durability;", "GetGetDurabilityHandler")]
            get
            {
                const string __id = "getDurability.()Lio/realm/internal/OsRealmConfig$Durability;";
                try
                {
                    // The Java return type is an object, so the object variant of the call is used
                    // and the reference is then wrapped.
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Durability>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate used when Java calls isReadOnly on a managed override.
        /// </summary>
        static Delegate cb_isReadOnly;
#pragma warning disable 0169
        static Delegate GetIsReadOnlyHandler()
        {
            if (cb_isReadOnly == null)
                cb_isReadOnly = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsReadOnly);
            return cb_isReadOnly;
        }

        /// <summary>
        /// A boolean return is marshalled directly, so no JNI handle is created on the way back to
        /// Java.
        /// </summary>
        static bool n_IsReadOnly(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReadOnly;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports the read-only flag; it corresponds to the readOnly argument of the Java
        /// constructor and to Builder.ReadOnly.
        /// </summary>
        public virtual unsafe bool IsReadOnly
        {
            [Register("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
            get
            {
                const string __id = "isReadOnly.()Z";
                try
                {
                    // InvokeVirtualBooleanMethod returns a managed bool, so there is no local
                    // reference to release.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of isRecoveryConfiguration on managed overrides.
        /// </summary>
        static Delegate cb_isRecoveryConfiguration;
#pragma warning disable 0169
        static Delegate GetIsRecoveryConfigurationHandler()
        {
            if (cb_isRecoveryConfiguration == null)
                cb_isRecoveryConfiguration = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsRecoveryConfiguration);
            return cb_isRecoveryConfiguration;
        }

        /// <summary>
        /// Returns the managed override's value directly as the JNI boolean result.
        /// </summary>
        static bool n_IsRecoveryConfiguration(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRecoveryConfiguration;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports the recovery flag, which corresponds to the isRecoveryConfiguration argument of
        /// the Java constructor; the Builder shown here has no setter for it.
        /// </summary>
        public virtual unsafe bool IsRecoveryConfiguration
        {
            [Register("isRecoveryConfiguration", "()Z", "GetIsRecoveryConfigurationHandler")]
            get
            {
                const string __id = "isRecoveryConfiguration.()Z";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getMigration on managed overrides.
        /// </summary>
        static Delegate cb_getMigration;
#pragma warning disable 0169
        static Delegate GetGetMigrationHandler()
        {
            if (cb_getMigration == null)
                cb_getMigration = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetMigration);
            return cb_getMigration;
        }

        /// <summary>
        /// The migration object from the managed override is passed back to Java as a local handle,
        /// or as a null handle when the override returns null.
        /// </summary>
        static IntPtr n_GetMigration(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Migration);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the migration set through Builder.Migration, wrapped as the IRealmMigration
        /// interface; a Java null maps to a managed null.
        /// </summary>
        public virtual unsafe global::IO.Realm.IRealmMigration Migration
        {
            [Register("getMigration", "()Lio/realm/RealmMigration;", "GetGetMigrationHandler")]
            get
            {
                const string __id = "getMigration.()Lio/realm/RealmMigration;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmMigration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getPath on managed overrides.
        /// </summary>
        static Delegate cb_getPath;
#pragma warning disable 0169
        static Delegate GetGetPathHandler()
        {
            if (cb_getPath == null)
                cb_getPath = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
            return cb_getPath;
        }

        /// <summary>
        /// A managed string is not a Java object, so NewString creates a Java string whose local
        /// reference becomes the return value.
        /// </summary>
        static IntPtr n_GetPath(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Path);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the configuration's path from Java as a managed string.
        /// </summary>
        public virtual unsafe string Path
        {
            [Register("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
            get
            {
                const string __id = "getPath.()Ljava/lang/String;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetString copies the Java string into a managed string and, with
                    // TransferLocalRef, releases the local reference.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getRealmDirectory on managed overrides.
        /// </summary>
        static Delegate cb_getRealmDirectory;
#pragma warning disable 0169
        static Delegate GetGetRealmDirectoryHandler()
        {
            if (cb_getRealmDirectory == null)
                cb_getRealmDirectory = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetRealmDirectory);
            return cb_getRealmDirectory;
        }

        /// <summary>
        /// Passes the overridden directory back as a local handle to a java.io.File.
        /// </summary>
        static IntPtr n_GetRealmDirectory(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.RealmDirectory);
        }
#pragma warning restore 0169

        /// <summary>
        /// Directory holding the Realm file, as set through Builder.Directory; it comes back
        /// wrapped as Java.IO.File.
        /// </summary>
        public virtual unsafe global::Java.IO.File RealmDirectory
        {
            [Register("getRealmDirectory", "()Ljava/io/File;", "GetGetRealmDirectoryHandler")]
            get
            {
                const string __id = "getRealmDirectory.()Ljava/io/File;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.IO.File>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getRealmFileName on managed overrides.
        /// </summary>
        static Delegate cb_getRealmFileName;
#pragma warning disable 0169
        static Delegate GetGetRealmFileNameHandler()
        {
            if (cb_getRealmFileName == null)
                cb_getRealmFileName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetRealmFileName);
            return cb_getRealmFileName;
        }

        /// <summary>
        /// As with getPath, the managed string is converted into a new Java string for the return
        /// value.
        /// </summary>
        static IntPtr n_GetRealmFileName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.RealmFileName);
        }
#pragma warning restore 0169

        /// <summary>
        /// File name part of the configuration, as set through Builder.Name.
        /// </summary>
        public virtual unsafe string RealmFileName
        {
            [Register("getRealmFileName", "()Ljava/lang/String;", "GetGetRealmFileNameHandler")]
            get
            {
                const string __id = "getRealmFileName.()Ljava/lang/String;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getRealmObjectClasses on managed overrides.
        /// </summary>
        static Delegate cb_getRealmObjectClasses;
#pragma warning disable 0169
        static Delegate GetGetRealmObjectClassesHandler()
        {
            if (cb_getRealmObjectClasses == null)
                cb_getRealmObjectClasses = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetRealmObjectClasses);
            return cb_getRealmObjectClasses;
        }

        /// <summary>
        /// JavaSet.ToLocalJniHandle turns the managed collection returned by the override into a
        /// Java Set handle for the caller.
        /// </summary>
        static IntPtr n_GetRealmObjectClasses(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<global::Java.Lang.Class>.ToLocalJniHandle(__this.RealmObjectClasses);
        }
#pragma warning restore 0169

        /// <summary>
        /// Java returns a java.util.Set of classes; the managed side sees it as an ICollection of
        /// Java.Lang.Class.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Class> RealmObjectClasses
        {
            [Register("getRealmObjectClasses", "()Ljava/util/Set;", "GetGetRealmObjectClassesHandler")]
            get
            {
                const string __id = "getRealmObjectClasses.()Ljava/util/Set;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // FromJniHandle wraps the Java Set in a JavaSet and takes over the local
                    // reference.
                    return JavaSet<global::Java.Lang.Class>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getRxFactory on managed overrides.
        /// </summary>
        static Delegate cb_getRxFactory;
#pragma warning disable 0169
        static Delegate GetGetRxFactoryHandler()
        {
            if (cb_getRxFactory == null)
                cb_getRxFactory = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetRxFactory);
            return cb_getRxFactory;
        }

        /// <summary>
        /// Returns the managed override's factory to Java as a local handle.
        /// </summary>
        static IntPtr n_GetRxFactory(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.RxFactory);
        }
#pragma warning restore 0169

        /// <summary>
        /// Factory set through Builder.RxFactory, wrapped as IRxObservableFactory.
        /// </summary>
        public virtual unsafe global::IO.Realm.RX.IRxObservableFactory RxFactory
        {
            [Register("getRxFactory", "()Lio/realm/rx/RxObservableFactory;", "GetGetRxFactoryHandler")]
            get
            {
                const string __id = "getRxFactory.()Lio/realm/rx/RxObservableFactory;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RX.IRxObservableFactory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getSchemaMediator on managed overrides.
        /// </summary>
        static Delegate cb_getSchemaMediator;
#pragma warning disable 0169
        static Delegate GetGetSchemaMediatorHandler()
        {
            if (cb_getSchemaMediator == null)
                cb_getSchemaMediator = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetSchemaMediator);
            return cb_getSchemaMediator;
        }

        /// <summary>
        /// The protected getter is reached here because this static method belongs to the same
        /// class.
        /// </summary>
        static IntPtr n_GetSchemaMediator(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SchemaMediator);
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected, so only this class and its subclasses can read the mediator; it is the object
        /// the constructor receives as schemaMediator.
        /// </summary>
        protected virtual unsafe global::IO.Realm.Internal.RealmProxyMediator SchemaMediator
        {
            [Register("getSchemaMediator", "()Lio/realm/internal/RealmProxyMediator;", "GetGetSchemaMediatorHandler")]
            get
            {
                const string __id = "getSchemaMediator.()Lio/realm/internal/RealmProxyMediator;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.RealmProxyMediator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getSchemaVersion on managed overrides; the delegate
        /// type ends in long to match the J return type.
        /// </summary>
        static Delegate cb_getSchemaVersion;
#pragma warning disable 0169
        static Delegate GetGetSchemaVersionHandler()
        {
            if (cb_getSchemaVersion == null)
                cb_getSchemaVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>) n_GetSchemaVersion);
            return cb_getSchemaVersion;
        }

        /// <summary>
        /// The long result needs no conversion and is returned to Java unchanged.
        /// </summary>
        static long n_GetSchemaVersion(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SchemaVersion;
        }
#pragma warning restore 0169

        /// <summary>
        /// Version number stored in the configuration, as set through Builder.SchemaVersion.
        /// </summary>
        public virtual unsafe long SchemaVersion
        {
            [Register("getSchemaVersion", "()J", "GetGetSchemaVersionHandler")]
            get
            {
                const string __id = "getSchemaVersion.()J";
                try
                {
                    // InvokeVirtualInt64Method matches the ()J signature; a long return carries no
                    // reference to free.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmConfiguration']/method[@name='createSchemaMediator' and count(parameter)=2 and parameter[1][@type='java.util.Set'] and parameter[2][@type='java.util.Set']]"
        [Register("createSchemaMediator", "(Ljava/util/Set;Ljava/util/Set;)Lio/realm/internal/RealmProxyMediator;", "")]
        protected static unsafe Internal.RealmProxyMediator CreateSchemaMediator(global::System.Collections.Generic.ICollection<global::Java.Lang.Object> modules, global::System.Collections.Generic.ICollection<global::Java.Lang.Class> debugSchema)
        {
            // Both managed collections are turned into Java Set objects under local references, so
            // they can be passed as the two java.util.Set parameters.
            IntPtr native_modules = JavaSet<global::Java.Lang.Object>.ToLocalJniHandle(modules);
            IntPtr native_debugSchema = JavaSet<global::Java.Lang.Class>.ToLocalJniHandle(debugSchema);
            // Static Java method: it takes no receiver and is called through StaticMethods.
            try
            {
                // Two slots, in the order modules then debugSchema, as in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_modules);
                __args[1] = new JniArgumentValue(native_debugSchema);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("createSchemaMediator.(Ljava/util/Set;Ljava/util/Set;)Lio/realm/internal/RealmProxyMediator;", __args);
                // The returned mediator reference is owned by the new managed wrapper.
                return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.RealmProxyMediator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The temporary Java sets are released whether the call returned or threw, and the
                // managed collections are kept alive until then.
                JNIEnv.DeleteLocalRef(native_modules);
                JNIEnv.DeleteLocalRef(native_debugSchema);
                global::System.GC.KeepAlive(modules);
                global::System.GC.KeepAlive(debugSchema);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/class[@name='RealmConfiguration']/method[@name='getCanonicalPath' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
        [Register("getCanonicalPath", "(Ljava/io/File;)Ljava/lang/String;", "")]
        protected static unsafe string GetCanonicalPath(global::Java.IO.File realmFile)
        {
            // Static helper that asks Java for the canonical path of a file and returns it as a
            // managed string.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null file is sent as a Java null.
                __args[0] = new JniArgumentValue((realmFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object)realmFile).Handle);
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("getCanonicalPath.(Ljava/io/File;)Ljava/lang/String;", __args);
                // The Java string is copied into a managed string and its local reference
                // released.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the File wrapper reachable until the call has finished with its handle.
                global::System.GC.KeepAlive(realmFile);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of getEncryptionKey on managed overrides.
        /// </summary>
        static Delegate cb_getEncryptionKey;
#pragma warning disable 0169
        static Delegate GetGetEncryptionKeyHandler()
        {
            if (cb_getEncryptionKey == null)
                cb_getEncryptionKey = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetEncryptionKey);
            return cb_getEncryptionKey;
        }

        /// <summary>
        /// NewArray copies the byte array from the managed override into a new Java array for the
        /// return value.
        /// </summary>
        static IntPtr n_GetEncryptionKey(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetEncryptionKey());
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept as a method rather than a property; it returns the key as a managed byte array.
        /// </summary>
        [Register("getEncryptionKey", "()[B", "GetGetEncryptionKeyHandler")]
        public virtual unsafe byte[] GetEncryptionKey()
        {
            const string __id = "getEncryptionKey.()[B";
            try
            {
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetArray copies the Java byte array into a new managed array, so changing the
                // returned array does not change the Java configuration.
                return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of shouldDeleteRealmIfMigrationNeeded on managed
        /// overrides.
        /// </summary>
        static Delegate cb_shouldDeleteRealmIfMigrationNeeded;
#pragma warning disable 0169
        static Delegate GetShouldDeleteRealmIfMigrationNeededHandler()
        {
            if (cb_shouldDeleteRealmIfMigrationNeeded == null)
                cb_shouldDeleteRealmIfMigrationNeeded = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_ShouldDeleteRealmIfMigrationNeeded);
            return cb_shouldDeleteRealmIfMigrationNeeded;
        }

        /// <summary>
        /// Returns the managed override's answer as the JNI boolean result.
        /// </summary>
        static bool n_ShouldDeleteRealmIfMigrationNeeded(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ShouldDeleteRealmIfMigrationNeeded();
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports whether the configuration was built with Builder.DeleteRealmIfMigrationNeeded;
        /// the value comes from the Java object on each call.
        /// </summary>
        [Register("shouldDeleteRealmIfMigrationNeeded", "()Z", "GetShouldDeleteRealmIfMigrationNeededHandler")]
        public virtual unsafe bool ShouldDeleteRealmIfMigrationNeeded()
        {
            const string __id = "shouldDeleteRealmIfMigrationNeeded.()Z";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fluent builder wrapping the Java class io/realm/RealmConfiguration$Builder. Each setter
        /// calls the Java method and wraps its return value as a Builder so calls can be chained,
        /// and Build produces the RealmConfiguration.
        /// </summary>
        [Register("io/realm/RealmConfiguration$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Separate member cache for the nested Java class; it hides the outer _members inside
            /// Builder, so every lookup below resolves against RealmConfiguration$Builder.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("io/realm/RealmConfiguration$Builder", typeof(Builder));

            /// <summary>
            /// JNI class handle for the Builder Java class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the base class the Builder member cache instead of the outer class's.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Class handle of the Java Builder class, returned the same way as in the outer class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Managed type recorded for the Builder member cache.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java Builder, such as the one each setter returns.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java Builder through its no-argument constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when this managed object already has a Java peer.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    // With no arguments, null is passed for the argument slots; the handle is
                    // bound to this instance before FinishCreateInstance completes construction.
                    var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Registered with an empty handler name and not virtual, so Java cannot call a managed
            /// override of this method.
            /// </summary>
            [Register("addModule", "(Ljava/lang/Object;)Lio/realm/RealmConfiguration$Builder;", "")]
            public unsafe global::IO.Realm.RealmConfiguration.Builder AddModule(global::Java.Lang.Object module)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((module == null) ? IntPtr.Zero : ((global::Java.Lang.Object)module).Handle);
                    // Uses a nonvirtual call, so the Java Builder's own addModule runs even when
                    // the Java object belongs to a subclass that overrides it.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("addModule.(Ljava/lang/Object;)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(module);
                }
            }


            /// <summary>
            /// Cached delegate for Java calls of assetFile on managed overrides; the field name
            /// encodes the parameter signature to tell overloads apart.
            /// </summary>
            static Delegate cb_assetFile_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetAssetFile_Ljava_lang_String_Handler()
            {
                if (cb_assetFile_Ljava_lang_String_ == null)
                    cb_assetFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AssetFile_Ljava_lang_String_);
                return cb_assetFile_Ljava_lang_String_;
            }

            /// <summary>
            /// The Java string argument is copied without taking ownership, since the Java caller
            /// still owns that reference.
            /// </summary>
            static IntPtr n_AssetFile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_assetFile)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string assetFile = JNIEnv.GetString(native_assetFile, JniHandleOwnership.DoNotTransfer);
                // Calls the managed override and returns the builder it gives back as a local
                // handle.
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.AssetFile(assetFile));
                return __ret;
            }
#pragma warning restore 0169
            /// <summary>
            /// Sends the asset file path to the Java builder and wraps the builder Java returns.
            /// </summary>
            [Register("assetFile", "(Ljava/lang/String;)Lio/realm/RealmConfiguration$Builder;", "GetAssetFile_Ljava_lang_String_Handler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder AssetFile(string assetFile)
            {
                // Temporary Java string, released in the finally block after the call.
                IntPtr native_assetFile = JNIEnv.NewString(assetFile);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_assetFile);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("assetFile.(Ljava/lang/String;)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_assetFile);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of build on managed overrides.
            /// </summary>
            static Delegate cb_build;
#pragma warning disable 0169
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Returns the configuration built by the managed override as a local handle.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }
#pragma warning restore 0169
            /// <summary>
            /// Asks the Java builder for the finished configuration; the result is wrapped through
            /// the outer class's handle-taking constructor path.
            /// </summary>
            [Register("build", "()Lio/realm/RealmConfiguration;", "GetBuildHandler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration Build()
            {
                const string __id = "build.()Lio/realm/RealmConfiguration;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cached delegate for the parameterless compactOnLaunch overload.
            /// </summary>
            static Delegate cb_compactOnLaunch;
#pragma warning disable 0169
            static Delegate GetCompactOnLaunchHandler()
            {
                if (cb_compactOnLaunch == null)
                    cb_compactOnLaunch = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_CompactOnLaunch);
                return cb_compactOnLaunch;
            }

            /// <summary>
            /// Forwards a Java call of the parameterless overload to the managed override.
            /// </summary>
            static IntPtr n_CompactOnLaunch(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.CompactOnLaunch());
            }
#pragma warning restore 0169
            /// <summary>
            /// Overload without a callback; the Java side decides what compaction setting it
            /// applies.
            /// </summary>
            [Register("compactOnLaunch", "()Lio/realm/RealmConfiguration$Builder;", "GetCompactOnLaunchHandler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder CompactOnLaunch()
            {
                const string __id = "compactOnLaunch.()Lio/realm/RealmConfiguration$Builder;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cached delegate for the compactOnLaunch overload that takes a callback; the suffix
            /// in the name keeps it apart from the parameterless one.
            /// </summary>
            static Delegate cb_compactOnLaunch_Lio_realm_CompactOnLaunchCallback_;
#pragma warning disable 0169
            static Delegate GetCompactOnLaunch_Lio_realm_CompactOnLaunchCallback_Handler()
            {
                if (cb_compactOnLaunch_Lio_realm_CompactOnLaunchCallback_ == null)
                    cb_compactOnLaunch_Lio_realm_CompactOnLaunchCallback_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CompactOnLaunch_Lio_realm_CompactOnLaunchCallback_);
                return cb_compactOnLaunch_Lio_realm_CompactOnLaunchCallback_;
            }

            /// <summary>
            /// Wraps the Java callback argument without taking ownership before passing it to the
            /// managed override.
            /// </summary>
            static IntPtr n_CompactOnLaunch_Lio_realm_CompactOnLaunchCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_compactOnLaunch)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var compactOnLaunch = global::Java.Lang.Object.GetObject<global::IO.Realm.ICompactOnLaunchCallback>(native_compactOnLaunch, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.CompactOnLaunch(compactOnLaunch));
                return __ret;
            }
#pragma warning restore 0169
            /// <summary>
            /// Overload that passes a compaction callback object to the Java builder; a null
            /// callback is sent as a Java null.
            /// </summary>
            [Register("compactOnLaunch", "(Lio/realm/CompactOnLaunchCallback;)Lio/realm/RealmConfiguration$Builder;", "GetCompactOnLaunch_Lio_realm_CompactOnLaunchCallback_Handler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder CompactOnLaunch(global::IO.Realm.ICompactOnLaunchCallback compactOnLaunch)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((compactOnLaunch == null) ? IntPtr.Zero : ((global::Java.Lang.Object)compactOnLaunch).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("compactOnLaunch.(Lio/realm/CompactOnLaunchCallback;)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // The callback wrapper is kept alive until Java has received its handle.
                    GC.KeepAlive(compactOnLaunch);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of deleteRealmIfMigrationNeeded on managed overrides.
            /// </summary>
            static Delegate cb_deleteRealmIfMigrationNeeded;
#pragma warning disable 0169
            static Delegate GetDeleteRealmIfMigrationNeededHandler()
            {
                if (cb_deleteRealmIfMigrationNeeded == null)
                    cb_deleteRealmIfMigrationNeeded = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_DeleteRealmIfMigrationNeeded);
                return cb_deleteRealmIfMigrationNeeded;
            }

            /// <summary>
            /// Forwards to the managed override and returns its builder as a local handle.
            /// </summary>
            static IntPtr n_DeleteRealmIfMigrationNeeded(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.DeleteRealmIfMigrationNeeded());
            }
#pragma warning restore 0169
            /// <summary>
            /// Sets the flag that RealmConfiguration.ShouldDeleteRealmIfMigrationNeeded later
            /// reports.
            /// </summary>
            [Register("deleteRealmIfMigrationNeeded", "()Lio/realm/RealmConfiguration$Builder;", "GetDeleteRealmIfMigrationNeededHandler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder DeleteRealmIfMigrationNeeded()
            {
                const string __id = "deleteRealmIfMigrationNeeded.()Lio/realm/RealmConfiguration$Builder;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of directory on managed overrides.
            /// </summary>
            static Delegate cb_directory_Ljava_io_File_;
#pragma warning disable 0169
            static Delegate GetDirectory_Ljava_io_File_Handler()
            {
                if (cb_directory_Ljava_io_File_ == null)
                    cb_directory_Ljava_io_File_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Directory_Ljava_io_File_);
                return cb_directory_Ljava_io_File_;
            }

            /// <summary>
            /// The File argument is wrapped without ownership; the Java caller keeps its reference.
            /// </summary>
            static IntPtr n_Directory_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_directory)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var directory = global::Java.Lang.Object.GetObject<global::Java.IO.File>(native_directory, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Directory(directory));
                return __ret;
            }
#pragma warning restore 0169
            /// <summary>
            /// Sets the directory later returned by RealmConfiguration.RealmDirectory.
            /// </summary>
            [Register("directory", "(Ljava/io/File;)Lio/realm/RealmConfiguration$Builder;", "GetDirectory_Ljava_io_File_Handler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder Directory(global::Java.IO.File directory)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)directory).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("directory.(Ljava/io/File;)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(directory);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of encryptionKey on managed overrides; arrayB in the
            /// name stands for the [B byte array parameter.
            /// </summary>
            static Delegate cb_encryptionKey_arrayB;
#pragma warning disable 0169
            static Delegate GetEncryptionKey_arrayBHandler()
            {
                if (cb_encryptionKey_arrayB == null)
                    cb_encryptionKey_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EncryptionKey_arrayB);
                return cb_encryptionKey_arrayB;
            }

            /// <summary>
            /// Copies the Java byte array into a managed array for the override, then copies that
            /// array back so any changes the override made to it reach the Java caller's array.
            /// </summary>
            static IntPtr n_EncryptionKey_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                byte[] key = (byte[])JNIEnv.GetArray(native_key, JniHandleOwnership.DoNotTransfer, typeof(byte));
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.EncryptionKey(key));
                if (key != null)
                    JNIEnv.CopyArray(key, native_key);
                return __ret;
            }
#pragma warning restore 0169
            /// <summary>
            /// Passes the key to the Java builder as a fresh Java byte array copy.
            /// </summary>
            [Register("encryptionKey", "([B)Lio/realm/RealmConfiguration$Builder;", "GetEncryptionKey_arrayBHandler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder EncryptionKey(byte[] key)
            {
                // The Java copy lives only for this call and is released in the finally block.
                IntPtr native_key = JNIEnv.NewArray(key);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_key);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("encryptionKey.([B)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // When a key was given, bytes Java changed in its copy are written back into
                    // the caller's array before the copy's reference is released.
                    if (key != null)
                    {
                        JNIEnv.CopyArray(native_key, key);
                        JNIEnv.DeleteLocalRef(native_key);
                    }

                    GC.KeepAlive(key);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of inMemory on managed overrides.
            /// </summary>
            static Delegate cb_inMemory;
#pragma warning disable 0169
            static Delegate GetInMemoryHandler()
            {
                if (cb_inMemory == null)
                    cb_inMemory = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_InMemory);
                return cb_inMemory;
            }

            /// <summary>
            /// Forwards to the managed override and returns its builder as a local handle.
            /// </summary>
            static IntPtr n_InMemory(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.InMemory());
            }
#pragma warning restore 0169
            /// <summary>
            /// Calls the Java inMemory setter and wraps the returned builder.
            /// </summary>
            [Register("inMemory", "()Lio/realm/RealmConfiguration$Builder;", "GetInMemoryHandler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder InMemory()
            {
                const string __id = "inMemory.()Lio/realm/RealmConfiguration$Builder;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of initialData on managed overrides.
            /// </summary>
            static Delegate cb_initialData_Lio_realm_Realm_Transaction_;
#pragma warning disable 0169
            static Delegate GetInitialData_Lio_realm_Realm_Transaction_Handler()
            {
                if (cb_initialData_Lio_realm_Realm_Transaction_ == null)
                    cb_initialData_Lio_realm_Realm_Transaction_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitialData_Lio_realm_Realm_Transaction_);
                return cb_initialData_Lio_realm_Realm_Transaction_;
            }

            /// <summary>
            /// Wraps the Java transaction argument without ownership and passes it to the managed
            /// override.
            /// </summary>
            static IntPtr n_InitialData_Lio_realm_Realm_Transaction_(IntPtr jnienv, IntPtr native__this, IntPtr native_transaction)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var transaction = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm.ITransaction>(native_transaction, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.InitialData(transaction));
                return __ret;
            }
#pragma warning restore 0169
            /// <summary>
            /// Sets the transaction object the Java builder stores as its initial-data transaction;
            /// the outer constructor receives it as initialDataTransaction.
            /// </summary>
            [Register("initialData", "(Lio/realm/Realm$Transaction;)Lio/realm/RealmConfiguration$Builder;", "GetInitialData_Lio_realm_Realm_Transaction_Handler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder InitialData(global::IO.Realm.Realm.ITransaction transaction)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((transaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object)transaction).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("initialData.(Lio/realm/Realm$Transaction;)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(transaction);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of migration on managed overrides.
            /// </summary>
            static Delegate cb_migration_Lio_realm_RealmMigration_;
#pragma warning disable 0169
            static Delegate GetMigration_Lio_realm_RealmMigration_Handler()
            {
                if (cb_migration_Lio_realm_RealmMigration_ == null)
                    cb_migration_Lio_realm_RealmMigration_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Migration_Lio_realm_RealmMigration_);
                return cb_migration_Lio_realm_RealmMigration_;
            }

            /// <summary>
            /// Wraps the Java migration argument without ownership before calling the managed
            /// override.
            /// </summary>
            static IntPtr n_Migration_Lio_realm_RealmMigration_(IntPtr jnienv, IntPtr native__this, IntPtr native_migration)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var migration = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmMigration>(native_migration, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Migration(migration));
                return __ret;
            }
#pragma warning restore 0169
            /// <summary>
            /// Sets the migration later returned by RealmConfiguration.Migration.
            /// </summary>
            [Register("migration", "(Lio/realm/RealmMigration;)Lio/realm/RealmConfiguration$Builder;", "GetMigration_Lio_realm_RealmMigration_Handler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder Migration(global::IO.Realm.IRealmMigration migration)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((migration == null) ? IntPtr.Zero : ((global::Java.Lang.Object)migration).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("migration.(Lio/realm/RealmMigration;)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(migration);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of modules on managed overrides; the name encodes one
            /// object parameter followed by an object array.
            /// </summary>
            static Delegate cb_modules_Ljava_lang_Object_arrayLjava_lang_Object_;
#pragma warning disable 0169
            static Delegate GetModules_Ljava_lang_Object_arrayLjava_lang_Object_Handler()
            {
                if (cb_modules_Ljava_lang_Object_arrayLjava_lang_Object_ == null)
                    cb_modules_Ljava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Modules_Ljava_lang_Object_arrayLjava_lang_Object_);
                return cb_modules_Ljava_lang_Object_arrayLjava_lang_Object_;
            }

            /// <summary>
            /// Copies the Java array into a managed array for the override and, afterwards, copies
            /// that array back into the Java array so changes the override made are seen by the
            /// Java caller.
            /// </summary>
            static IntPtr n_Modules_Ljava_lang_Object_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_baseModule, IntPtr native_additionalModules)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var baseModule = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_baseModule, JniHandleOwnership.DoNotTransfer);
                var additionalModules = (global::Java.Lang.Object[])JNIEnv.GetArray(native_additionalModules, JniHandleOwnership.DoNotTransfer, typeof(global::Java.Lang.Object));
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Modules(baseModule, additionalModules));
                if (additionalModules != null)
                    JNIEnv.CopyArray(additionalModules, native_additionalModules);
                return __ret;
            }
#pragma warning restore 0169
            /// <summary>
            /// With params, a call such as Modules(m) passes an empty additionalModules array,
            /// which is sent to Java as an empty array.
            /// </summary>
            [Register("modules", "(Ljava/lang/Object;[Ljava/lang/Object;)Lio/realm/RealmConfiguration$Builder;", "GetModules_Ljava_lang_Object_arrayLjava_lang_Object_Handler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder Modules(global::Java.Lang.Object baseModule, params global::Java.Lang.Object[] additionalModules)
            {
                // Builds a Java Object[] whose elements refer to the same Java objects as the
                // managed array.
                IntPtr native_additionalModules = JNIEnv.NewArray(additionalModules);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue((baseModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object)baseModule).Handle);
                    __args[1] = new JniArgumentValue(native_additionalModules);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("modules.(Ljava/lang/Object;[Ljava/lang/Object;)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Copies the Java array back into the managed array, then releases the Java
                    // array's local reference.
                    if (additionalModules != null)
                    {
                        JNIEnv.CopyArray(native_additionalModules, additionalModules);
                        JNIEnv.DeleteLocalRef(native_additionalModules);
                    }

                    // Both the base module and the array stay reachable until Java is done with
                    // their handles.
                    GC.KeepAlive(baseModule);
                    GC.KeepAlive(additionalModules);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of name on managed overrides.
            /// </summary>
            static Delegate cb_name_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetName_Ljava_lang_String_Handler()
            {
                if (cb_name_Ljava_lang_String_ == null)
                    cb_name_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Name_Ljava_lang_String_);
                return cb_name_Ljava_lang_String_;
            }

            /// <summary>
            /// Copies the Java filename string into a managed string without taking ownership, then
            /// calls the managed override.
            /// </summary>
            static IntPtr n_Name_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string filename = JNIEnv.GetString(native_filename, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Name(filename));
                return __ret;
            }
#pragma warning restore 0169
            /// <summary>
            /// Sets the file name later returned by RealmConfiguration.RealmFileName.
            /// </summary>
            [Register("name", "(Ljava/lang/String;)Lio/realm/RealmConfiguration$Builder;", "GetName_Ljava_lang_String_Handler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder Name(string filename)
            {
                // Temporary Java string for the argument, released after the call.
                IntPtr native_filename = JNIEnv.NewString(filename);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_filename);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("name.(Ljava/lang/String;)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_filename);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of readOnly on managed overrides.
            /// </summary>
            static Delegate cb_readOnly;
#pragma warning disable 0169
            static Delegate GetReadOnlyHandler()
            {
                if (cb_readOnly == null)
                    cb_readOnly = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_ReadOnly);
                return cb_readOnly;
            }

            /// <summary>
            /// Forwards to the managed override and returns its builder as a local handle.
            /// </summary>
            static IntPtr n_ReadOnly(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.ReadOnly());
            }
#pragma warning restore 0169
            /// <summary>
            /// Sets the flag that RealmConfiguration.IsReadOnly later reports.
            /// </summary>
            [Register("readOnly", "()Lio/realm/RealmConfiguration$Builder;", "GetReadOnlyHandler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder ReadOnly()
            {
                const string __id = "readOnly.()Lio/realm/RealmConfiguration$Builder;";
                try
                {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of rxFactory on managed overrides.
            /// </summary>
            static Delegate cb_rxFactory_Lio_realm_rx_RxObservableFactory_;
#pragma warning disable 0169
            static Delegate GetRxFactory_Lio_realm_rx_RxObservableFactory_Handler()
            {
                if (cb_rxFactory_Lio_realm_rx_RxObservableFactory_ == null)
                    cb_rxFactory_Lio_realm_rx_RxObservableFactory_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RxFactory_Lio_realm_rx_RxObservableFactory_);
                return cb_rxFactory_Lio_realm_rx_RxObservableFactory_;
            }

            /// <summary>
            /// Wraps the Java factory argument without ownership before calling the managed
            /// override.
            /// </summary>
            static IntPtr n_RxFactory_Lio_realm_rx_RxObservableFactory_(IntPtr jnienv, IntPtr native__this, IntPtr native_factory)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var factory = global::Java.Lang.Object.GetObject<global::IO.Realm.RX.IRxObservableFactory>(native_factory, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.RxFactory(factory));
                return __ret;
            }
#pragma warning restore 0169
            /// <summary>
            /// Sets the factory later returned by RealmConfiguration.RxFactory; a null factory is
            /// sent as a Java null.
            /// </summary>
            [Register("rxFactory", "(Lio/realm/rx/RxObservableFactory;)Lio/realm/RealmConfiguration$Builder;", "GetRxFactory_Lio_realm_rx_RxObservableFactory_Handler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder RxFactory(global::IO.Realm.RX.IRxObservableFactory factory)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)factory).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("rxFactory.(Lio/realm/rx/RxObservableFactory;)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(factory);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of schemaVersion on managed overrides; the delegate
            /// type includes a long parameter for the J argument.
            /// </summary>
            static Delegate cb_schemaVersion_J;
#pragma warning disable 0169
            static Delegate GetSchemaVersion_JHandler()
            {
                if (cb_schemaVersion_J == null)
                    cb_schemaVersion_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>) n_SchemaVersion_J);
                return cb_schemaVersion_J;
            }

            /// <summary>
            /// The long argument arrives by value and is passed to the managed override unchanged.
            /// </summary>
            static IntPtr n_SchemaVersion_J(IntPtr jnienv, IntPtr native__this, long schemaVersion)
            {
                var __this = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SchemaVersion(schemaVersion));
            }
#pragma warning restore 0169
            /// <summary>
            /// Sets the version later returned by RealmConfiguration.SchemaVersion.
            /// </summary>
            [Register("schemaVersion", "(J)Lio/realm/RealmConfiguration$Builder;", "GetSchemaVersion_JHandler")]
            public virtual unsafe global::IO.Realm.RealmConfiguration.Builder SchemaVersion(long schemaVersion)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A long is stored directly in the slot, so nothing needs releasing or keeping
                    // alive afterwards.
                    __args[0] = new JniArgumentValue(schemaVersion);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("schemaVersion.(J)Lio/realm/RealmConfiguration$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

        }
    }
}
