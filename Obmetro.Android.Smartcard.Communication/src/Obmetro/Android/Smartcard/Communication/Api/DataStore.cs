/*
 * Wraps a Java object of class obmetro/android/smartcard/communication/api/DataStore, an int ID
 * plus a byte array, and reads or writes its fields through JNI on every access instead of keeping
 * managed copies. All field and constructor calls go through the shared _members table. The public
 * constructor creates a new Java instance. The protected one wraps a reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Communication.Api
{
    [Register ("obmetro/android/smartcard/communication/api/DataStore", DoNotGenerateAcw = true)]
    public class DataStore : Java.Lang.Object
    {

		[Register ("Data")]
		public System.Collections.Generic.IList<byte> Data {
			get {
				// The field read yields a local reference, and TransferLocalRef hands it to the
				// returned wrapper, which then owns it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("Data.[B", (Java.Interop.IJavaPeerable) this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Copies the managed bytes into a new local Java array. The finally block deletes
				// that local reference once the field holds its own reference, so repeated sets do
				// not fill the JNI local reference table.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("Data.[B", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("ID")]
		public int Id {
			get {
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

		protected DataStore (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/class[@name='DataStore']/constructor[@name='DataStore' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(I[B)V", "")]
		public unsafe DataStore (int p0, byte[] p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order:
				// the Java object is allocated, bound to this peer, and only then is its (I[B)V
				// constructor run.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[B)V", this, __args);
			} finally {
				// Copies the Java array back into p1 so that any changes made by the Java
				// constructor show up in the caller's array. A null p1 skips the copy.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Holds a single static member table per class, which looks up the Java class by its JNI
		/// name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/communication/api/DataStore", typeof (DataStore));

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
