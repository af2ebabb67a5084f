/*
 * Exposes a Java date-helper class to C# as static methods. Each method turns its arguments into
 * JNI values, calls the Java static method through the shared _members table, converts the result
 * back and releases any local references it created. _members is the one piece of state that every
 * member uses: it holds the Java class and finds methods by their name-plus-signature keys.
 * Instances can be created, but they have no members of their own; all conversions are static
 * calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common.Helpers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common.helpers']/class[@name='DateHelpers']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/common/helpers/DateHelpers", DoNotGenerateAcw=true)]
	public class DateHelpers : global::Java.Lang.Object
	{

		/// <summary>
		/// Binds this managed type to its Java class. Every call key passed to it must match a Java
		/// method name and JNI signature exactly, or the method cannot be found.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/common/helpers/DateHelpers", typeof (DateHelpers));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members rather than looked up on each call.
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
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base.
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
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the
		/// handle's reference.
		/// </summary>
		protected DateHelpers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DateHelpers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three steps run in this order: StartCreateInstance yields a local reference
				// to the new Java object, SetHandle attaches it with TransferLocalRef so this peer
				// owns it, and FinishCreateInstance completes construction against the attached
				// peer.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Passes the string and the flag as a JNI String and a boolean; what the flag changes is
		/// decided by the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("dateStringToDate", "(Ljava/lang/String;Z)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date DateStringToDate (string dateStr, bool setToEndOfDay)
		{
			// The Java copy of the string is a local reference, deleted in finally whether or not
			// the call throws.
			IntPtr native_dateStr = JNIEnv.NewString (dateStr);
			try {
				// Argument slots live on the stack only for this call; their count must equal the
				// number of parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_dateStr);
				__args [1] = new JniArgumentValue (setToEndOfDay);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("dateStringToDate.(Ljava/lang/String;Z)Ljava/util/Date;", __args);
				// TransferLocalRef hands the returned local reference to the Date wrapper, so it
				// is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateStr);
			}
		}

		[global::Android.Runtime.Register ("determineDateFormat", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string DetermineDateFormat (string dateString)
		{
			IntPtr native_dateString = JNIEnv.NewString (dateString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateString);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("determineDateFormat.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString builds the .NET string and takes ownership of the returned local
				// reference.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateString);
			}
		}

		[global::Android.Runtime.Register ("fromISO8601UTC", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date FromISO8601UTC (string dateStr)
		{
			IntPtr native_dateStr = JNIEnv.NewString (dateStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateStr);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("fromISO8601UTC.(Ljava/lang/String;)Ljava/util/Date;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateStr);
			}
		}

		[global::Android.Runtime.Register ("getDateString", "(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDateString (global::Java.Util.Date date, string format)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Date is passed by its existing handle, or by a zero handle for null. No new
				// reference is made, so only the format string needs deleting.
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [1] = new JniArgumentValue (native_format);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getDateString.(Ljava/util/Date;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				// Keeps the managed Date alive until the call returns, so its Java handle stays
				// valid while it is in use.
				GC.KeepAlive (date);
			}
		}

		/// <summary>
		/// Takes no string argument, so there is no local reference to free; only the Date is kept
		/// alive.
		/// </summary>
		[global::Android.Runtime.Register ("toISO8601UTC", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string ToISO8601UTC (global::Java.Util.Date date)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toISO8601UTC.(Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (date);
			}
		}

		/// <summary>
		/// Same pattern as DateStringToDate without the flag; what an unparseable string produces
		/// is decided by the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("tryParseDateStringToDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date TryParseDateStringToDate (string dateString)
		{
			IntPtr native_dateString = JNIEnv.NewString (dateString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateString);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("tryParseDateStringToDate.(Ljava/lang/String;)Ljava/util/Date;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateString);
			}
		}

	}
}
