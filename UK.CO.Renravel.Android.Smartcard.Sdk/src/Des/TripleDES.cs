/*
 * Exposes a Java class with three static byte-array operations: decrypt and encrypt taking data
 * and key, and an encrypt overload that also takes an IV array. Each wrapper follows the same
 * path: copy every .NET argument into a new Java array and invoke the static method by its JNI
 * signature. The returned Java array becomes a new .NET array, then each Java argument array is
 * copied back into the caller's array and released. The encrypt overloads are told apart only by
 * their signatures, one with two arrays and one with three.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Des
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.des']/class[@name='TripleDES']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/des/TripleDES", DoNotGenerateAcw=true)]
	public class TripleDES : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static method lookups for Decrypt and both Encrypt overloads resolve through this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/des/TripleDES", typeof (TripleDES));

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

		protected TripleDES (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.des']/class[@name='TripleDES']/constructor[@name='TripleDES' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TripleDES () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound; the static methods below need no
			// instance at all.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.des']/class[@name='TripleDES']/method[@name='decrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("decrypt", "([B[B)[B", "")]
		public static unsafe byte[] Decrypt (byte[] encryptedData, byte[] myKey)
		{
			// The encrypted input and key are copied into fresh Java arrays that live only for
			// this call.
			IntPtr native_encryptedData = JNIEnv.NewArray (encryptedData);
			IntPtr native_myKey = JNIEnv.NewArray (myKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_encryptedData);
				__args [1] = new JniArgumentValue (native_myKey);
				// Resolved by name plus signature, so only the two-array decrypt is reached here.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decrypt.([B[B)[B", __args);
				// The returned Java array is copied into a new byte[] and its local reference
				// freed through TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back sits in finally, so it runs even when the Java call throws; each
				// non-null argument receives the Java array's current contents before its
				// reference is deleted.
				if (encryptedData != null) {
					JNIEnv.CopyArray (native_encryptedData, encryptedData);
					JNIEnv.DeleteLocalRef (native_encryptedData);
				}
				if (myKey != null) {
					JNIEnv.CopyArray (native_myKey, myKey);
					JNIEnv.DeleteLocalRef (native_myKey);
				}
				GC.KeepAlive (encryptedData);
				GC.KeepAlive (myKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.des']/class[@name='TripleDES']/method[@name='encrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("encrypt", "([B[B)[B", "")]
		public static unsafe byte[] Encrypt (byte[] unencryptedData, byte[] myKey)
		{
			IntPtr native_unencryptedData = JNIEnv.NewArray (unencryptedData);
			IntPtr native_myKey = JNIEnv.NewArray (myKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_unencryptedData);
				__args [1] = new JniArgumentValue (native_myKey);
				// The two-array signature selects the encrypt overload without an IV.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encrypt.([B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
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


		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.des']/class[@name='TripleDES']/method[@name='encrypt' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("encrypt", "([B[B[B)[B", "")]
		public static unsafe byte[] Encrypt (byte[] unencryptedData, byte[] myKey, byte[] IV)
		{
			// All three arrays are marshalled the same way; a non-null IV is copied into its own
			// Java array like the data and key.
			IntPtr native_unencryptedData = JNIEnv.NewArray (unencryptedData);
			IntPtr native_myKey = JNIEnv.NewArray (myKey);
			IntPtr native_IV = JNIEnv.NewArray (IV);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_unencryptedData);
				__args [1] = new JniArgumentValue (native_myKey);
				__args [2] = new JniArgumentValue (native_IV);
				// The three-array signature selects the IV overload of the Java encrypt.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encrypt.([B[B[B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (unencryptedData != null) {
					JNIEnv.CopyArray (native_unencryptedData, unencryptedData);
					JNIEnv.DeleteLocalRef (native_unencryptedData);
				}
				if (myKey != null) {
					JNIEnv.CopyArray (native_myKey, myKey);
					JNIEnv.DeleteLocalRef (native_myKey);
				}
				// The IV is copied back and released under the same null check as the other
				// arguments, so a null IV leaves nothing to clean up.
				if (IV != null) {
					JNIEnv.CopyArray (native_IV, IV);
					JNIEnv.DeleteLocalRef (native_IV);
				}
				// All three managed arrays stay reachable until every copy-back has finished.
				GC.KeepAlive (unencryptedData);
				GC.KeepAlive (myKey);
				GC.KeepAlive (IV);
			}
		}
	}
}
