/*
 * Wraps a Java CardSearchRequest built from a CardSearchTaskParams object, and exposes its card
 * schemes as a list of strings and its search fields as a string-to-string map. Unlike the
 * field-based models, both properties call Java getter and setter methods. Each access converts
 * between .NET collections and java.util.List or java.util.Map. The class is sealed and its
 * wrapping constructor is internal, so code outside this assembly can only create one through the
 * public constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Request
{
    // Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='CardSearchRequest']"
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/models/request/CardSearchRequest", DoNotGenerateAcw = true)]
    public sealed partial class CardSearchRequest : global::Java.Lang.Object
    {
        internal static new IntPtr class_ref
        {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal CardSearchRequest (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='CardSearchRequest']/constructor[@name='CardSearchRequest' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.client.CardSearchTaskParams']]"
        [Register (".ctor", "(Luk/co/renravel/android/smartcard/sdk/client/CardSearchTaskParams;)V", "")]
        public unsafe CardSearchRequest (global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.CardSearchTaskParams @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached to this instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null @params is passed to Java as a null reference (IntPtr.Zero) rather than
                // throwing here.
                __args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/client/CardSearchTaskParams;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/client/CardSearchTaskParams;)V", this, __args);
            } finally {
				// Keeps @params reachable until the Java constructor has returned, so its Java
				// peer cannot be collected while Java still uses the handle taken from it.
				global::System.GC.KeepAlive (@params);
            }
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='CardSearchRequest']/method[@name='getCardSchemes' and count(parameter)=0]"
        public unsafe IList<string> CardSchemes {
            [Register ("getCardSchemes", "()Ljava/util/List;", "")]
            get {
                try {
                    // Calls getCardSchemes non-virtually by name and descriptor. Because the class
                    // is sealed, no managed override exists that this could bypass.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCardSchemes.()Ljava/util/List;", this, null);
                    // Wraps the returned java.util.List reference as an IList<string> and takes
                    // ownership of the local reference.
                    return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCardSchemes", "(Ljava/util/List;)V", "")]
            set {
				// ToLocalJniHandle produces a Java list reference for the .NET list. That
				// reference is passed to setCardSchemes and then deleted in the finally block, and
				// KeepAlive holds value until the call has finished.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCardSchemes.(Ljava/util/List;)V", this, __args);
                } finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
                }
            }
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='CardSearchRequest']/method[@name='getSearchFields' and count(parameter)=0]"
        public unsafe IDictionary<string, string> SearchFields {
            [Register ("getSearchFields", "()Ljava/util/Map;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSearchFields.()Ljava/util/Map;", this, null);
                    // Works the same way as CardSchemes, with JavaDictionary wrapping the returned
                    // java.util.Map as a string-to-string dictionary.
                    return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setSearchFields", "(Ljava/util/Map;)V", "")]
            set {
				// Converts the .NET dictionary to a java.util.Map local reference for
				// setSearchFields. The reference is deleted and value kept alive until the call
				// ends, even if it throws.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSearchFields.(Ljava/util/Map;)V", this, __args);
                } finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Member table for the Java CardSearchRequest class, used by the constructor and by the
        /// getter and setter calls.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/request/CardSearchRequest", typeof (CardSearchRequest));
    }
}
