/*
 * Wraps a Java request object that holds a single qrCode string. The constructor creates the Java
 * object from a string, and the QrCode property reads and writes the Java field directly. Both
 * paths convert through a JNI local string reference that is deleted once the call completes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Request
{
    // Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='GetStaticQRCodeDataRequest']"
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/models/request/GetStaticQRCodeDataRequest", DoNotGenerateAcw = true)]
    public partial class GetStaticQRCodeDataRequest : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("qrCode")]
        public string QrCode
        {
            get
            {
				// Reads the qrCode field by name and String descriptor and converts it to a .NET
				// string, releasing the local reference.
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("qrCode.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
				// Stores the new Java string in the field, then deletes its local reference in
				// finally, even if the write fails.
				IntPtr jls_qrCode = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("qrCode.Ljava/lang/String;", this, new JniObjectReference(jls_qrCode));
                } finally {
				    JNIEnv.DeleteLocalRef (jls_qrCode);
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

        /// <summary>
        /// Wraps an existing Java object; the handle and ownership mode go straight to the base
        /// class.
        /// </summary>
        protected GetStaticQRCodeDataRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='GetStaticQRCodeDataRequest']/constructor[@name='GetStaticQRCodeDataRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe GetStaticQRCodeDataRequest (string qrCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An attached handle means the Java object already exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_qrCode = JNIEnv.NewString (qrCode);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_qrCode);
                // The object is allocated and its handle attached before FinishCreateInstance runs
                // the (String) constructor, which needs this to already hold the handle.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                // Released whether or not construction succeeded.
                JNIEnv.DeleteLocalRef (native_qrCode);
            }
        }

        /// <summary>
        /// Lookups for the qrCode field and the constructor resolve through this class name.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/request/GetStaticQRCodeDataRequest", typeof (GetStaticQRCodeDataRequest));
    }
}
