/*
 * Binds the Java DES class and exposes its static encrypt method, which takes two byte arrays.
 * Encrypt copies each managed array into a new Java array and calls the Java method through the
 * shared _members table. It then converts the returned Java array into a managed byte[]. Its
 * finally block copies the Java arrays back into the non-null arguments and frees their local
 * references. The parameterless constructor creates a Java instance only when no handle is set
 * yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Encryption {

	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.encryption']/class[@name='DES']"
	[global::Android.Runtime.Register ("obmetro/android/encryption/DES", DoNotGenerateAcw=true)]
	public class DES : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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

		protected DES (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.encryption']/class[@name='DES']/constructor[@name='DES' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DES () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) (this)).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once per type from the JNI class name; the name and signature strings passed to it
		/// must match the Java declarations.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/encryption/DES", typeof (DES));

		// The following are mapped to C# static members.
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.encryption']/class[@name='DES']/method[@name='encrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("encrypt", "([B[B)[B", "")]
		public static unsafe byte[] Encrypt (byte[] p0, byte[] p1)
		{
			const string __id = "encrypt.([B[B)[B";
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument reaches Java as a null reference, not as an empty array.
				__args [0] = new JniArgumentValue ((p0 != null) ? native_p0 : IntPtr.Zero);
				__args [1] = new JniArgumentValue ((p1 != null) ? native_p1 : IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to GetArray, so it is
				// released once its elements have been copied into a new byte[].
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// This runs even when the Java call throws. Any change Java made to the argument
				// array is copied back into p0, and then the local reference is deleted so it does
				// not pile up in the JNI local reference table.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps the managed arrays reachable until the native call and the copy-back have
				// finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
