using System;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Error_codes {

	/// <summary>
	/// These are the reader's status codes. MorphoOk is 0 and every other code is negative, from -1
	/// down to -110. No two codes share a value; -67, -76 to -92 and -100 to -109 are unused.
	/// MorphowarningWsqCompressionRatio is negative too, so checking only the sign treats that
	/// warning as a failure. The values are fixed C# constants and are never read from Java, so
	/// each one must be kept equal to the Java field named in its Register attribute. Constants are
	/// also copied into calling assemblies at compile time, so callers must be rebuilt to see a
	/// changed value.
	/// </summary>
	[global::Android.Runtime.Register ("syrovex/com/syrovex_shared/error_codes/ErrorCodes", DoNotGenerateAcw=true)]
	public class ErrorCodes : global::Java.Lang.Object {

		/// <summary>The constant value of the field CLASS_NOT_INSTANTIATED</summary>
		[global::Android.Runtime.Register ("CLASS_NOT_INSTANTIATED")]
		public const int ClassNotInstantiated = -98;
		/// <summary>The constant value of the field MORPHOERR_ADVANCED_SECURITY_LEVEL_MISMATCH</summary>
		[global::Android.Runtime.Register ("MORPHOERR_ADVANCED_SECURITY_LEVEL_MISMATCH")]
		public const int MorphoerrAdvancedSecurityLevelMismatch = -65;
		/// <summary>The constant value of the field MORPHOERR_ADVANCED_SECURITY_LEVEL_NOT_AVAILABLE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_ADVANCED_SECURITY_LEVEL_NOT_AVAILABLE")]
		public const int MorphoerrAdvancedSecurityLevelNotAvailable = -71;
		/// <summary>The constant value of the field MORPHOERR_ALREADY_ENROLLED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_ALREADY_ENROLLED")]
		public const int MorphoerrAlreadyEnrolled = -12;
		/// <summary>The constant value of the field MORPHOERR_BADPARAMETER</summary>
		[global::Android.Runtime.Register ("MORPHOERR_BADPARAMETER")]
		public const int MorphoerrBadparameter = -5;
		/// <summary>The constant value of the field MORPHOERR_BAD_COMPRESSION</summary>
		[global::Android.Runtime.Register ("MORPHOERR_BAD_COMPRESSION")]
		public const int MorphoerrBadCompression = -38;
		/// <summary>The constant value of the field MORPHOERR_BAD_FINAL_FINGER_PRINT_QUALITY</summary>
		[global::Android.Runtime.Register ("MORPHOERR_BAD_FINAL_FINGER_PRINT_QUALITY")]
		public const int MorphoerrBadFinalFingerPrintQuality = -66;
		/// <summary>The constant value of the field MORPHOERR_BASE_ALREADY_EXISTS</summary>
		[global::Android.Runtime.Register ("MORPHOERR_BASE_ALREADY_EXISTS")]
		public const int MorphoerrBaseAlreadyExists = -14;
		/// <summary>The constant value of the field MORPHOERR_BASE_NOT_FOUND</summary>
		[global::Android.Runtime.Register ("MORPHOERR_BASE_NOT_FOUND")]
		public const int MorphoerrBaseNotFound = -13;
		/// <summary>The constant value of the field MORPHOERR_CANT_GRAN_PERMISSION_USB</summary>
		[global::Android.Runtime.Register ("MORPHOERR_CANT_GRAN_PERMISSION_USB")]
		public const int MorphoerrCantGranPermissionUsb = -99;
		/// <summary>The constant value of the field MORPHOERR_CERTIF_INVALID</summary>
		[global::Android.Runtime.Register ("MORPHOERR_CERTIF_INVALID")]
		public const int MorphoerrCertifInvalid = -43;
		/// <summary>The constant value of the field MORPHOERR_CERTIF_UNKNOW</summary>
		[global::Android.Runtime.Register ("MORPHOERR_CERTIF_UNKNOW")]
		public const int MorphoerrCertifUnknow = -40;
		/// <summary>The constant value of the field MORPHOERR_CLOSE_COM</summary>
		[global::Android.Runtime.Register ("MORPHOERR_CLOSE_COM")]
		public const int MorphoerrCloseCom = -4;
		/// <summary>The constant value of the field MORPHOERR_CMDE_ABORTED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_CMDE_ABORTED")]
		public const int MorphoerrCmdeAborted = -26;
		/// <summary>The constant value of the field MORPHOERR_COM_NOT_OPEN</summary>
		[global::Android.Runtime.Register ("MORPHOERR_COM_NOT_OPEN")]
		public const int MorphoerrComNotOpen = -34;
		/// <summary>The constant value of the field MORPHOERR_CONNECT</summary>
		[global::Android.Runtime.Register ("MORPHOERR_CONNECT")]
		public const int MorphoerrConnect = -3;
		/// <summary>The constant value of the field MORPHOERR_CORRUPTED_CLASS</summary>
		[global::Android.Runtime.Register ("MORPHOERR_CORRUPTED_CLASS")]
		public const int MorphoerrCorruptedClass = -22;
		/// <summary>The constant value of the field MORPHOERR_DB_EMPTY</summary>
		[global::Android.Runtime.Register ("MORPHOERR_DB_EMPTY")]
		public const int MorphoerrDbEmpty = -11;
		/// <summary>The constant value of the field MORPHOERR_DB_FULL</summary>
		[global::Android.Runtime.Register ("MORPHOERR_DB_FULL")]
		public const int MorphoerrDbFull = -10;
		/// <summary>The constant value of the field MORPHOERR_DEVICE_LOCKED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_DEVICE_LOCKED")]
		public const int MorphoerrDeviceLocked = -57;
		/// <summary>The constant value of the field MORPHOERR_DEVICE_NOT_LOCK</summary>
		[global::Android.Runtime.Register ("MORPHOERR_DEVICE_NOT_LOCK")]
		public const int MorphoerrDeviceNotLock = -58;
		/// <summary>The constant value of the field MORPHOERR_ELT_ALREADY_PRESENT</summary>
		[global::Android.Runtime.Register ("MORPHOERR_ELT_ALREADY_PRESENT")]
		public const int MorphoerrEltAlreadyPresent = -35;
		/// <summary>The constant value of the field MORPHOERR_FFD</summary>
		[global::Android.Runtime.Register ("MORPHOERR_FFD")]
		public const int MorphoerrFfd = -46;
		/// <summary>The constant value of the field MORPHOERR_FFD_FINGER_MISPLACED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_FFD_FINGER_MISPLACED")]
		public const int MorphoerrFfdFingerMisplaced = -68;
		/// <summary>The constant value of the field MORPHOERR_FIELD_INVALID</summary>
		[global::Android.Runtime.Register ("MORPHOERR_FIELD_INVALID")]
		public const int MorphoerrFieldInvalid = -32;
		/// <summary>The constant value of the field MORPHOERR_FIELD_NOT_FOUND</summary>
		[global::Android.Runtime.Register ("MORPHOERR_FIELD_NOT_FOUND")]
		public const int MorphoerrFieldNotFound = -21;
		/// <summary>The constant value of the field MORPHOERR_FVP_FINGER_MISPLACED_OR_WITHDRAWN</summary>
		[global::Android.Runtime.Register ("MORPHOERR_FVP_FINGER_MISPLACED_OR_WITHDRAWN")]
		public const int MorphoerrFvpFingerMisplacedOrWithdrawn = -63;
		/// <summary>The constant value of the field MORPHOERR_FVP_MINUTIAE_SECURITY_MISMATCH</summary>
		[global::Android.Runtime.Register ("MORPHOERR_FVP_MINUTIAE_SECURITY_MISMATCH")]
		public const int MorphoerrFvpMinutiaeSecurityMismatch = -62;
		/// <summary>The constant value of the field MORPHOERR_INTEGER_INITIALIZATION</summary>
		[global::Android.Runtime.Register ("MORPHOERR_INTEGER_INITIALIZATION")]
		public const int MorphoerrIntegerInitialization = -94;
		/// <summary>The constant value of the field MORPHOERR_INTERNAL</summary>
		[global::Android.Runtime.Register ("MORPHOERR_INTERNAL")]
		public const int MorphoerrInternal = -1;
		/// <summary>The constant value of the field MORPHOERR_INVALID_CLASS</summary>
		[global::Android.Runtime.Register ("MORPHOERR_INVALID_CLASS")]
		public const int MorphoerrInvalidClass = -41;
		/// <summary>The constant value of the field MORPHOERR_INVALID_FINGER</summary>
		[global::Android.Runtime.Register ("MORPHOERR_INVALID_FINGER")]
		public const int MorphoerrInvalidFinger = -75;
		/// <summary>The constant value of the field MORPHOERR_INVALID_PK_FORMAT</summary>
		[global::Android.Runtime.Register ("MORPHOERR_INVALID_PK_FORMAT")]
		public const int MorphoerrInvalidPkFormat = -27;
		/// <summary>The constant value of the field MORPHOERR_INVALID_TEMPLATE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_INVALID_TEMPLATE")]
		public const int MorphoerrInvalidTemplate = -17;
		/// <summary>The constant value of the field MORPHOERR_INVALID_USER_DATA</summary>
		[global::Android.Runtime.Register ("MORPHOERR_INVALID_USER_DATA")]
		public const int MorphoerrInvalidUserData = -31;
		/// <summary>The constant value of the field MORPHOERR_INVALID_USER_ID</summary>
		[global::Android.Runtime.Register ("MORPHOERR_INVALID_USER_ID")]
		public const int MorphoerrInvalidUserId = -30;
		/// <summary>The constant value of the field MORPHOERR_KEY_NOT_FOUND</summary>
		[global::Android.Runtime.Register ("MORPHOERR_KEY_NOT_FOUND")]
		public const int MorphoerrKeyNotFound = -69;
		/// <summary>The constant value of the field MORPHOERR_LICENSE_MISSING</summary>
		[global::Android.Runtime.Register ("MORPHOERR_LICENSE_MISSING")]
		public const int MorphoerrLicenseMissing = -64;
		/// <summary>The constant value of the field MORPHOERR_LONG_INITIALIZATION</summary>
		[global::Android.Runtime.Register ("MORPHOERR_LONG_INITIALIZATION")]
		public const int MorphoerrLongInitialization = -93;
		/// <summary>The constant value of the field MORPHOERR_MEMORY_DEVICE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_MEMORY_DEVICE")]
		public const int MorphoerrMemoryDevice = -7;
		/// <summary>The constant value of the field MORPHOERR_MEMORY_PC</summary>
		[global::Android.Runtime.Register ("MORPHOERR_MEMORY_PC")]
		public const int MorphoerrMemoryPc = -6;
		/// <summary>The constant value of the field MORPHOERR_MIXED_TEMPLATE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_MIXED_TEMPLATE")]
		public const int MorphoerrMixedTemplate = -25;
		/// <summary>The constant value of the field MORPHOERR_MOIST_FINGER</summary>
		[global::Android.Runtime.Register ("MORPHOERR_MOIST_FINGER")]
		public const int MorphoerrMoistFinger = -47;
		/// <summary>The constant value of the field MORPHOERR_MOVED_FINGER</summary>
		[global::Android.Runtime.Register ("MORPHOERR_MOVED_FINGER")]
		public const int MorphoerrMovedFinger = -73;
		/// <summary>The constant value of the field MORPHOERR_NOCALLTO_DBQUERRYFIRST</summary>
		[global::Android.Runtime.Register ("MORPHOERR_NOCALLTO_DBQUERRYFIRST")]
		public const int MorphoerrNocalltoDbquerryfirst = -36;
		/// <summary>The constant value of the field MORPHOERR_NOT_IMPLEMENTED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_NOT_IMPLEMENTED")]
		public const int MorphoerrNotImplemented = -18;
		/// <summary>The constant value of the field MORPHOERR_NO_ASSOCIATED_DB</summary>
		[global::Android.Runtime.Register ("MORPHOERR_NO_ASSOCIATED_DB")]
		public const int MorphoerrNoAssociatedDb = -15;
		/// <summary>The constant value of the field MORPHOERR_NO_ASSOCIATED_DEVICE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_NO_ASSOCIATED_DEVICE")]
		public const int MorphoerrNoAssociatedDevice = -16;
		/// <summary>The constant value of the field MORPHOERR_NO_HIT</summary>
		[global::Android.Runtime.Register ("MORPHOERR_NO_HIT")]
		public const int MorphoerrNoHit = -8;
		/// <summary>The constant value of the field MORPHOERR_NO_MORE_OTP</summary>
		[global::Android.Runtime.Register ("MORPHOERR_NO_MORE_OTP")]
		public const int MorphoerrNoMoreOtp = -54;
		/// <summary>The constant value of the field MORPHOERR_NO_REGISTERED_TEMPLATE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_NO_REGISTERED_TEMPLATE")]
		public const int MorphoerrNoRegisteredTemplate = -20;
		/// <summary>The constant value of the field MORPHOERR_NO_SERVER</summary>
		[global::Android.Runtime.Register ("MORPHOERR_NO_SERVER")]
		public const int MorphoerrNoServer = -48;
		/// <summary>The constant value of the field MORPHOERR_OTP_ENROLL_FAILED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_ENROLL_FAILED")]
		public const int MorphoerrOtpEnrollFailed = -52;
		/// <summary>The constant value of the field MORPHOERR_OTP_ENROLL_NEEDED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_ENROLL_NEEDED")]
		public const int MorphoerrOtpEnrollNeeded = -56;
		/// <summary>The constant value of the field MORPHOERR_OTP_IDENT_FAILED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_IDENT_FAILED")]
		public const int MorphoerrOtpIdentFailed = -53;
		/// <summary>The constant value of the field MORPHOERR_OTP_LOCK_ENROLL</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_LOCK_ENROLL")]
		public const int MorphoerrOtpLockEnroll = -61;
		/// <summary>The constant value of the field MORPHOERR_OTP_LOCK_GEN_OTP</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_LOCK_GEN_OTP")]
		public const int MorphoerrOtpLockGenOtp = -59;
		/// <summary>The constant value of the field MORPHOERR_OTP_LOCK_SET_PARAM</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_LOCK_SET_PARAM")]
		public const int MorphoerrOtpLockSetParam = -60;
		/// <summary>The constant value of the field MORPHOERR_OTP_NOT_INITIALIZED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_NOT_INITIALIZED")]
		public const int MorphoerrOtpNotInitialized = -49;
		/// <summary>The constant value of the field MORPHOERR_OTP_NO_HIT</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_NO_HIT")]
		public const int MorphoerrOtpNoHit = -55;
		/// <summary>The constant value of the field MORPHOERR_OTP_PIN_NEEDED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_PIN_NEEDED")]
		public const int MorphoerrOtpPinNeeded = -50;
		/// <summary>The constant value of the field MORPHOERR_OTP_REENROLL_NOT_ALLOWED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OTP_REENROLL_NOT_ALLOWED")]
		public const int MorphoerrOtpReenrollNotAllowed = -51;
		/// <summary>The constant value of the field MORPHOERR_OUT_OF_FIELD</summary>
		[global::Android.Runtime.Register ("MORPHOERR_OUT_OF_FIELD")]
		public const int MorphoerrOutOfField = -29;
		/// <summary>The constant value of the field MORPHOERR_PROTOCOLE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_PROTOCOLE")]
		public const int MorphoerrProtocole = -2;
		/// <summary>The constant value of the field MORPHOERR_RESUME_CONNEXION</summary>
		[global::Android.Runtime.Register ("MORPHOERR_RESUME_CONNEXION")]
		public const int MorphoerrResumeConnexion = -95;
		/// <summary>The constant value of the field MORPHOERR_RESUME_CONNEXION_ALREADY_STARTED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_RESUME_CONNEXION_ALREADY_STARTED")]
		public const int MorphoerrResumeConnexionAlreadyStarted = -96;
		/// <summary>The constant value of the field MORPHOERR_SAME_FINGER</summary>
		[global::Android.Runtime.Register ("MORPHOERR_SAME_FINGER")]
		public const int MorphoerrSameFinger = -28;
		/// <summary>The constant value of the field MORPHOERR_SATURATED_FINGER</summary>
		[global::Android.Runtime.Register ("MORPHOERR_SATURATED_FINGER")]
		public const int MorphoerrSaturatedFinger = -74;
		/// <summary>The constant value of the field MORPHOERR_SECU</summary>
		[global::Android.Runtime.Register ("MORPHOERR_SECU")]
		public const int MorphoerrSecu = -39;
		/// <summary>The constant value of the field MORPHOERR_SIGNER_ID</summary>
		[global::Android.Runtime.Register ("MORPHOERR_SIGNER_ID")]
		public const int MorphoerrSignerId = -44;
		/// <summary>The constant value of the field MORPHOERR_SIGNER_ID_INVALID</summary>
		[global::Android.Runtime.Register ("MORPHOERR_SIGNER_ID_INVALID")]
		public const int MorphoerrSignerIdInvalid = -45;
		/// <summary>The constant value of the field MORPHOERR_STATUS</summary>
		[global::Android.Runtime.Register ("MORPHOERR_STATUS")]
		public const int MorphoerrStatus = -9;
		/// <summary>The constant value of the field MORPHOERR_SVC_LOST_DEVICE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_SVC_LOST_DEVICE")]
		public const int MorphoerrSvcLostDevice = -110;
		/// <summary>The constant value of the field MORPHOERR_TIMEOUT</summary>
		[global::Android.Runtime.Register ("MORPHOERR_TIMEOUT")]
		public const int MorphoerrTimeout = -19;
		/// <summary>The constant value of the field MORPHOERR_TO_MANY_FIELD</summary>
		[global::Android.Runtime.Register ("MORPHOERR_TO_MANY_FIELD")]
		public const int MorphoerrToManyField = -24;
		/// <summary>The constant value of the field MORPHOERR_TO_MANY_TEMPLATE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_TO_MANY_TEMPLATE")]
		public const int MorphoerrToManyTemplate = -23;
		/// <summary>The constant value of the field MORPHOERR_UNAVAILABLE</summary>
		[global::Android.Runtime.Register ("MORPHOERR_UNAVAILABLE")]
		public const int MorphoerrUnavailable = -72;
		/// <summary>The constant value of the field MORPHOERR_USB_DEVICE_NAME_UNKNOWN</summary>
		[global::Android.Runtime.Register ("MORPHOERR_USB_DEVICE_NAME_UNKNOWN")]
		public const int MorphoerrUsbDeviceNameUnknown = -42;
		/// <summary>The constant value of the field MORPHOERR_USB_PERMISSION_DENIED</summary>
		[global::Android.Runtime.Register ("MORPHOERR_USB_PERMISSION_DENIED")]
		public const int MorphoerrUsbPermissionDenied = -97;
		/// <summary>The constant value of the field MORPHOERR_USER</summary>
		[global::Android.Runtime.Register ("MORPHOERR_USER")]
		public const int MorphoerrUser = -37;
		/// <summary>The constant value of the field MORPHOERR_USER_NOT_FOUND</summary>
		[global::Android.Runtime.Register ("MORPHOERR_USER_NOT_FOUND")]
		public const int MorphoerrUserNotFound = -33;
		/// <summary>The constant value of the field MORPHOWARNING_WSQ_COMPRESSION_RATIO</summary>
		[global::Android.Runtime.Register ("MORPHOWARNING_WSQ_COMPRESSION_RATIO")]
		public const int MorphowarningWsqCompressionRatio = -70;
		/// <summary>The constant value of the field MORPHO_OK</summary>
		[global::Android.Runtime.Register ("MORPHO_OK")]
		public const int MorphoOk = 0;

		/// <summary>
		/// The new modifier hides the inherited class_ref, so binding code gets this class's JNI
		/// class and not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members, so inherited binding code invokes Java methods through this
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the binding runtime tell this exact type apart from
		/// managed subclasses when it dispatches calls.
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
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// decides whether the wrapper takes over that reference.
		/// </summary>
		protected ErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This path must match the Java class exactly. Every member of this binding resolves its
		/// JNI class and method IDs through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/error_codes/ErrorCodes", typeof (ErrorCodes));

		// Metadata.xml XPath method reference: path="/api/package[@name='syrovex.com.syrovex_shared.error_codes']/class[@name='ErrorCodes']/method[@name='IntegrerInitializationValueOf' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("IntegrerInitializationValueOf", "(Ljava/lang/Integer;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean IntegrerInitializationValueOf (global::Java.Lang.Integer integer)
		{
			// The id is the method name, a dot, then the JNI signature. It must match the Java
			// method exactly, including the name as spelled there, or the lookup fails when the
			// method is called.
			const string __id = "IntegrerInitializationValueOf.(Ljava/lang/Integer;)Ljava/lang/Boolean;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Integer is sent as a JNI null reference instead of failing on the managed
				// side.
				__args [0] = new JniArgumentValue ((integer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) integer).Handle);
				// Calls the static Java method. An exception thrown on the Java side surfaces as a
				// managed exception, and the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the wrapper own the returned local reference, so it is
				// released after wrapping. A null Java result comes back as null, so callers must
				// check before reading the value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Integer wrapper reachable until the Java call returns. Without this,
				// the GC could collect it and release its handle while Java still reads the
				// argument.
				global::System.GC.KeepAlive (integer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='syrovex.com.syrovex_shared.error_codes']/class[@name='ErrorCodes']/method[@name='LongInitializationValueOf' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("LongInitializationValueOf", "(Ljava/lang/Long;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean LongInitializationValueOf (global::Java.Lang.Long longValue)
		{
			// This method follows the same pattern as IntegrerInitializationValueOf, with a Long
			// argument. The id must match the Java signature.
			const string __id = "LongInitializationValueOf.(Ljava/lang/Long;)Ljava/lang/Boolean;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As above, a null Long becomes a JNI null reference.
				__args [0] = new JniArgumentValue ((longValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) longValue).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps longValue reachable until the Java call has returned, for the same reason
				// as above.
				global::System.GC.KeepAlive (longValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='syrovex.com.syrovex_shared.error_codes']/class[@name='ErrorCodes']/method[@name='getError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getError", "(II)Ljava/lang/String;", "")]
		public static unsafe string GetError (int codeError, int internalError)
		{
			// There is no try/finally here because both arguments are plain ints, so there is no
			// managed wrapper to keep alive.
			const string __id = "getError.(II)Ljava/lang/String;";
			// Fill the two slots in Java parameter order: codeError first, internalError second.
			// Both are int, so swapping them still matches the (II) signature and nothing would
			// catch the mistake.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (codeError);
			__args [1] = new JniArgumentValue (internalError);
			// Both ints go to Java unchanged. Any pair is accepted here, whether or not it appears
			// in the table above.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Converts the returned Java string and releases its local reference. A null Java
			// string comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
