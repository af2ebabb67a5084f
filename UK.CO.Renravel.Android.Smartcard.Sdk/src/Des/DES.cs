/*
 * Exposes a Java class whose static encrypt method takes a data array and a key array and returns
 * a byte array. Encrypt copies both .NET arrays into new Java arrays, calls the static method, and
 * converts the result into a new .NET array. It then copies the Java argument arrays back into the
 * caller's arrays before releasing them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Des
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.des']/class[@name='DES']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/des/DES", DoNotGenerateAcw=true)]
	public class DES : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the static method lookup used by Encrypt; no instance state is involved.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/des/DES", typeof (DES));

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

		protected DES (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.des']/class[@name='DES']/constructor[@name='DES' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DES () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An instance can be created, though Encrypt is static and needs none.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.des']/class[@name='DES']/method[@name='encrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("encrypt", "([B[B)[B", "")]
		public static unsafe byte[] Encrypt (byte[] unencryptedData, byte[] myKey)
		{
			// Each argument becomes a fresh Java array; the Java method sees only these copies
			// during the call.
			IntPtr native_unencryptedData = JNIEnv.NewArray (unencryptedData);
			IntPtr native_myKey = JNIEnv.NewArray (myKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_unencryptedData);
				__args [1] = new JniArgumentValue (native_myKey);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encrypt.([B[B)[B", __args);
				// TransferLocalRef lets GetArray free the returned Java array's local reference
				// after copying its bytes into a new byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back overwrites the caller's array with the Java array's contents, so any
				// change Java made in place becomes visible; for a 16-byte input, all 16 bytes are
				// written back. A null argument skips both the copy and the delete.
				if (unencryptedData != null) {
					JNIEnv.CopyArray (native_unencryptedData, unencryptedData);
					JNIEnv.DeleteLocalRef (native_unencryptedData);
				}
				if (myKey != null) {
					JNIEnv.CopyArray (native_myKey, myKey);
					JNIEnv.DeleteLocalRef (native_myKey);
				}
				GC.KeepAlive (unencryptedData);
				GC.KeepAlive (myKey);
			}
		}
	}
}
