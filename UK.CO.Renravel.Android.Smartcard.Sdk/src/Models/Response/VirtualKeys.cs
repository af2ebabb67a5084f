/*
 * Wraps a Java VirtualKeys object that holds a keys list and looks up a VirtualKeyData entry by a
 * key type string. Keys reads and writes the Java list field, and GetKey calls the Java getKey
 * method. GetKey is also registered with a connector. When Java code calls getKey on an object
 * backed by a managed subclass, n_GetKey_Ljava_lang_String_ converts the arguments and routes the
 * call to the .NET GetKey. Its result goes back to Java as a local reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response
{
    // Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.response']/class[@name='VirtualKeys']"
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/models/response/VirtualKeys", DoNotGenerateAcw = true)]
    public partial class VirtualKeys : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("keys")]
        public global::System.Collections.IList Keys
        {
            get
            {
                // Returns the list field as a non-generic IList through JavaList, taking ownership
                // of the local reference, so elements come back untyped.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("keys.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
				// Turns the .NET list into a Java list local reference that is stored in the field
				// and then deleted, even if the write throws.
				IntPtr ptr = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("keys.Ljava/util/List;", this, new JniObjectReference(ptr));
                } finally {
				    global::Android.Runtime.JNIEnv.DeleteLocalRef(ptr);
                }
            }
        }

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

        protected VirtualKeys(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe VirtualKeys () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Passes null for the argument array, matching the no-argument ()V descriptor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for the getKey callback, built once and reused on later lookups.
        /// </summary>
        static Delegate cb_getKey_Ljava_lang_String_;
        /// <summary>
        /// Named in the Register attribute on GetKey, so the runtime calls it to get the native
        /// callback. The null check creates the delegate only on first use.
        /// </summary>
        static Delegate GetGetKey_Ljava_lang_String_Handler()
        {
            if (cb_getKey_Ljava_lang_String_ == null)
                cb_getKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetKey_Ljava_lang_String_);
            return cb_getKey_Ljava_lang_String_;
        }

        static IntPtr n_GetKey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_keyType)
        {
            // Both the this handle and the key string belong to the JNI caller, so they are read
            // with DoNotTransfer and not released here.
            UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.VirtualKeys __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.VirtualKeys>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string keyType = global::Android.Runtime.JNIEnv.GetString(native_keyType, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual GetKey, so a managed override runs, and returns the result to Java
            // as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetKey(keyType));
            return __ret;
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.response']/class[@name='VirtualKeys']/method[@name='getKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getKey", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/VirtualKeyData;", "GetGetKey_Ljava_lang_String_Handler")]
        public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.VirtualKeyData GetKey(string keyType)
        {
            IntPtr native_keyType = JNIEnv.NewString (keyType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_keyType);
                // Dispatches getKey as a virtual Java call on this object's handle, with the key
                // type as the only argument.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getKey.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/response/VirtualKeyData;", this, __args);
                // Wraps the returned reference as VirtualKeyData and takes over ownership of the
                // local reference.
                return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.VirtualKeyData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the key type string reference even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_keyType);
            }
        }

        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/response/VirtualKeys", typeof (VirtualKeys));
    }
}
