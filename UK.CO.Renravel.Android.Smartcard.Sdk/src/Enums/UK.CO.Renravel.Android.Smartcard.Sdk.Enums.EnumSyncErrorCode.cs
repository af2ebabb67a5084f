/*
 * Wraps the Java enum enumSyncErrorCode for C#, exposing each of its constants as a static
 * property and its static valueOf and values methods as ValueOf and Values. Each property fetches
 * its Java static field through the shared _members table on every read, and hands the local
 * reference to GetObject, which owns and releases it. ValueOf frees the Java string it creates in
 * a finally block, and Values turns the returned Java array into a managed one. Field names, JNI
 * descriptors and the class path must match the Java type exactly, because they are checked only
 * at run time.
 */
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncErrorCode']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode", DoNotGenerateAcw = true)]
	public sealed class EnumSyncErrorCode : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncErrorCode']/field[@name='CLIENT_ERROR']"
		[global::Android.Runtime.Register("CLIENT_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode ClientError {
			// The key
			// "CLIENT_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;" is the
			// field name, a dot, then the field's type descriptor, and both halves must match the
			// Java field.
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode>(_members.StaticFields.GetObjectValue ("CLIENT_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncErrorCode']/field[@name='INTERNAL_ERROR']"
		[global::Android.Runtime.Register("INTERNAL_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode InternalError {
			get {
				// This INTERNAL_ERROR belongs to enumSyncErrorCode. It shares a name with a
				// constant of enumSmartcardClientErrorType but is a different object of a
				// different Java type.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode>(_members.StaticFields.GetObjectValue ("INTERNAL_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncErrorCode']/field[@name='OFFLINE']"
		[global::Android.Runtime.Register("OFFLINE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode Offline {
			get {
				// Each read performs a new JNI field read; the result is not stored in this class.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode>(_members.StaticFields.GetObjectValue ("OFFLINE.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncErrorCode']/field[@name='SERVER_ERROR']"
		[global::Android.Runtime.Register("SERVER_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode ServerError {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode>(_members.StaticFields.GetObjectValue ("SERVER_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncErrorCode']/field[@name='SERVER_UNAVAILABLE']"
		[global::Android.Runtime.Register("SERVER_UNAVAILABLE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode ServerUnavailable {
			get {
				// SERVER_UNAVAILABLE is read like the other constants; a wrong name in the key
				// fails only when the property is read, not at build time.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode>(_members.StaticFields.GetObjectValue ("SERVER_UNAVAILABLE.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncErrorCode']/field[@name='UNAUTHORISED']"
		[global::Android.Runtime.Register("UNAUTHORISED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode Unauthorised {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode>(_members.StaticFields.GetObjectValue ("UNAUTHORISED.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides any inherited class_ref with the jclass handle of enumSyncErrorCode held by
		/// _members.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type from the JNI class path and the managed type, then shared by every
		/// lookup in this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:AvoidStaticMembersInGenericType", Justification = "We do this only for the JniPeerMembers property which is shared.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode", typeof (EnumSyncErrorCode));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;	}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Points the base class at enumSyncErrorCode's own Java class rather than a parent
			// type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java reference it already holds; it is internal, so new
		/// constants cannot be created from outside the assembly.
		/// </summary>
		internal EnumSyncErrorCode (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode ValueOf (string name)
		{
			// The Java string made here is a local reference owned by this method, and the finally
			// block deletes it even if valueOf throws.
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's valueOf wants the exact constant name, for example "SERVER_ERROR" rather
				// than "ServerError", and throws for a name that matches no constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncErrorCode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode[] Values ()
		{
			const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Values returns a managed array built from the fresh Java array; TransferLocalRef
				// releases the Java array reference once it is converted.
				return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode));
			} finally {
			}
		}
	}
}
