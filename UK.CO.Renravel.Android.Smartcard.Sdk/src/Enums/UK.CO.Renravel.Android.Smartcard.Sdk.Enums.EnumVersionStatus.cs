/*
 * Wraps the Java enum enumVersionStatus for C# through JNI. MustUpgrade, Ok and ShouldUpgrade each
 * read their Java static field on every access through the shared _members table, and wrap the
 * returned local reference with GetObject. ValueOf passes a name to Java's static valueOf and
 * frees the temporary Java string afterwards. Values copies the Java constants into a managed
 * array. All keys must match the Java field and method names and descriptors exactly, since
 * mismatches surface only at run time.
 */
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumVersionStatus']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus", DoNotGenerateAcw = true)]
	public sealed class EnumVersionStatus : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumVersionStatus']/field[@name='MUST_UPGRADE']"
		[global::Android.Runtime.Register("MUST_UPGRADE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus MustUpgrade {
			get {
				// The key splits into MUST_UPGRADE and the enum's own descriptor, because Java
				// enum constants are static fields of the enum type.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus>(_members.StaticFields.GetObjectValue ("MUST_UPGRADE.Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumVersionStatus']/field[@name='OK']"
		[global::Android.Runtime.Register("OK")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus Ok {
			get {
				// The field name here is just OK in capitals; the C# property Ok is spelt
				// differently, and only the key string reaches JNI.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus>(_members.StaticFields.GetObjectValue ("OK.Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumVersionStatus']/field[@name='SHOULD_UPGRADE']"
		[global::Android.Runtime.Register("SHOULD_UPGRADE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus ShouldUpgrade {
			get {
				// Each read of SHOULD_UPGRADE performs a fresh JNI field read; the result is not
				// cached in this class.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus>(_members.StaticFields.GetObjectValue ("SHOULD_UPGRADE.Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides any inherited class_ref with enumVersionStatus's own jclass handle.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type and shared by every property and method here; its path string ties
		/// the wrapper to the Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:AvoidStaticMembersInGenericType", Justification = "We do this only for the JniPeerMembers property which is shared.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus", typeof (EnumVersionStatus));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus ValueOf (string name)
		{
			// Creates a local Java string that this method owns; the finally block deletes it on
			// both the success and the exception path.
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's valueOf needs the exact constant name, for example "MUST_UPGRADE" and not
				// "MustUpgrade", and throws when no constant matches.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus[] Values ()
		{
			const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumVersionStatus;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The new Java array is turned into a managed array of wrappers, and
				// TransferLocalRef releases the Java array reference.
				return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumVersionStatus));
			} finally {
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared _members table so the base class resolves members against
			// enumVersionStatus.
			get { return _members;	}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Reports enumVersionStatus's own Java class, not a parent, to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so wrappers are created only by the runtime from existing Java references; the
		/// transfer flag decides who releases the reference.
		/// </summary>
		internal EnumVersionStatus (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
