/*
 * Wraps a Java request object that is built from search task parameters and an integration id. It
 * has read/write properties for a card scheme id, the integration id and a string-to-string map of
 * search fields. Each getter and setter calls the Java accessor directly, so the wrapper keeps no
 * managed copy of any value. Setters turn their value into a temporary JNI local reference, make
 * the Java call and then free it. Getters turn the returned reference into a managed string or a
 * JavaDictionary.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Request
{
    [global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/request/IntegrationSearchRequest", DoNotGenerateAcw=true)]
    public sealed class IntegrationSearchRequest : global::Java.Lang.Object {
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
        /// Adopts a Java reference that already exists and creates no new Java object.
        /// </summary>
        internal IntegrationSearchRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// These are the peer members shared by all instances, keyed by the exact Java class path.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/request/IntegrationSearchRequest", typeof (IntegrationSearchRequest));
        

        [global::Android.Runtime.Register (".ctor", "(Luk/co/renravel/android/smartcard/sdk/client/IntegrationSearchTaskParams;Ljava/lang/String;)V", "")]
        public unsafe IntegrationSearchRequest (global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationSearchTaskParams? @params, string? integrationId)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation if a Java object is already bound to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_integrationId = JNIEnv.NewString (integrationId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The params wrapper is passed by its own handle rather than by a new local
                // reference, so it is not deleted in finally, and a null params becomes
                // IntPtr.Zero.
                __args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                __args [1] = new JniArgumentValue (native_integrationId);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/client/IntegrationSearchTaskParams;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/client/IntegrationSearchTaskParams;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_integrationId);
                // Only the raw handle of params was passed, so the wrapper is kept reachable until
                // the Java constructor has returned, in case a collection frees its Java object
                // mid-call.
                global::System.GC.KeepAlive (@params);
            }
        }

        public unsafe string? CardSchemeId {
            [global::Android.Runtime.Register ("getCardSchemeId", "()Ljava/lang/String;", "")]
            get {
                // Reads the card scheme id straight from the Java object, converting the result
                // and releasing its local reference.
                const string __id = "getCardSchemeId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                try {
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setCardSchemeId", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setCardSchemeId.(Ljava/lang/String;)V";
                // The new value becomes a temporary Java string that setCardSchemeId receives, and
                // the finally block releases it even if the call throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public unsafe string? IntegrationId {
            [global::Android.Runtime.Register ("getIntegrationId", "()Ljava/lang/String;", "")]
            get {
                // Reads the integration id from the Java object, which may differ from the value
                // given at construction if the setter has been used since.
                const string __id = "getIntegrationId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                try {
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIntegrationId", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setIntegrationId.(Ljava/lang/String;)V";
                // Passes the new integration id as a temporary Java string, which is released
                // after setIntegrationId returns or throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public unsafe global::System.Collections.Generic.IDictionary<string, string>? SearchFields {
            [global::Android.Runtime.Register ("getSearchFields", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getSearchFields.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                try {
                    // Wraps the returned java.util.Map as a JavaDictionary with string keys and
                    // values.
                    return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setSearchFields", "(Ljava/util/Map;)V", "")]
            set {
                const string __id = "setSearchFields.(Ljava/util/Map;)V";
                // Converts the managed dictionary into a Java Map local reference, which is
                // deleted in finally once setSearchFields has returned.
                IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    // Keeps the managed dictionary reachable until the Java call has finished, as
                    // with list arguments elsewhere.
                    global::System.GC.KeepAlive (value);
                }
            }
        }
    }
}
