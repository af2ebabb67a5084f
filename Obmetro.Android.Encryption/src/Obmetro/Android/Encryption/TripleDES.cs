/*
 * Binds the Java TripleDES class and exposes its static decrypt and encrypt methods, with encrypt
 * overloaded for two and for three byte arrays. Each method copies its arrays into new Java arrays
 * and invokes the Java method given by the name and JNI signature in its id. It then converts the
 * returned Java byte array into a managed byte[]. In its finally block each method copies the Java
 * arrays back into the non-null arguments, deletes their local references and keeps the managed
 * arrays alive until then.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Encryption {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.encryption']/class[@name='TripleDES']"
	[global::Android.Runtime.Register ("obmetro/android/encryption/TripleDES", DoNotGenerateAcw=true)]
	public class TripleDES : global::Java.Lang.Object {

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

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer decides who
		/// owns the handle.
		/// </summary>
		protected TripleDES (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.encryption']/class[@name='TripleDES']/constructor[@name='TripleDES' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TripleDES () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when a handle already exists, so only one Java object backs this
			// instance.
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
		/// Shared by all instances and static calls; the id strings below are resolved against it
		/// by name and exact JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/encryption/TripleDES", typeof (TripleDES));

		// The following are mapped to C# static members.
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.encryption']/class[@name='TripleDES']/method[@name='decrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("decrypt", "([B[B)[B", "")]
		public static unsafe byte[] Decrypt (byte[] p0, byte[] p1)
		{
			// The id joins the Java name with its descriptor: two byte[] parameters ([B[B)
			// returning a byte[] ([B).
			const string __id = "decrypt.([B[B)[B";
			// Both arrays are copied to Java before the call; for a null argument the native value
			// is not passed, because the null check below sends IntPtr.Zero instead.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 != null) ? native_p0 : IntPtr.Zero);
				__args [1] = new JniArgumentValue ((p1 != null) ? native_p1 : IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed over and released once its elements are
				// in a new byte[].
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copy-back makes any in-place change by the Java method visible in p0 and p1, and
				// it runs even if the call threw.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.encryption']/class[@name='TripleDES']/method[@name='encrypt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("encrypt", "([B[B)[B", "")]
		public static unsafe byte[] Encrypt (byte[] p0, byte[] p1)
		{
			// Shares its name with the three-argument overload; the descriptor ([B[B)[B is what
			// tells the two apart when the method is resolved.
			const string __id = "encrypt.([B[B)[B";
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 != null) ? native_p0 : IntPtr.Zero);
				__args [1] = new JniArgumentValue ((p1 != null) ? native_p1 : IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.encryption']/class[@name='TripleDES']/method[@name='encrypt' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("encrypt", "([B[B[B)[B", "")]
		public static unsafe byte[] Encrypt (byte[] p0, byte[] p1, byte[] p2)
		{
			// Three byte[] parameters give the descriptor ([B[B[B)[B, which selects the Java
			// encrypt that takes three arrays.
			const string __id = "encrypt.([B[B[B)[B";
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				// The slot order must match the Java parameter order: p0, then p1, then p2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 != null) ? native_p0 : IntPtr.Zero);
				__args [1] = new JniArgumentValue ((p1 != null) ? native_p1 : IntPtr.Zero);
				__args [2] = new JniArgumentValue ((p2 != null) ? native_p2 : IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// p2 is copied back and freed like the other two; a null argument is skipped
				// because a null reference was passed in its place.
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}
	}
}
