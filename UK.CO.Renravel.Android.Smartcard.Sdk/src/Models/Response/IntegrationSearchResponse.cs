/*
 * Wraps a Java response object whose class extends BaseHttpResponse. It is constructed from a raw
 * HTTP response string, an integer HTTP status code and a URL. The wrapper declares only
 * constructors and its own peer members. The public constructor turns the two strings into
 * temporary JNI local references, builds the Java object and releases the references afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response
{
    [global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/response/IntegrationSearchResponse", DoNotGenerateAcw=true)]
    public sealed class IntegrationSearchResponse : global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse {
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
        /// Adopts a Java reference that already exists, for responses that come back across JNI
        /// rather than being built here.
        /// </summary>
        internal IntegrationSearchResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// These peer members are separate from those of BaseHttpResponse, and the JniPeerMembers
        /// override makes lookups on this type use this Java class path.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/response/IntegrationSearchResponse", typeof (IntegrationSearchResponse));
        

        /// <summary>
        /// Binds to the Java constructor that takes a String, an int and a String, so the argument
        /// slots below must follow that order.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
        public unsafe IntegrationSearchResponse (string? rawHttpResponse, int httpCode, string? url)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this wrapper, the constructor returns and a
            // second one is not created.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_rawHttpResponse = JNIEnv.NewString (rawHttpResponse);
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_rawHttpResponse);
                // The status code is passed as a JNI int value, not as a reference, so only the
                // two strings need deleting in finally.
                __args [1] = new JniArgumentValue (httpCode);
                __args [2] = new JniArgumentValue (native_url);
                // Allocates the Java object, binds its handle to this wrapper and then runs the
                // Java constructor, in the same order as the other wrappers.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_rawHttpResponse);
                JNIEnv.DeleteLocalRef (native_url);
            }
        }
    }
}
