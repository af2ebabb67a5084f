/*
 * Exposes a Java AppInfoResponse object, a subclass of BaseHttpResponse, to .NET. Each string
 * property reads or writes the Java instance field of the same name. The public constructor builds
 * a new Java object from a raw HTTP response body, a status code and a URL. Every access goes
 * through the static _members table, which is keyed by the JNI class name, so each field and
 * constructor lookup depends on that name and on the type descriptor passed with the call. Strings
 * cross the boundary as JNI local references, and each accessor releases them once it is done.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using UK.CO.Renravel.Android.Smartcard.Sdk.Http;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Request
{
    // Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='AppInfoResponse']"
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/models/request/AppInfoResponse", DoNotGenerateAcw = true)]
    public partial class AppInfoResponse : global::UK.CO.Renravel.Android.Smartcard.Sdk.Http.BaseHttpResponse
    {
        [global::Android.Runtime.Register("description")]
        public string Description
        {
            get
            {
				// Reads the field by its name plus its JNI descriptor, so the descriptor must
				// match the Java field's declared type. TransferLocalRef lets GetString release
				// the local reference after it copies the characters into a .NET string.
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("description.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
				// NewString creates a Java string and a local reference to it. The finally block
				// deletes that reference whether or not the write succeeds, so repeated sets do
				// not fill the JNI local reference table. The field now holds its own reference to
				// the string, so deleting the local one leaves the stored value in place.
				IntPtr jls_description = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("description.Ljava/lang/String;", this, new JniObjectReference(jls_description));
                } finally {
				    JNIEnv.DeleteLocalRef (jls_description);
                }
            }
        }

        [global::Android.Runtime.Register("desiredVersion")]
        public string DesiredVersion
        {
            get
            {
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("desiredVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
				IntPtr jls_desiredVersion = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("desiredVersion.Ljava/lang/String;", this, new JniObjectReference(jls_desiredVersion));
                } finally {
				    JNIEnv.DeleteLocalRef (jls_desiredVersion);
                }
            }
        }

        [global::Android.Runtime.Register("identifier")]
        public string Identifier
        {
            get
            {
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("identifier.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
				IntPtr jls_identifier = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("identifier.Ljava/lang/String;", this, new JniObjectReference(jls_identifier));
                } finally {
				    JNIEnv.DeleteLocalRef (jls_identifier);
                }
            }
        }

        [global::Android.Runtime.Register("name")]
        public string Name
        {
            get
            {
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
				IntPtr jls_name = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("name.Ljava/lang/String;", this, new JniObjectReference(jls_name));
                } finally {
				    JNIEnv.DeleteLocalRef (jls_name);
                }
            }
        }

        [global::Android.Runtime.Register("requiredVersion")]
        public string RequiredVersion
        {
            get
            {
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("requiredVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
				IntPtr jls_requiredVersion = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("requiredVersion.Ljava/lang/String;", this, new JniObjectReference(jls_requiredVersion));
                } finally {
				    JNIEnv.DeleteLocalRef (jls_requiredVersion);
                }
            }
        }

        [global::Android.Runtime.Register("supportTelephoneNumber")]
        public string SupportTelephoneNumber
        {
            get
            {
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("supportTelephoneNumber.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
				IntPtr jls_supportTelephoneNumber = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("supportTelephoneNumber.Ljava/lang/String;", this, new JniObjectReference(jls_supportTelephoneNumber));
                } finally {
				    JNIEnv.DeleteLocalRef (jls_supportTelephoneNumber);
                }
            }
        }

        [global::Android.Runtime.Register("websiteUrl")]
        public string WebsiteUrl
        {
            get
            {
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("websiteUrl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
				IntPtr jls_websiteUrl = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("websiteUrl.Ljava/lang/String;", this, new JniObjectReference(jls_websiteUrl));
                } finally {
				    JNIEnv.DeleteLocalRef (jls_websiteUrl);
                }
            }
        }

        /// <summary>
        /// Holds the JNI class handle for the Java AppInfoResponse class. The new modifier hides
        /// the base member of the same name, so code in this type resolves to this class rather
        /// than to BaseHttpResponse.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class this type's member table, so inherited Java.Lang.Object operations
        /// look up members on AppInfoResponse rather than on the parent.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for. Its type checks then compare against AppInfoResponse instead of
		/// the parent type.
		/// </summary>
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
        /// Wraps an existing Java object reference. The transfer value tells the base class whether
        /// to take over the given reference or leave it with the caller.
        /// </summary>
        protected AppInfoResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='AppInfoResponse']/constructor[@name='AppInfoResponse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
        public unsafe AppInfoResponse(string rawHttpResponse, int httpCode, string url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached to this instance, so the
            // constructor returns without creating another one.
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_rawHttpResponse = JNIEnv.NewString (rawHttpResponse);
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                // The three argument slots follow the descriptor
                // (Ljava/lang/String;ILjava/lang/String;)V in order: the response body string, the
                // int status code, then the URL string. For a 404 response, __args[1] carries 404
                // as a JNI int.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_rawHttpResponse);
                __args [1] = new JniArgumentValue (httpCode);
                __args [2] = new JniArgumentValue (native_url);
                // StartCreateInstance allocates the Java object for GetType(), and SetHandle
                // attaches it and takes ownership of the local reference. Only after that does
                // FinishCreateInstance run the Java constructor with the arguments. The handle has
                // to be set first because FinishCreateInstance is given this.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
            } finally {
                // Both string local references are released even if creation throws.
                JNIEnv.DeleteLocalRef (native_rawHttpResponse);
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Static member table keyed by the JNI class name. If this name does not match the Java
        /// class, every field and constructor lookup in this type fails.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/request/AppInfoResponse", typeof (AppInfoResponse));
    }
}
