/*
 * Exposes a Java helper class to .NET code through JNI. Each static method turns its managed
 * arguments into Java strings or byte arrays, calls the Java method by its name and JNI signature
 * through the shared _members table, and turns the Java result back into a managed string, byte
 * array, bool, int or Bitmap. Local JNI references made for arguments are released in finally
 * blocks, and byte array arguments are copied back into the caller's arrays after the call. The
 * class can also be instantiated, which creates a matching Java object, but every conversion
 * method here is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Helpers
{
	/// <summary>
	/// <para>Utility class to perform data conversion in <c>byte[]</c>, <c>base64</c>, <c>hex string</c> and <c>text</c> representations.</para>
	/// </summary>
	/// <remarks>
	///   <para>Utility class to perform data conversion in <c>byte[]</c>, <c>base64</c>, <c>hex string</c> and <c>text</c> representations.</para>
	/// </remarks>
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/helpers/ByteUtils", DoNotGenerateAcw=true)]
	public class ByteUtils : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same static _members table that every
		/// call in this class uses, so no instance is needed to get it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the static member table for this Java class, so instance work on any
		/// ByteUtils goes through the same cached lookups as the static calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class returned here and the managed type in ThresholdType tell the
		/// Java.Lang.Object base which class this wrapper binds, so a managed subclass can be told
		/// apart from ByteUtils itself when the runtime chooses how to dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over, copies or leaves the given reference.
		/// </summary>
		protected ByteUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the Java class named here; every method below finds its Java
		/// counterpart by a key of the form name.signature, so each key must match the Java
		/// declaration exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/helpers/ByteUtils", typeof (ByteUtils));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ByteUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so making
			// another one here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split in two: StartCreateInstance makes the Java object and returns
				// a local reference, SetHandle binds it to this wrapper, and only then does
				// FinishCreateInstance complete construction, so the wrapper is registered before
				// construction ends.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to the wrapper, which keeps a lasting
				// reference in its place; the local one must not be used after this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='base64StringToByteArray'and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("base64StringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Base64StringToByteArray (string str)
		{
			// The managed string is copied into a new Java string held by a local reference; the
			// finally block deletes it whether or not the call throws, because local references
			// are limited and would otherwise pile up until the native frame returns.
			var native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				// Argument slots live on the stack and must match the JNI signature in count,
				// order and type; here that is one object reference for the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				// In the key, (Ljava/lang/String;)[B means one String argument and a byte array
				// result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("base64StringToByteArray.(Ljava/lang/String;)[B", __args);
				// GetArray copies the Java byte array into a new managed byte[] and, through
				// TransferLocalRef, releases the returned local reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='base64StringToHexString'and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("base64StringToHexString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Base64StringToHexString (string str)
		{
			// Same string-in pattern as Base64StringToByteArray, but GetString converts the
			// result, frees the returned reference and yields null when the Java method returns
			// null.
			var native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("base64StringToHexString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='base64StringToHexString'and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("base64StringToHexString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Base64StringToHexString (string base64String, string def)
		{
			// This overload is told apart from the one-argument form only by the JNI signature in
			// its key, so both strings are created before the try and both are deleted in the
			// finally block.
			var native_base64String = global::Android.Runtime.JNIEnv.NewString (base64String);
			var native_def = global::Android.Runtime.JNIEnv.NewString (def);
			try {
				// Two slots in signature order: the Base64 text first, then def.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_base64String);
				__args [1] = new JniArgumentValue (native_def);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("base64StringToHexString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_base64String);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_def);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='base64ToString'and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("base64ToString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Base64ToString (string coded)
		{
			// Same pattern again: one Java string in, one out, converted back by GetString.
			var native_coded = global::Android.Runtime.JNIEnv.NewString (coded);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_coded);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("base64ToString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_coded);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='byteArrayContainsByteArray'and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("byteArrayContainsByteArray", "([B[B)Z", "")]
		public static unsafe bool ByteArrayContainsByteArray (byte[] haystack, byte[] needle)
		{
			// NewArray copies each managed array into a new Java byte array; the Java method works
			// on these copies, not on the caller's arrays.
			var native_haystack = global::Android.Runtime.JNIEnv.NewArray (haystack);
			var native_needle = global::Android.Runtime.JNIEnv.NewArray (needle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_haystack);
				__args [1] = new JniArgumentValue (native_needle);
				// The boolean comes back as a plain value, so there is no returned reference to
				// free.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("byteArrayContainsByteArray.([B[B)Z", __args);
				return __rm;
			} finally {
				// Each array passed in non-null is copied back from its Java copy, so any change
				// the Java method made shows in the caller's array, and then its local reference
				// is deleted; a null argument skips both steps.
				if (haystack != null) {        global::Android.Runtime.JNIEnv.CopyArray (native_haystack, haystack);        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_haystack);    }
				if (needle != null) {        global::Android.Runtime.JNIEnv.CopyArray (native_needle, needle);        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_needle);    }
				// KeepAlive keeps both managed arrays reachable until this point, after the native
				// call and the copy-back have finished with them.
				GC.KeepAlive (haystack);
				GC.KeepAlive (needle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='byteArrayToBase64'and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byteArrayToBase64", "([B)Ljava/lang/String;", "")]
		public static unsafe string? ByteArrayToBase64 (byte[] bytes)
		{
			// Same array-in pattern as ByteArrayContainsByteArray; the copy-back below still runs
			// even though the result is a string.
			var native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArrayToBase64.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {        global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);    }
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='byteArrayToBitmap'and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byteArrayToBitmap", "([B)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? ByteArrayToBitmap (byte[] bytes)
		{
			// The input array goes to Java as a copy, and the copy-back afterwards writes the Java
			// array's contents over the caller's array.
			var native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArrayToBitmap.([B)Landroid/graphics/Bitmap;", __args);
				// GetObject wraps the returned Java Bitmap in a managed Bitmap and takes over its
				// local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {        global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);    }
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='byteArrayToHexString'and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byteArrayToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string? ByteArrayToHexString (byte[] bytes)
		{
			// A byte[] argument makes a round trip: it is copied out to Java, converted there, and
			// copied back into the caller's array in the finally block, while the result string
			// arrives through GetString.
			var native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArrayToHexString.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {        global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);    }
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='byteArrayToString'and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byteArrayToString", "([B)Ljava/lang/String;", "")]
		public static unsafe string? ByteArrayToString (byte[] bytes)
		{
			// Same one-array, string-out pattern as ByteArrayToHexString, including the copy-back
			// into the caller's array.
			var native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArrayToString.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {        global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);    }
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='hexStringToByteArray'and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToByteArray (string s)
		{
			// The returned array is a fresh managed copy of the Java one, so changes to it by the
			// caller do not reach the Java side.
			var native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hexStringToByteArray.(Ljava/lang/String;)[B", __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='indexOfbyteArrayInByteArray'and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("indexOfbyteArrayInByteArray", "([B[B)I", "")]
		public static unsafe int IndexOfbyteArrayInByteArray (byte[] outerArray, byte[] smallerArray)
		{
			// Same two-array pattern as ByteArrayContainsByteArray; the int is returned as the
			// Java method produced it, with no conversion.
			var native_outerArray = global::Android.Runtime.JNIEnv.NewArray (outerArray);
			var native_smallerArray = global::Android.Runtime.JNIEnv.NewArray (smallerArray);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_outerArray);
				__args [1] = new JniArgumentValue (native_smallerArray);
				var __rm = _members.StaticMethods.InvokeInt32Method ("indexOfbyteArrayInByteArray.([B[B)I", __args);
				return __rm;
			} finally {
				// Copy-back and release run in argument order, and only for arrays that were
				// passed in non-null.
				if (outerArray != null) {        global::Android.Runtime.JNIEnv.CopyArray (native_outerArray, outerArray);        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outerArray);    }
				if (smallerArray != null) {        global::Android.Runtime.JNIEnv.CopyArray (native_smallerArray, smallerArray);        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_smallerArray);    }
				// Both managed arrays stay reachable until the native work and the copy-back are
				// done.
				GC.KeepAlive (outerArray);
				GC.KeepAlive (smallerArray);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='stringToBase64'and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToBase64", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? StringToBase64 (string str)
		{
			// One Java string in, one string out; the argument's local reference is deleted in
			// finally even if the call throws.
			var native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringToBase64.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.helpers']/class[@name='ByteUtils']/method[@name='stringToByteArray'and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] StringToByteArray (string str)
		{
			// The Java string argument is released in finally, and the returned byte array becomes
			// a new managed byte[] through GetArray.
			var native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringToByteArray.(Ljava/lang/String;)[B", __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

	}
}
