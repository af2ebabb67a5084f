/*
 * Holds the outcome of a QR-code card read: a result value of type EnumQRCodeReadResult, the
 * scanned QR string, the member details as a QRCodeMemberInfo, and two message strings,
 * failureMessage and serverRejectionReasonMessage. All five properties read and write fields of
 * the underlying Java object over JNI through the shared _members table. The two object-typed
 * properties convert through GetObject and ToLocalJniHandle, and the three strings through
 * GetString and NewString. Every setter releases its temporary local reference in a finally block.
 * The public constructor calls the Java no-argument constructor, while the protected one wraps a
 * Java object that already exists.
 */
using System;
using Android.Runtime;
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
    /// <summary>
    /// <para> Result class containing the QR read information after an asynchronous attempt to read the QRCode
    /// </para>
    /// </summary>
    /// <java-name>
    /// uk/co/renravel/android/smartcard/sdk/client/ReadCardByQRCodeTaskResult
    /// </java-name>
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/client/ReadCardByQRCodeTaskResult", DoNotGenerateAcw = true)]
    public class ReadCardByQRCodeTaskResult : global::Java.Lang.Object
    {

        [global::Android.Runtime.Register("failureMessage")]
        public string FailureMessage
        {
            get
            {
                // GetString copies the Java text into a managed string and, through
                // TransferLocalRef, releases the local reference the field read returned.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("failureMessage.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The local reference from NewString is needed only for the field store, and the
                // finally block frees it even when SetValue throws.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("failureMessage.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("qrCodeMemberInfo")]
        public global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.QRCodeMemberInfo QrCodeMemberInfo
        {
            get
            {
                // GetObject returns the managed QRCodeMemberInfo for the Java object stored in the
                // field and takes over the local reference from the read.
                return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.QRCodeMemberInfo>(_members.InstanceFields.GetObjectValue("qrCodeMemberInfo.Luk/co/renravel/android/smartcard/sdk/client/QRCodeMemberInfo;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A fresh local reference to value's Java object is made just for the store; the
                // Java field then holds its own reference.
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("qrCodeMemberInfo.Luk/co/renravel/android/smartcard/sdk/client/QRCodeMemberInfo;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    // Deleting the temporary reference here keeps repeated assignments from
                    // filling the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("qrCodeReadResult")]
        public global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult QrCodeReadResult
        {
            get
            {
                // The enum value is read like any object field: GetObject produces the managed
                // EnumQRCodeReadResult wrapper for the Java object stored there.
                return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumQRCodeReadResult>(_members.InstanceFields.GetObjectValue("qrCodeReadResult.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // The field descriptor must match the Java field's declared type exactly,
                    // because JNI resolves the field by name and type together.
                    _members.InstanceFields.SetValue("qrCodeReadResult.Luk/co/renravel/android/smartcard/sdk/enums/enumQRCodeReadResult;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("qrCodeString")]
        public string QrCodeString
        {
            get
            {
                // Same string read pattern as FailureMessage, against the qrCodeString field.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("qrCodeString.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same string write pattern as FailureMessage; the temporary reference is deleted
                // in the finally block below.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("qrCodeString.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("serverRejectionReasonMessage")]
        public string ServerRejectionReasonMessage
        {
            get
            {
                // Same string read pattern, against the serverRejectionReasonMessage field.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("serverRejectionReasonMessage.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same string write pattern, against the serverRejectionReasonMessage field.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("serverRejectionReasonMessage.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        internal static new IntPtr class_ref
        {
            get
            {
                // JNI class handle for this Java type, resolved through _members; new hides the
                // inherited class_ref.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                // Gives the base class this type's lookup table, so inherited Java.Lang.Object
                // operations resolve against this Java class.
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // The Java class that marks this binding in the class hierarchy; the runtime
                // compares against it when deciding how to dispatch calls.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // The managed type matching ThresholdClass, taken from the same _members table so
                // the two cannot drift apart.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; GetObject calls here when some other object's field
        /// returns a Java instance of this class.
        /// </summary>
        protected ReadCardByQRCodeTaskResult(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Lookup cache keyed by this Java class name, shared by every property and the constructor
        /// above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("uk/co/renravel/android/smartcard/sdk/client/ReadCardByQRCodeTaskResult", typeof(ReadCardByQRCodeTaskResult));

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ReadCardByQRCodeTaskResult() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A set handle means the runtime is already wrapping an existing Java object, so
            // nothing new is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Allocate the Java object, bind it to this wrapper with SetHandle, and only then
                // run the Java no-argument constructor, so the peer link exists while that
                // constructor runs.
                var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

    }
}
