/*
 * Wraps a Java HelloRequest whose only state is an includeKeys boolean. It is set through the
 * constructor or the IncludeKeys property, and both act on the Java object directly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Request
{
    // Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='HelloRequest']"
    [global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/models/request/HelloRequest", DoNotGenerateAcw = true)]
    public partial class HelloRequest : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("includeKeys")]
        public bool IncludeKeys
        {
            get
            {
				// The .Z suffix is the JNI descriptor for boolean, so the value is read as a
				// primitive and there is no reference to release.
				bool __ret = _members.InstanceFields.GetBooleanValue("includeKeys.Z", this);
				return __ret;
            }
            set
            {
                // Writes the primitive straight into the field; unlike the string properties, no
                // local reference is created or deleted.
                _members.InstanceFields.SetValue("includeKeys.Z", this, value);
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

        protected HelloRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.request']/class[@name='HelloRequest']/constructor[@name='HelloRequest' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register (".ctor", "(Z)V", "")]
        public unsafe HelloRequest (bool includeKeys) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // No try/finally is needed because a boolean argument allocates no JNI reference. The
            // single slot matches the (Z)V descriptor.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (includeKeys);
            // Allocation, handle attachment and the Java constructor call must run in this order,
            // since FinishCreateInstance is given this.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
        }

        /// <summary>
        /// All field and constructor lookups in this type go through this member table.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/request/HelloRequest", typeof (HelloRequest));
    }
}
