/*
 * Wraps the Java enum enumSyncOption for C#. NoSync, Sync and SyncOnly each read their Java static
 * field through the shared _members table on every access, and wrap the result with GetObject.
 * ValueOf and Values call the Java enum's static valueOf and values methods and manage the JNI
 * references around those calls. Lookup keys and the class path must match the Java type, since
 * they are resolved only at run time.
 */
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncOption']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/enums/enumSyncOption", DoNotGenerateAcw = true)]
	public sealed class EnumSyncOption : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncOption']/field[@name='NO_SYNC']"
		[global::Android.Runtime.Register("NO_SYNC")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption NoSync {
			// "NO_SYNC.L...enumSyncOption;" splits into the field name NO_SYNC and the enum's own
			// type descriptor; GetObject then takes ownership of the returned local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption>(_members.StaticFields.GetObjectValue ("NO_SYNC.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncOption;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncOption']/field[@name='SYNC']"
		[global::Android.Runtime.Register("SYNC")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption Sync {
			get {
				// SYNC and SYNC_ONLY are separate fields; keep the key for each property pointing
				// at its own Java name.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption>(_members.StaticFields.GetObjectValue ("SYNC.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncOption;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSyncOption']/field[@name='SYNC_ONLY']"
		[global::Android.Runtime.Register("SYNC_ONLY")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption SyncOnly {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption>(_members.StaticFields.GetObjectValue ("SYNC_ONLY.Luk/co/renravel/android/smartcard/sdk/enums/enumSyncOption;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides any inherited class_ref with enumSyncOption's own jclass handle from _members.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The one lookup table for this type; its class path string must equal the Java class name
		/// for any field or method here to resolve.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:AvoidStaticMembersInGenericType", Justification = "We do this only for the JniPeerMembers property which is shared.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumSyncOption", typeof (EnumSyncOption));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumSyncOption;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption ValueOf (string name)
		{
			// This method owns the local Java string and deletes it in the finally block, whether
			// or not valueOf succeeds.
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumSyncOption;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's valueOf matches names exactly, so "SYNC_ONLY" succeeds while "SyncOnly"
				// makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumSyncOption;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption[] Values ()
		{
			const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumSyncOption;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array is converted into a new managed array, and TransferLocalRef lets
				// the conversion release the Java reference.
				return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncOption));
			} finally {
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the shared _members table, so its lookups run against
			// enumSyncOption.
			get { return _members;	}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is EnumSyncOption, the type recorded when _members was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as GetObject, creates wrappers; the
		/// transfer flag says whether the wrapper owns the given reference.
		/// </summary>
		internal EnumSyncOption (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
