/*
 * Exposes the Java resolve() method as an overridable managed method with wiring in both
 * directions. Managed callers reach Java through Resolve, which dispatches virtually. When Java
 * calls resolve on an object backed by a managed subclass, the runtime uses GetResolveHandler to
 * obtain a delegate to n_Resolve, which calls the managed override and hands its string back to
 * Java. The class is unsealed and its wrapping constructor is protected so that subclasses can
 * take part in this.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Implementation
{
    [global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/implementation/CardSchemeResolver", DoNotGenerateAcw=true)]
    public class CardSchemeResolver : global::Java.Lang.Object {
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
        /// A protected wrapping constructor, so that subclasses can wrap Java references that
        /// already exist.
        /// </summary>
        protected CardSchemeResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the native callback delegate, so that it is built once on first request and then
        /// reused.
        /// </summary>
        static global::System.Delegate? cb_resolve;
#pragma warning disable 0169
        /// <summary>
        /// This method is found by name through the third argument of the Register attribute on
        /// Resolve, so renaming it breaks the callback wiring.
        /// </summary>
        static global::System.Delegate GetResolveHandler ()
        {
            if (cb_resolve == null)
                cb_resolve = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Resolve);
            return cb_resolve;
        }

        static IntPtr n_Resolve (IntPtr jnienv, IntPtr native__this)
        {
            // Maps the Java this-reference to its managed instance with DoNotTransfer, because the
            // reference belongs to the calling Java frame and must not be freed here.
            var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.CardSchemeResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed result into a new Java string local reference, which becomes
            // the return value of the Java resolve call.
            return JNIEnv.NewString (__this.Resolve ());
        }
#pragma warning restore 0169

        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/implementation/CardSchemeResolver", typeof (CardSchemeResolver));
        

        [global::Android.Runtime.Register ("resolve", "()Ljava/lang/String;", "GetResolveHandler")]
        public virtual unsafe string? Resolve ()
        {
            const string __id = "resolve.()Ljava/lang/String;";
            // This is a virtual call so that an override on the Java side runs; unlike the
            // nonvirtual getters elsewhere, this class can be subclassed.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            try {
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }
}
