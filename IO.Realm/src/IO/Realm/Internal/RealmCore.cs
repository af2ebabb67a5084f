/*
 * Exposes the static helpers of the Java class io/realm/internal/RealmCore, which add a native
 * library path, load the library for an Android context and report whether the OS is Windows, plus
 * a no-argument constructor. Each call packs its arguments into a stack array and goes through
 * _members by JNI name and signature. None of these members registers a callback handler, so Java
 * has no managed override to call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {
    [Register ("io/realm/internal/RealmCore", DoNotGenerateAcw=true)]
    public class RealmCore : global::Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/RealmCore", typeof (RealmCore));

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

        protected RealmCore (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe RealmCore ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java object exists, so Java construction is skipped
            // and no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass get its own Java counterpart class;
            // SetHandle takes over the new reference before FinishCreateInstance runs the Java
            // constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [Register ("addNativeLibraryPath", "(Ljava/lang/String;)V", "")]
        public static unsafe void AddNativeLibraryPath (string path)
        {
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_path);
                _members.StaticMethods.InvokeVoidMethod ("addNativeLibraryPath.(Ljava/lang/String;)V", __args);
            } finally {
                // Deleted in finally so that the Java string's local reference is freed even when
                // the Java call throws.
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        [Register ("loadLibrary", "(Landroid/content/Context;)V", "")]
        public static unsafe void LoadLibrary (global::Android.Content.Context context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                _members.StaticMethods.InvokeVoidMethod ("loadLibrary.(Landroid/content/Context;)V", __args);
            } finally {
                // Keeps the context wrapper alive until the call returns, so its handle stays
                // valid while Java is using it.
                GC.KeepAlive (context);
            }
        }

        [Register ("osIsWindows", "()Z", "")]
        public static unsafe bool OsIsWindows ()
        {
            return _members.StaticMethods.InvokeBooleanMethod ("osIsWindows.()Z", null);
        }
    }
}
