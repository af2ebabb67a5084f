/*
 * Wraps a Java object implementing io.realm.RealmChangeListener so managed code can call its
 * onChange. It also supplies the JNI callback that hands a Java onChange call to a managed
 * implementation. The constructor validates the handle and keeps its class as a global reference
 * for the method lookup, released by Dispose. OnChange converts its argument to a local reference
 * for the call and deletes it afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='RealmChangeListener']"
    [global::Android.Runtime.Register ("io/realm/RealmChangeListener", DoNotGenerateAcw=true)]
    internal class IRealmChangeListenerInvoker : global::Java.Lang.Object, IRealmChangeListener {
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/RealmChangeListener", typeof (IRealmChangeListenerInvoker));

        IntPtr class_ref;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static IRealmChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRealmChangeListener> (handle, transfer);
        }

        /// <summary>
        /// Runs ahead of the base constructor, so no wrapper is built around an object of the wrong
        /// Java type.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "io.realm.RealmChangeListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Guarded and zeroed so the global class reference is deleted at most once.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRealmChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onChange_Ljava_lang_Object_;
        static void n_OnChange_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // JNI callback: wraps the receiver and the argument without taking ownership of their
            // references, then calls the managed OnChange.
            global::IO.Realm.IRealmChangeListener __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnChange (p0);
        }

        /// <summary>
        /// Cached ID of onChange(Object), fetched from class_ref on first use.
        /// </summary>
        IntPtr id_onChange_Ljava_lang_Object_;
        // Metadata.xml XPath method reference: path="/api/package[@name='io.realm']/interface[@name='RealmChangeListener']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        public unsafe void OnChange (global::Java.Lang.Object p0)
        {
            if (id_onChange_Ljava_lang_Object_ == IntPtr.Zero)
                id_onChange_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onChange", "(Ljava/lang/Object;)V");
            // A local reference this method creates and therefore must delete itself.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
	    try {
	        // One argument slot, matching the (Ljava/lang/Object;)V signature.
	        JValue* __args = stackalloc JValue [1];
	        __args [0] = new JValue (native_p0);
	        JNIEnv.CallVoidMethod (Handle, id_onChange_Ljava_lang_Object_, __args);
	    } finally {
	        // Placed in finally so the reference is deleted whether or not the Java call throws.
	        JNIEnv.DeleteLocalRef (native_p0);
	    }
        }

#pragma warning disable 0169
        /// <summary>
        /// Creates the callback delegate on first request and reuses it afterwards.
        /// </summary>
        static Delegate GetOnChange_Ljava_lang_Object_Handler ()
        {
            if (cb_onChange_Ljava_lang_Object_ == null)
                cb_onChange_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnChange_Ljava_lang_Object_);
            return cb_onChange_Ljava_lang_Object_;
        }

#pragma warning restore 0169
    }
}
