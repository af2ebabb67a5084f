/*
 * Wraps a Java object of class obmetro/android/smartcard/communication/api/DataStoreMetadata that
 * holds two int fields, ID and Length. Each property access reads or writes the Java field
 * directly through JNI, so no value is cached on the managed side. The parameterless constructor
 * creates a new Java instance, and the protected one adopts an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Communication.Api
{
    [Register ("obmetro/android/smartcard/communication/api/DataStoreMetadata", DoNotGenerateAcw = true)]
    public class DataStoreMetadata : Java.Lang.Object
    {

		[Register ("ID")]
		public int Id {
			get {
				// The field key joins the Java field name to its JNI type signature, with "I"
				// meaning int.
				int __ret = _members.InstanceFields.GetInt32Value ("ID.I", (Java.Interop.IJavaPeerable) this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("ID.I", this, value);
				} finally {
				}
			}
		}

		[Register ("Length")]
		public int Length {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("Length.I", (Java.Interop.IJavaPeerable) this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("Length.I", this, value);
				} finally {
				}
			}
		}

		protected DataStoreMetadata (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='DataStoreMetadata']/constructor[@name='DataStoreMetadata' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataStoreMetadata ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already bound, no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Null arguments match the "()V" signature, which takes no parameters.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/communication/api/DataStoreMetadata", typeof (DataStoreMetadata));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
