/*
 * Wraps a Java hex-and-byte helper class as static C# methods that forward each call over JNI
 * through the shared _members table. Byte arrays travel as temporary Java arrays that are copied
 * back afterwards, strings travel as temporary Java strings, and ints pass as plain values. Every
 * temporary local reference is released in finally. Results come back as .NET strings, ints or a
 * managed byte array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common.Helpers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common.helpers']/class[@name='HexHelpers']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/common/helpers/HexHelpers", DoNotGenerateAcw=true)]
	public class HexHelpers : global::Java.Lang.Object
	{

		/// <summary>
		/// Resolves every call below by its name-plus-JNI-signature key. This includes capitalised
		/// Java names such as BytesToDecimalString, which must match exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/common/helpers/HexHelpers", typeof (HexHelpers));

		/// <summary>
		/// JNI handle of the Java class, held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over its
		/// reference.
		/// </summary>
		protected HexHelpers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HexHelpers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a handle keeps it, and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the object, attaches it with TransferLocalRef so this peer owns the
				// reference, then finishes construction. The order is required because the finish
				// step works on the attached peer.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Java receives a byte array built from data; the string result is read by GetString,
		/// which takes over the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("BytesToDecimalString", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToDecimalString (byte[] data)
		{
			// NewArray builds a Java byte array that holds data's contents.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("BytesToDecimalString.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For non-null input, any changes the Java method made to its array are copied
				// back into data before the Java array's reference is deleted.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (data);
			}
		}

		[global::Android.Runtime.Register ("BytesToString", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToString (byte[] data)
		{
			// Same array round trip as BytesToDecimalString, but calling the Java BytesToString.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("BytesToString.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		[global::Android.Runtime.Register ("ConvertHexStringToAscii", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ConvertHexStringToAscii (string hex)
		{
			// Only a Java string is created, so that single local reference is the only one
			// deleted.
			IntPtr native_hex = JNIEnv.NewString (hex);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hex);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ConvertHexStringToAscii.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_hex);
			}
		}

		/// <summary>
		/// The result is a primitive int from InvokeInt32Method, so there is no returned reference
		/// to release; the array is still copied back into b.
		/// </summary>
		[global::Android.Runtime.Register ("bytesToInt", "([B)I", "")]
		public static unsafe int BytesToInt (byte[] b)
		{
			IntPtr native_b = JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_b);
				int __result = _members.StaticMethods.InvokeInt32Method ("bytesToInt.([B)I", __args);
				return __result;
			} finally {
				if (b != null) {
					JNIEnv.CopyArray (native_b, b);
					JNIEnv.DeleteLocalRef (native_b);
				}
				GC.KeepAlive (b);
			}
		}

		[global::Android.Runtime.Register ("decimal2hex", "(I)Ljava/lang/String;", "")]
		public static unsafe string Decimal2hex (int d)
		{
			// An int crosses JNI by value, so nothing needs freeing here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (d);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("decimal2hex.(I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getHexString", "([BI)Ljava/lang/String;", "")]
		public static unsafe string GetHexString (byte[] raw, int len)
		{
			// raw becomes a Java array and len a JNI int, passed as the two arguments of the ([BI)
			// signature.
			IntPtr native_raw = JNIEnv.NewArray (raw);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_raw);
				__args [1] = new JniArgumentValue (len);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getHexString.([BI)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (raw != null) {
					JNIEnv.CopyArray (native_raw, raw);
					JNIEnv.DeleteLocalRef (native_raw);
				}
				GC.KeepAlive (raw);
			}
		}

		[global::Android.Runtime.Register ("hex2decimal", "(Ljava/lang/String;)I", "")]
		public static unsafe int Hex2decimal (string s)
		{
			// Returns the Java method's int directly; the input string's local reference is freed
			// in finally.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				int __result = _members.StaticMethods.InvokeInt32Method ("hex2decimal.(Ljava/lang/String;)I", __args);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		[global::Android.Runtime.Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToByteArray (string s)
		{
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("hexStringToByteArray.(Ljava/lang/String;)[B", __args);
				// GetArray with typeof(byte) turns the returned Java byte array into a managed
				// byte[] and takes ownership of its local reference.
				return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

	}
}
