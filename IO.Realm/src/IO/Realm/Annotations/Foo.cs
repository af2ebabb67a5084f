/*
 * Exposes the Java Realm annotations RealmField, RealmModule and Required to managed code as
 * Xamarin.Android interfaces, and declares .NET attribute classes that map onto Java annotations.
 * Each interface has an internal invoker that wraps a JNI handle. Its constructor checks that the
 * handle is an instance of the annotation type and keeps a global reference to the object's
 * runtime class. Each member then looks up a JNI method ID on that class the first time it is
 * called, calls into Java, and converts the result to a managed string, bool, int, array or peer.
 * In the other direction, static connector methods hand out cached delegates to n_ callbacks,
 * which find the managed peer behind a Java call and marshal its result back as a JNI value. The
 * attribute classes hold no logic; AnnotationAttribute and Register tie each class and property to
 * a Java annotation and element name.
 */
using System;

namespace IO.Realm.Annotations
{
    //
    // Summary:
    //     Metadata for a field mapped by core.
    [global::Android.Runtime.Register("io/realm/annotations/RealmField", DoNotGenerateAcw = true)]
    public partial interface IRealmField : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        //
        // Summary:
        //     Returns the Java type corresponding to this interface.
        //
        // Returns:
        //     io.realm.annotations.RealmField.class
        //
        // Java declaration:
        //
        //     java.lang.Class<? extends java.lang.annotation.Annotation> annotationType()
        [global::Android.Runtime.Register("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "? extends java.lang.annotation.Annotation" })]
        global::Java.Lang.Class AnnotationType();

        //
        // Summary:
        //     Returns the preferred name for the field in Realm.
        //
        //
        // Java declaration:
        //
        //     java.lang.String name()
        [global::Android.Runtime.Register("name", "()Ljava/lang/String;", "GetNameHandler")]
        string Name();

        //
        // Java declaration:
        //
        //     java.lang.String value()
        [global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler")]
        string Value();
    }

    /// <summary>
    /// Wraps a Java object handle as an IRealmField. Each interface call is forwarded over JNI to
    /// that Java object. The static n_ callbacks route calls made from Java to a managed
    /// IRealmField implementation.
    /// </summary>
    [global::Android.Runtime.Register("io/realm/annotations/RealmField", DoNotGenerateAcw = true)]
    internal class IRealmFieldInvoker : global::Java.Lang.Object, IRealmField, global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Describes the Java type io/realm/annotations/RealmField to the Java.Interop runtime. It
        /// is static, so every instance shares one table, and both java_class_ref and ThresholdType
        /// read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/realm/annotations/RealmField", typeof(IRealmFieldInvoker));

        /// <summary>
        /// Class reference for the RealmField annotation type itself, as opposed to class_ref,
        /// which is the runtime class of one wrapped object. Validate reads it before any instance
        /// exists, which is why it comes from the static _members.
        /// </summary>
        static global::System.IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the runtime the shared peer-member table, the same object for every instance.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports class_ref to the base Java.Lang.Object as this object's threshold class. It
        /// reads IntPtr.Zero after Dispose, because Dispose clears the field.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return this.class_ref; }
        }

        /// <summary>
        /// The managed type that was registered when _members was built, here
        /// typeof(IRealmFieldInvoker).
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global JNI reference to the wrapped object's runtime class, created in the constructor
        /// and deleted in Dispose. Every GetMethodID lookup in this class resolves against it. A
        /// lookup that is not yet cached therefore depends on the object not having been disposed.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Turns a raw JNI handle into an IRealmField through the runtime's peer lookup. transfer
        /// says who owns the handle: with TransferLocalRef the runtime takes over and releases the
        /// local reference, and with DoNotTransfer the caller keeps it.
        /// </summary>
        public static IRealmField GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRealmField>(handle, transfer);
        }

        /// <summary>
        /// Runs as the argument expression of base(...) in the constructor, so it executes before
        /// the base constructor. A bad handle is therefore rejected before any peer state is set
        /// up.
        /// </summary>
        static global::System.IntPtr Validate(global::System.IntPtr handle)
        {
            // IsInstanceOf tests against the annotation interface, so any Java class that
            // implements RealmField passes. Otherwise the exception message names the object's
            // actual Java class next to the expected annotation type.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "io.realm.annotations.RealmField"));
            // The handle is returned unchanged, which lets the check sit inline in the base
            // constructor call.
            return handle;
        }

        /// <summary>
        /// Releases the global class reference first and then lets the base class dispose the
        /// object handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The zero check skips deletion when no reference is held, for example on a second
            // Dispose call.
            if (this.class_ref != global::System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            // Zeroing after the delete means a repeated Dispose never deletes the same global
            // reference twice.
            this.class_ref = global::System.IntPtr.Zero;
            // Base disposal runs last so that the peer's own handle outlives the class reference
            // cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Order matters here: Validate(handle) runs, then the base constructor takes the handle
        /// under the given ownership. Only after that is Handle set, and the body relies on it.
        /// </summary>
        public IRealmFieldInvoker(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference to the object's concrete Java class, which
            // may be an implementing class rather than the annotation interface.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            // A local reference is valid only for the current JNI frame, so it is promoted to a
            // global reference that later method lookups can use.
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            // Once the global reference exists the local one is redundant; deleting it frees its
            // slot in the JNI local reference table.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Cached delegate for calls from Java to annotationType. It is static, so it is built on
        /// the first request and then shared by all instances.
        /// </summary>
        static global::System.Delegate cb_annotationType;
        /// <summary>
        /// Connector named in the Register attribute on AnnotationType. The runtime calls it to
        /// obtain the delegate it binds to the Java method. JNINativeWrapper.CreateDelegate wraps
        /// n_AnnotationType for that binding.
        /// </summary>
        static global::System.Delegate GetAnnotationTypeHandler()
        {
            // The null check makes the delegate lazy: nothing is created until Java first needs
            // this binding.
            if (cb_annotationType == null)
                cb_annotationType = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AnnotationType);
            return cb_annotationType;
        }

        /// <summary>
        /// Handles a call from Java to annotationType on a managed implementation. It resolves
        /// native__this to the managed IRealmField peer and forwards the call.
        /// </summary>
        static global::System.IntPtr n_AnnotationType(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // DoNotTransfer is used because the JNI caller owns native__this; taking ownership
            // would release a reference that Java still holds.
            IRealmField __this = global::Java.Lang.Object.GetObject<IRealmField>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The cast to IAnnotation selects the AnnotationType declared on the base interface
            // rather than the one redeclared by IRealmField. ToLocalJniHandle turns the managed
            // Class into a new local reference that becomes the Java return value.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(((global::Java.Lang.Annotation.IAnnotation)__this).AnnotationType());
        }
        /// <summary>
        /// Per-instance cache of the annotationType method ID; IntPtr.Zero means it has not been
        /// looked up yet. Because it is not static, each invoker performs its own first lookup.
        /// </summary>
        global::System.IntPtr id_annotationType;
        //
        // Summary:
        //     Returns the Java type corresponding to this interface.
        //
        // Returns:
        //     io.realm.annotations.RealmField.class
        //
        // Java declaration:
        //
        //     java.lang.Class<? extends java.lang.annotation.Annotation> annotationType()
        [global::Android.Runtime.Register("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "? extends java.lang.annotation.Annotation" })]
        public global::Java.Lang.Class AnnotationType()
        {
            // The first call resolves the method ID on class_ref and stores it, so later calls on
            // the same instance skip GetMethodID.
            if (id_annotationType == IntPtr.Zero)
                id_annotationType = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
            // CallObjectMethod returns a local reference. TransferLocalRef hands that reference to
            // GetObject, which owns it afterwards, so nothing here deletes it.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_annotationType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

        }


        /// <summary>
        /// Delegate cache for calls from Java to name(), built lazily like cb_annotationType.
        /// </summary>
        static global::System.Delegate cb_name;
        /// <summary>
        /// Connector named by the Register attribute on Name; it creates the delegate once and
        /// returns the cached one after that.
        /// </summary>
        static global::System.Delegate GetNameHandler()
        {
            if (cb_name == null)
                cb_name = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Name);
            return cb_name;
        }

        /// <summary>
        /// Forwards a call from Java to name() to the managed peer.
        /// </summary>
        static global::System.IntPtr n_Name(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmField __this = global::Java.Lang.Object.GetObject<IRealmField>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // NewString creates a Java string local reference from the managed result, and Java
            // receives that reference as its return value.
            return global::Android.Runtime.JNIEnv.NewString(__this.Name());
        }
        /// <summary>
        /// Method ID cache for name(), filled on the first call to Name on this instance.
        /// </summary>
        global::System.IntPtr id_name;
        //
        // Summary:
        //     Returns the preferred name for the field in Realm.
        //
        //
        // Java declaration:
        //
        //     java.lang.String name()
        [global::Android.Runtime.Register("name", "()Ljava/lang/String;", "GetNameHandler")]
        public string Name()
        {
            // Resolves name() against the wrapped object's runtime class only the first time.
            if (id_name == IntPtr.Zero)
                id_name = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "name", "()Ljava/lang/String;");
            // GetString reads the returned java.lang.String into a .NET string. Under
            // TransferLocalRef it also takes over the local reference, so nothing leaks per call.
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_name), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

        }


        /// <summary>
        /// Delegate cache for calls from Java to value(), following the same lazy pattern as
        /// name().
        /// </summary>
        static global::System.Delegate cb_value;
        /// <summary>
        /// Connector that the Register attribute on Value points to.
        /// </summary>
        static global::System.Delegate GetValueHandler()
        {
            if (cb_value == null)
                cb_value = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Value);
            return cb_value;
        }

        /// <summary>
        /// Forwards a call from Java to value() to the managed peer and returns its string to Java.
        /// </summary>
        static global::System.IntPtr n_Value(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmField __this = global::Java.Lang.Object.GetObject<IRealmField>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed string becomes a new Java string local reference for the caller.
            return global::Android.Runtime.JNIEnv.NewString(__this.Value());
        }
        /// <summary>
        /// Method ID cache for value(), per instance.
        /// </summary>
        global::System.IntPtr id_value;
        //
        // Java declaration:
        //
        //     java.lang.String value()
        [global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler")]
        public string Value()
        {
            // Lookup happens once per instance; the signature string must match the Java method
            // exactly or the lookup will not find it.
            if (id_value == IntPtr.Zero)
                id_value = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "value", "()Ljava/lang/String;");
            // Same conversion as Name: Java string to .NET string, with ownership of the local
            // reference passed to GetString.
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_value), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

        }


        /// <summary>
        /// Delegate cache for calls from Java to equals(Object).
        /// </summary>
        static global::System.Delegate cb_equals_Ljava_lang_Object_;
        /// <summary>
        /// Builds the equals delegate on first use and returns the cached instance after that.
        /// </summary>
        static global::System.Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Ljava_lang_Object_ == null)
                cb_equals_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Equals_Ljava_lang_Object_);
            return cb_equals_Ljava_lang_Object_;
        }

        /// <summary>
        /// Handles a call from Java to equals(Object). Both the receiver and the argument are
        /// borrowed references owned by the JNI caller.
        /// </summary>
        static bool n_Equals_Ljava_lang_Object_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_obj)
        {
            IRealmField __this = global::Java.Lang.Object.GetObject<IRealmField>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as a plain Java.Lang.Object, with DoNotTransfer for the same
            // ownership reason as the receiver.
            global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatch goes through IAnnotation, so that interface's Equals mapping decides which
            // method runs.
            bool __ret = ((global::Java.Lang.Annotation.IAnnotation)__this).Equals(obj);
            return __ret;
        }
        /// <summary>
        /// Method ID cache for equals, resolved on first use.
        /// </summary>
        global::System.IntPtr id_equals_Ljava_lang_Object_;
        /// <summary>
        /// Calls Java equals(Object) on the wrapped object. The method is unsafe because its single
        /// argument is passed through a stack-allocated JValue array.
        /// </summary>
        public unsafe bool Equals(global::Java.Lang.Object obj)
        {
            if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                id_equals_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
            // A one-element array suffices because equals takes exactly one argument. It is stack
            // memory, valid only for this call.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            // A null managed argument is sent as IntPtr.Zero, which Java sees as null, so the Java
            // implementation decides the result of equals(null).
            __args[0] = new global::Android.Runtime.JValue(obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
            // CallBooleanMethod invokes the method with the packed argument and converts the JNI
            // boolean to bool.
            bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
            return __ret;
        }


        /// <summary>
        /// Delegate cache for calls from Java to hashCode().
        /// </summary>
        static global::System.Delegate cb_hashCode;
        /// <summary>
        /// Connector for hashCode; it creates the delegate once and returns the cached one after
        /// that.
        /// </summary>
        static global::System.Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode == null)
                cb_hashCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHashCode);
            return cb_hashCode;
        }

        /// <summary>
        /// Handles a call from Java to hashCode() by asking the managed peer through IAnnotation
        /// and returning the int directly, since primitives need no reference conversion.
        /// </summary>
        static int n_GetHashCode(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmField __this = global::Java.Lang.Object.GetObject<IRealmField>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            int __ret = ((global::Java.Lang.Annotation.IAnnotation)__this).GetHashCode();
            return __ret;
        }
        /// <summary>
        /// Method ID cache for hashCode, per instance.
        /// </summary>
        global::System.IntPtr id_hashCode;
        /// <summary>
        /// Returns the wrapped Java object's hashCode(). The value is computed entirely on the Java
        /// side and read through CallIntMethod.
        /// </summary>
        public int GetHashCode()
        {
            if (id_hashCode == IntPtr.Zero)
                id_hashCode = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
            int __ret = global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_hashCode);
            return __ret;
        }


        /// <summary>
        /// Delegate cache for calls from Java to toString().
        /// </summary>
        static global::System.Delegate cb_toString;
        /// <summary>
        /// Connector for toString; it creates the delegate once and returns the cached one after
        /// that.
        /// </summary>
        static global::System.Delegate GetToStringHandler()
        {
            if (cb_toString == null)
                cb_toString = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToString);
            return cb_toString;
        }

        /// <summary>
        /// Handles a call from Java to toString() by taking the managed peer's string and returning
        /// it to Java as a new Java string.
        /// </summary>
        static global::System.IntPtr n_ToString(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmField __this = global::Java.Lang.Object.GetObject<IRealmField>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(((global::Java.Lang.Annotation.IAnnotation)__this).ToString());
        }
        /// <summary>
        /// Method ID cache for toString, per instance.
        /// </summary>
        global::System.IntPtr id_toString;
        /// <summary>
        /// Returns the Java toString() text of the wrapped object, converted to .NET through
        /// GetString, which takes over the local reference.
        /// </summary>
        public string ToString()
        {
            if (id_toString == IntPtr.Zero)
                id_toString = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_toString), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

    }

    [global::Android.Runtime.Register("io/realm/annotations/RealmModule", DoNotGenerateAcw = true)]
    public partial interface IRealmModule : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        //
        // Summary:
        //     If false, all classes passed to RealmConfiguration.Builder will be validated
        //     to belong to this module.
        //
        //
        // Java declaration:
        //
        //     boolean allClasses()
        [global::Android.Runtime.Register("allClasses", "()Z", "GetAllClassesHandler")]
        bool AllClasses();

        //
        // Summary:
        //     Returns the Java type corresponding to this interface.
        //
        // Returns:
        //     io.realm.annotations.RealmModule.class
        //
        // Java declaration:
        //
        //     java.lang.Class<? extends java.lang.annotation.Annotation> annotationType()
        [global::Android.Runtime.Register("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "? extends java.lang.annotation.Annotation" })]
        global::Java.Lang.Class AnnotationType();

        //
        // Summary:
        //     The naming policy applied to all class and field names during model transformation
        //     -- including as the default for fields that don't specify an io.realm.annotations.RealmField.name()
        //     -- as long as that specific policy doesn't override the module level.
        //
        //
        // Java declaration:
        //
        //     io.realm.annotations.RealmNamingPolicy classNamingPolicy()
        [global::Android.Runtime.Register("classNamingPolicy", "()Lio/realm/annotations/RealmNamingPolicy;", "GetClassNamingPolicyHandler")]
        RealmNamingPolicy ClassNamingPolicy();

        //
        // Summary:
        //     Optional list of RealmModel classes which is part of this module.
        //
        //
        // Java declaration:
        //
        //     java.lang.Class<?>[] classes()
        [global::Android.Runtime.Register("classes", "()[Ljava/lang/Class;", "GetClassesHandler")]
        global::Java.Lang.Class[] Classes();

        //
        // Summary:
        //     The naming policy applied to all field names when transforming classes in this
        //     module - as long as that specific policy doesn't override the module level.
        //
        //
        // Java declaration:
        //
        //     io.realm.annotations.RealmNamingPolicy fieldNamingPolicy()
        [global::Android.Runtime.Register("fieldNamingPolicy", "()Lio/realm/annotations/RealmNamingPolicy;", "GetFieldNamingPolicyHandler")]
        RealmNamingPolicy FieldNamingPolicy();

        //
        // Summary:
        //     If false, this module should only be included explicitly in the RealmConfiguration.Builder.Probably
        //     should never be false for an application, only library projects.
        //
        //
        // Java declaration:
        //
        //     boolean library()
        [global::Android.Runtime.Register("library", "()Z", "GetLibraryHandler")]
        bool Library();
    }

    /// <summary>
    /// Wraps a Java object handle as an IRealmModule, using the same structure as
    /// IRealmFieldInvoker: a shared _members, a per-instance class_ref with lazily filled method ID
    /// caches, and a static delegate plus n_ callback for each member.
    /// </summary>
    [global::Android.Runtime.Register("io/realm/annotations/RealmModule", DoNotGenerateAcw = true)]
    internal class IRealmModuleInvoker : global::Java.Lang.Object, IRealmModule, global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Peer-member table for io/realm/annotations/RealmModule, shared by all instances.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/realm/annotations/RealmModule", typeof(IRealmModuleInvoker));

        /// <summary>
        /// Class reference for the RealmModule annotation type, used by Validate before an instance
        /// exists.
        /// </summary>
        static global::System.IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the object's own runtime class; the value is IntPtr.Zero once Dispose has run.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class; every method ID lookup in this
        /// invoker resolves against it.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Converts a JNI handle to an IRealmModule; the transfer argument decides whether the
        /// runtime releases the local reference.
        /// </summary>
        public static IRealmModule GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRealmModule>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor and throws InvalidCastException unless the handle's
        /// object implements RealmModule.
        /// </summary>
        static global::System.IntPtr Validate(global::System.IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "io.realm.annotations.RealmModule"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference at most once and then disposes the base handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != global::System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = global::System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs first, then the base constructor, then the body, which needs Handle to be
        /// set.
        /// </summary>
        public IRealmModuleInvoker(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // Local reference to the object's concrete class, valid only for this JNI frame.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            // Promoted to a global reference so that later lookups from other calls can use it.
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            // The local reference is freed immediately, since the global one now holds the class.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate cache for calls from Java to allClasses().
        /// </summary>
        static global::System.Delegate cb_allClasses;
        static global::System.Delegate GetAllClassesHandler()
        {
            if (cb_allClasses == null)
                cb_allClasses = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_AllClasses);
            return cb_allClasses;
        }

        /// <summary>
        /// Forwards a call from Java to allClasses() to the managed peer; the bool goes back as a
        /// JNI boolean with no reference handling.
        /// </summary>
        static bool n_AllClasses(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmModule __this = global::Java.Lang.Object.GetObject<IRealmModule>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.AllClasses();
        }
        /// <summary>
        /// Method ID cache for allClasses, per instance.
        /// </summary>
        global::System.IntPtr id_allClasses;
        //
        // Summary:
        //     If false, all classes passed to RealmConfiguration.Builder will be validated
        //     to belong to this module.
        //
        //
        // Java declaration:
        //
        //     boolean allClasses()
        [global::Android.Runtime.Register("allClasses", "()Z", "GetAllClassesHandler")]
        public bool AllClasses()
        {
            // The method has signature ()Z, a no-argument method returning boolean. It is looked
            // up on first use and called through CallBooleanMethod.
            if (id_allClasses == IntPtr.Zero)
                id_allClasses = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "allClasses", "()Z");
            return global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_allClasses);
        }


        /// <summary>
        /// Delegate cache for calls from Java to annotationType on a RealmModule implementation.
        /// </summary>
        static global::System.Delegate cb_annotationType;
        static global::System.Delegate GetAnnotationTypeHandler()
        {
            if (cb_annotationType == null)
                cb_annotationType = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AnnotationType);
            return cb_annotationType;
        }

        /// <summary>
        /// Forwards annotationType through the IAnnotation view of the managed peer and returns the
        /// class as a new local reference.
        /// </summary>
        static global::System.IntPtr n_AnnotationType(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmModule __this = global::Java.Lang.Object.GetObject<IRealmModule>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(((global::Java.Lang.Annotation.IAnnotation)__this).AnnotationType());
        }
        /// <summary>
        /// Method ID cache for annotationType in this invoker.
        /// </summary>
        global::System.IntPtr id_annotationType;
        //
        // Summary:
        //     Returns the Java type corresponding to this interface.
        //
        // Returns:
        //     io.realm.annotations.RealmModule.class
        //
        // Java declaration:
        //
        //     java.lang.Class<? extends java.lang.annotation.Annotation> annotationType()
        [global::Android.Runtime.Register("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "? extends java.lang.annotation.Annotation" })]
        public global::Java.Lang.Class AnnotationType()
        {
            // Resolves annotationType once, then wraps the returned Class with GetObject, which
            // takes over the local reference.
            if (id_annotationType == IntPtr.Zero)
                id_annotationType = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_annotationType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

        }


        /// <summary>
        /// Delegate cache for calls from Java to classNamingPolicy().
        /// </summary>
        static global::System.Delegate cb_classNamingPolicy;
        static global::System.Delegate GetClassNamingPolicyHandler()
        {
            if (cb_classNamingPolicy == null)
                cb_classNamingPolicy = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ClassNamingPolicy);
            return cb_classNamingPolicy;
        }

        /// <summary>
        /// Returns the managed peer's naming policy to Java as a new local reference to the
        /// underlying Java object.
        /// </summary>
        static global::System.IntPtr n_ClassNamingPolicy(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmModule __this = global::Java.Lang.Object.GetObject<IRealmModule>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ClassNamingPolicy());
        }
        /// <summary>
        /// Method ID cache for classNamingPolicy, per instance.
        /// </summary>
        global::System.IntPtr id_classNamingPolicy;
        //
        // Summary:
        //     The naming policy applied to all class and field names during model transformation
        //     -- including as the default for fields that don't specify an io.realm.annotations.RealmField.name()
        //     -- as long as that specific policy doesn't override the module level.
        //
        //
        // Java declaration:
        //
        //     io.realm.annotations.RealmNamingPolicy classNamingPolicy()
        [global::Android.Runtime.Register("classNamingPolicy", "()Lio/realm/annotations/RealmNamingPolicy;", "GetClassNamingPolicyHandler")]
        public RealmNamingPolicy ClassNamingPolicy()
        {
            // The lookup signature names RealmNamingPolicy as the return type. GetObject then maps
            // the returned reference to a RealmNamingPolicy peer and owns that reference under
            // TransferLocalRef.
            if (id_classNamingPolicy == IntPtr.Zero)
                id_classNamingPolicy = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "classNamingPolicy", "()Lio/realm/annotations/RealmNamingPolicy;");
            return global::Java.Lang.Object.GetObject<RealmNamingPolicy>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_classNamingPolicy), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

        }


        /// <summary>
        /// Delegate cache for calls from Java to classes().
        /// </summary>
        static global::System.Delegate cb_classes;
        static global::System.Delegate GetClassesHandler()
        {
            if (cb_classes == null)
                cb_classes = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Classes);
            return cb_classes;
        }

        /// <summary>
        /// Forwards classes() to the managed peer and returns the result to Java.
        /// </summary>
        static global::System.IntPtr n_Classes(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmModule __this = global::Java.Lang.Object.GetObject<IRealmModule>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // NewArray builds a new Java Class[] from the managed array and returns it as a local
            // reference.
            return global::Android.Runtime.JNIEnv.NewArray(__this.Classes());
        }
        /// <summary>
        /// Method ID cache for classes, per instance.
        /// </summary>
        global::System.IntPtr id_classes;
        //
        // Summary:
        //     Optional list of RealmModel classes which is part of this module.
        //
        //
        // Java declaration:
        //
        //     java.lang.Class<?>[] classes()
        [global::Android.Runtime.Register("classes", "()[Ljava/lang/Class;", "GetClassesHandler")]
        public global::Java.Lang.Class[] Classes()
        {
            // The lookup signature ()[Ljava/lang/Class; denotes a no-argument method returning a
            // Class array.
            if (id_classes == IntPtr.Zero)
                id_classes = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "classes", "()[Ljava/lang/Class;");
            // GetArray builds a managed array of Java.Lang.Class peers from the Java array and
            // owns the local array reference under TransferLocalRef. The explicit cast is needed
            // because GetArray is typed as returning a general Array.
            return (global::Java.Lang.Class[])global::Android.Runtime.JNIEnv.GetArray(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_classes), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::Java.Lang.Class));

        }


        /// <summary>
        /// Delegate cache for calls from Java to fieldNamingPolicy().
        /// </summary>
        static global::System.Delegate cb_fieldNamingPolicy;
        static global::System.Delegate GetFieldNamingPolicyHandler()
        {
            if (cb_fieldNamingPolicy == null)
                cb_fieldNamingPolicy = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_FieldNamingPolicy);
            return cb_fieldNamingPolicy;
        }

        /// <summary>
        /// Forwards fieldNamingPolicy to the managed peer and returns the policy object to Java as
        /// a new local reference.
        /// </summary>
        static global::System.IntPtr n_FieldNamingPolicy(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmModule __this = global::Java.Lang.Object.GetObject<IRealmModule>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.FieldNamingPolicy());
        }
        /// <summary>
        /// Method ID cache for fieldNamingPolicy, per instance.
        /// </summary>
        global::System.IntPtr id_fieldNamingPolicy;
        //
        // Summary:
        //     The naming policy applied to all field names when transforming classes in this
        //     module - as long as that specific policy doesn't override the module level.
        //
        //
        // Java declaration:
        //
        //     io.realm.annotations.RealmNamingPolicy fieldNamingPolicy()
        [global::Android.Runtime.Register("fieldNamingPolicy", "()Lio/realm/annotations/RealmNamingPolicy;", "GetFieldNamingPolicyHandler")]
        public RealmNamingPolicy FieldNamingPolicy()
        {
            // Works like ClassNamingPolicy but targets the Java method fieldNamingPolicy, so the
            // two values come from separate calls.
            if (id_fieldNamingPolicy == IntPtr.Zero)
                id_fieldNamingPolicy = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "fieldNamingPolicy", "()Lio/realm/annotations/RealmNamingPolicy;");
            return global::Java.Lang.Object.GetObject<RealmNamingPolicy>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_fieldNamingPolicy), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

        }


        /// <summary>
        /// Delegate cache for calls from Java to library().
        /// </summary>
        static global::System.Delegate cb_library;
        static global::System.Delegate GetLibraryHandler()
        {
            if (cb_library == null)
                cb_library = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_Library);
            return cb_library;
        }

        /// <summary>
        /// Forwards library() to the managed peer and returns its bool directly.
        /// </summary>
        static bool n_Library(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmModule __this = global::Java.Lang.Object.GetObject<IRealmModule>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.Library();
        }
        /// <summary>
        /// Method ID cache for library, per instance.
        /// </summary>
        global::System.IntPtr id_library;
        //
        // Summary:
        //     If false, this module should only be included explicitly in the RealmConfiguration.Builder.Probably
        //     should never be false for an application, only library projects.
        //
        //
        // Java declaration:
        //
        //     boolean library()
        [global::Android.Runtime.Register("library", "()Z", "GetLibraryHandler")]
        public bool Library()
        {
            // Looks up library()Z once per instance, then reads the flag through
            // CallBooleanMethod.
            if (id_library == IntPtr.Zero)
                id_library = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "library", "()Z");
            return global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_library);
        }


        /// <summary>
        /// Delegate cache for calls from Java to equals(Object) on a RealmModule implementation.
        /// </summary>
        static global::System.Delegate cb_equals_Ljava_lang_Object_;
        static global::System.Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Ljava_lang_Object_ == null)
                cb_equals_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Equals_Ljava_lang_Object_);
            return cb_equals_Ljava_lang_Object_;
        }

        /// <summary>
        /// Borrows both the receiver and the argument references with DoNotTransfer, then compares
        /// them through IAnnotation.
        /// </summary>
        static bool n_Equals_Ljava_lang_Object_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_obj)
        {
            IRealmModule __this = global::Java.Lang.Object.GetObject<IRealmModule>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = ((global::Java.Lang.Annotation.IAnnotation)__this).Equals(obj);
            return __ret;
        }
        global::System.IntPtr id_equals_Ljava_lang_Object_;
        /// <summary>
        /// Calls Java equals(Object). The single argument is packed into a stack JValue, and a null
        /// argument becomes IntPtr.Zero, which Java sees as null.
        /// </summary>
        public unsafe bool Equals(global::Java.Lang.Object obj)
        {
            if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                id_equals_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new global::Android.Runtime.JValue(obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
            bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
            return __ret;
        }


        /// <summary>
        /// Delegate cache for calls from Java to hashCode() in this invoker.
        /// </summary>
        static global::System.Delegate cb_hashCode;
        static global::System.Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode == null)
                cb_hashCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHashCode);
            return cb_hashCode;
        }

        static int n_GetHashCode(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmModule __this = global::Java.Lang.Object.GetObject<IRealmModule>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            int __ret = ((global::Java.Lang.Annotation.IAnnotation)__this).GetHashCode();
            return __ret;
        }
        global::System.IntPtr id_hashCode;
        /// <summary>
        /// Returns the Java-computed hashCode of the wrapped module annotation.
        /// </summary>
        public int GetHashCode()
        {
            if (id_hashCode == IntPtr.Zero)
                id_hashCode = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
            int __ret = global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_hashCode);
            return __ret;
        }


        /// <summary>
        /// Delegate cache for calls from Java to toString() in this invoker.
        /// </summary>
        static global::System.Delegate cb_toString;
        static global::System.Delegate GetToStringHandler()
        {
            if (cb_toString == null)
                cb_toString = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToString);
            return cb_toString;
        }

        static global::System.IntPtr n_ToString(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRealmModule __this = global::Java.Lang.Object.GetObject<IRealmModule>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(((global::Java.Lang.Annotation.IAnnotation)__this).ToString());
        }
        global::System.IntPtr id_toString;
        /// <summary>
        /// Converts the Java toString() result to .NET; GetString takes over the returned local
        /// reference.
        /// </summary>
        public string ToString()
        {
            if (id_toString == IntPtr.Zero)
                id_toString = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_toString), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

    }

    [global::Android.Runtime.Register("io/realm/annotations/Required", DoNotGenerateAcw=true)]
    public partial interface IRequired : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        //
        // Summary:
        //     Returns the Java type corresponding to this interface.
        //
        // Returns:
        //     io.realm.annotations.Required.class
        //
        // Java declaration:
        //
        //     java.lang.Class<? extends java.lang.annotation.Annotation> annotationType()
        [global::Android.Runtime.Register("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "? extends java.lang.annotation.Annotation" })]
        global::Java.Lang.Class AnnotationType();
    }

    /// <summary>
    /// Wraps a Java object handle as an IRequired. Apart from the IAnnotation methods,
    /// annotationType is its only member, so it has one annotation-specific method ID cache.
    /// </summary>
    [global::Android.Runtime.Register("io/realm/annotations/Required", DoNotGenerateAcw = true)]
    internal class IRequiredInvoker : global::Java.Lang.Object, IRequired, global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Peer-member table for io/realm/annotations/Required, shared by all instances.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/realm/annotations/Required", typeof(IRequiredInvoker));

        /// <summary>
        /// Class reference for the Required annotation type, read by Validate.
        /// </summary>
        static global::System.IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports class_ref, which is IntPtr.Zero after Dispose.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, alive from construction until
        /// Dispose.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Converts a JNI handle to an IRequired under the given ownership rule.
        /// </summary>
        public static IRequired GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRequired>(handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException before construction continues if the object does not
        /// implement Required.
        /// </summary>
        static global::System.IntPtr Validate(global::System.IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "io.realm.annotations.Required"));
            return handle;
        }

        /// <summary>
        /// Same release order as the other invokers: the class reference first, then the base
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != global::System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = global::System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checks the handle, lets the base take it, then records the runtime class as a global
        /// reference.
        /// </summary>
        public IRequiredInvoker(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // Local class reference, valid only within this call.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            // The global reference keeps the class usable for later method lookups.
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            // Frees the local reference now that the global one holds the class.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate cache for calls from Java to annotationType on a Required implementation.
        /// </summary>
        static global::System.Delegate cb_annotationType;
        static global::System.Delegate GetAnnotationTypeHandler()
        {
            if (cb_annotationType == null)
                cb_annotationType = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AnnotationType);
            return cb_annotationType;
        }

        /// <summary>
        /// Forwards annotationType through the IAnnotation view and hands Java a new local
        /// reference to the returned class.
        /// </summary>
        static global::System.IntPtr n_AnnotationType(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRequired __this = global::Java.Lang.Object.GetObject<IRequired>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(((global::Java.Lang.Annotation.IAnnotation)__this).AnnotationType());
        }
        /// <summary>
        /// Method ID cache for annotationType, per instance.
        /// </summary>
        global::System.IntPtr id_annotationType;
        //
        // Summary:
        //     Returns the Java type corresponding to this interface.
        //
        // Returns:
        //     io.realm.annotations.Required.class
        //
        // Java declaration:
        //
        //     java.lang.Class<? extends java.lang.annotation.Annotation> annotationType()
        [global::Android.Runtime.Register("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "? extends java.lang.annotation.Annotation" })]
        public global::Java.Lang.Class AnnotationType()
        {
            // Looks up the method once and wraps its Class result; GetObject owns the returned
            // local reference.
            if (id_annotationType == IntPtr.Zero)
                id_annotationType = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_annotationType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

        }


        /// <summary>
        /// Delegate cache for calls from Java to equals(Object) in this invoker.
        /// </summary>
        static global::System.Delegate cb_equals_Ljava_lang_Object_;
        static global::System.Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Ljava_lang_Object_ == null)
                cb_equals_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Equals_Ljava_lang_Object_);
            return cb_equals_Ljava_lang_Object_;
        }

        /// <summary>
        /// Borrows the receiver and argument references without taking ownership and compares them
        /// through IAnnotation.
        /// </summary>
        static bool n_Equals_Ljava_lang_Object_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_obj)
        {
            IRequired __this = global::Java.Lang.Object.GetObject<IRequired>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = ((global::Java.Lang.Annotation.IAnnotation)__this).Equals(obj);
            return __ret;
        }
        global::System.IntPtr id_equals_Ljava_lang_Object_;
        /// <summary>
        /// Calls Java equals(Object) with a single stack-allocated argument; a null argument is
        /// passed as IntPtr.Zero.
        /// </summary>
        public unsafe bool Equals(global::Java.Lang.Object obj)
        {
            if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                id_equals_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new global::Android.Runtime.JValue(obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
            bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
            return __ret;
        }


        /// <summary>
        /// Delegate cache for calls from Java to hashCode() in this invoker.
        /// </summary>
        static global::System.Delegate cb_hashCode;
        static global::System.Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode == null)
                cb_hashCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHashCode);
            return cb_hashCode;
        }

        static int n_GetHashCode(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRequired __this = global::Java.Lang.Object.GetObject<IRequired>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            int __ret = ((global::Java.Lang.Annotation.IAnnotation)__this).GetHashCode();
            return __ret;
        }
        global::System.IntPtr id_hashCode;
        /// <summary>
        /// Returns the wrapped object's Java hashCode as an int.
        /// </summary>
        public int GetHashCode()
        {
            if (id_hashCode == IntPtr.Zero)
                id_hashCode = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
            int __ret = global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_hashCode);
            return __ret;
        }


        /// <summary>
        /// Delegate cache for calls from Java to toString() in this invoker.
        /// </summary>
        static global::System.Delegate cb_toString;
        static global::System.Delegate GetToStringHandler()
        {
            if (cb_toString == null)
                cb_toString = global::Android.Runtime.JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToString);
            return cb_toString;
        }

        static global::System.IntPtr n_ToString(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            IRequired __this = global::Java.Lang.Object.GetObject<IRequired>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(((global::Java.Lang.Annotation.IAnnotation)__this).ToString());
        }
        global::System.IntPtr id_toString;
        /// <summary>
        /// Returns the Java toString() text, with the returned local reference handed to GetString.
        /// </summary>
        public string ToString()
        {
            if (id_toString == IntPtr.Zero)
                id_toString = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_toString), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

    }
}

namespace IO.Realm.Annotations
{
    //
    // Summary:
    //     In a RealmModel, declare a field of type RealmList to operate as a reverse link
    //     of a one-to-many or many-to-many relationship.
    [global::Android.Runtime.AnnotationAttribute("io.realm.annotations.LinkingObjects")]
    public class LinkingObjectsAttribute : global::System.Attribute
    {
        /// <summary>
        /// The constructor takes no arguments, so Value is set with named-argument syntax on the
        /// attribute. Its Register name ties it to the annotation element value.
        /// </summary>
        public LinkingObjectsAttribute()
        {
        }

        //
        // Summary:
        //     Declare the name of the relevant RealmList field in the RealmModel that this
        //     field refers to.
        [global::Android.Runtime.Register("value")]
        public string Value { get; set; }
    }



    /// <summary>
    /// Maps to io.realm.annotations.PrimaryKey. It has no properties, so applying it carries only
    /// the fact that the annotation is present.
    /// </summary>
    [global::Android.Runtime.AnnotationAttribute("io.realm.annotations.PrimaryKey")]
    public class PrimaryKeyAttribute : global::System.Attribute
    {

        /// <summary>
        /// The constructor is empty; there is nothing to configure.
        /// </summary>
        public PrimaryKeyAttribute()
        {
        }
    }

    //
    // Summary:
    //     Annotation which must be on all Realm classes.
    [global::Android.Runtime.AnnotationAttribute("io.realm.annotations.RealmClass")]
    public class RealmClassAttribute : global::System.Attribute
    {
        /// <summary>
        /// Neither Name nor Value is set by the constructor, so both stay null unless given as
        /// named arguments.
        /// </summary>
        public RealmClassAttribute()
        {
        }

        /// <summary>
        /// Maps to the annotation element name. Name and Value are independent properties, and this
        /// class does nothing to combine them.
        /// </summary>
        [global::Android.Runtime.Register("name")]
        public string Name { get; set; }
        //
        // Summary:
        //     Custom name of the Realm class.\nIf undefined, the simple class name is
        //     used.
        [global::Android.Runtime.Register("value")]
        public string Value { get; set; }
    }

    //
    // Summary:
    //     Metadata for a field mapped by core.
    [global::Android.Runtime.AnnotationAttribute("io.realm.annotations.RealmField")]
    public class RealmFieldAttribute : global::System.Attribute
    {
        /// <summary>
        /// The constructor is empty; Name and Value are null unless set as named arguments.
        /// </summary>
        public RealmFieldAttribute()
        {
        }

        //
        // Summary:
        //     Custom name for the field in Realm.
        //      If not defined the name of the field will be the name used in Realm.
        [global::Android.Runtime.Register("name")]
        public string Name { get; set; }
        /// <summary>
        /// Maps to the annotation element value; no logic links it to Name.
        /// </summary>
        [global::Android.Runtime.Register("value")]
        public string Value { get; set; }
    }


    /// <summary>
    /// Maps to io.realm.annotations.RealmModule. Its properties carry the allClasses, classes and
    /// library elements.
    /// </summary>
    [global::Android.Runtime.AnnotationAttribute("io.realm.annotations.RealmModule")]
    public class RealmModuleAttribute : global::System.Attribute
    {
        /// <summary>
        /// The constructor assigns nothing, so AllClasses and Library hold false, the C# default,
        /// and Classes stays null unless named arguments set them.
        /// </summary>
        public RealmModuleAttribute()
        {
        }

        //
        // Summary:
        //     If false, all classes passed to RealmConfiguration.Builder will be validated
        //     to belong to this module.
        [global::Android.Runtime.Register("allClasses")]
        public bool AllClasses {get;set; }


        //
        // Summary:
        //     Optional list of RealmModel classes which is part of this module.
        [global::Android.Runtime.Register("classes")]
        public Java.Lang.Class[] Classes {get;set; }

        //
        // Summary:
        //     If false, this module should only be included explicitly in the RealmConfiguration.Builder.Probably
        //     should never be false for an application, only library projects.
        [global::Android.Runtime.Register("library")]
        public bool Library {get;set; }
    }


}
