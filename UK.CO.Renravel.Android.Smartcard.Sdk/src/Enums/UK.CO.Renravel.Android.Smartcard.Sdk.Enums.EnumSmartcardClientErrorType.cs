/*
 * Wraps the Java enum enumSmartcardClientErrorType so C# code can read its constants and call its
 * static valueOf and values methods through JNI. Each static property reads its Java static field
 * on every access and passes the returned local reference to Java.Lang.Object.GetObject, which
 * takes ownership of it and returns the managed wrapper. All field and method lookups go through
 * the single _members table, which is bound to the Java class name. That name, the descriptors in
 * the lookup strings and the Register attributes must therefore match the Java class exactly, or
 * lookups fail at run time. Instances are made only through the internal handle constructor.
 */
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType", DoNotGenerateAcw = true)]
	public sealed class EnumSmartcardClientErrorType : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='INIT_APP_VERSION_IS_OUT_OF_DATE']"
		[global::Android.Runtime.Register("INIT_APP_VERSION_IS_OUT_OF_DATE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType InitAppVersionIsOutOfDate {
			// Nothing is cached here: each read of this property does a fresh JNI static field
			// read, so a caller that reads it in a tight loop pays that cost every time.
			get {
				// The lookup key is the field name, a dot, then the JNI descriptor of the field's
				// type. Here it splits into INIT_APP_VERSION_IS_OUT_OF_DATE and
				// Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType; and
				// both parts must match the Java field.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("INIT_APP_VERSION_IS_OUT_OF_DATE.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='INTERNAL_ERROR']"
		[global::Android.Runtime.Register("INTERNAL_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType InternalError {
			get {
				// TransferLocalRef tells GetObject that the local reference from GetObjectValue is
				// now its to release, so no DeleteLocalRef follows. ValueOf is different: there
				// the argument string is freed by hand.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("INTERNAL_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='MISSING_OR_BAD_PARAMETERS']"
		[global::Android.Runtime.Register("MISSING_OR_BAD_PARAMETERS")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType MissingOrBadParameters {
			get {
				// Only the string reaches JNI, so this C# property can be renamed freely. The
				// MISSING_OR_BAD_PARAMETERS part of the key and the Register attribute above must
				// keep the Java field name.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("MISSING_OR_BAD_PARAMETERS.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='OFFLINE']"
		[global::Android.Runtime.Register("OFFLINE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType Offline {
			get {
				// The descriptor after OFFLINE names this class's own Java type, because each
				// constant of a Java enum is a static field of the enum type itself.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("OFFLINE.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='QR_CODE_ALREADY_READ']"
		[global::Android.Runtime.Register("QR_CODE_ALREADY_READ")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType QrCodeAlreadyRead {
			get {
				// A misspelt field name in this key compiles without complaint and fails only when
				// the property is read, with the Java lookup error raised through JNI.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("QR_CODE_ALREADY_READ.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='QR_CODE_SCHEME_CONFIGURATION_ERROR']"
		[global::Android.Runtime.Register("QR_CODE_SCHEME_CONFIGURATION_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType QrCodeSchemeConfigurationError {
			// There is no setter because a Java enum constant is a final static field; the wrapper
			// can only read it.
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("QR_CODE_SCHEME_CONFIGURATION_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='QR_CODE_UNKNOWN']"
		[global::Android.Runtime.Register("QR_CODE_UNKNOWN")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType QrCodeUnknown {
			get {
				// The field always holds the one Java instance of the QR_CODE_UNKNOWN constant, so
				// every read wraps the same Java object.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("QR_CODE_UNKNOWN.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='QR_CODE_UNKNOWN_SCHEME']"
		[global::Android.Runtime.Register("QR_CODE_UNKNOWN_SCHEME")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType QrCodeUnknownScheme {
			get {
				// GetObjectValue yields a JNI object reference, and only its Handle is passed on;
				// ownership of that handle moves to GetObject through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("QR_CODE_UNKNOWN_SCHEME.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='READ_CARD_ERROR']"
		[global::Android.Runtime.Register("READ_CARD_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType ReadCardError {
			get {
				// The C# name is a PascalCase form of READ_CARD_ERROR. The two are tied only by
				// this key string and the Register attribute, not by any rule the code checks.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("READ_CARD_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='READ_CARD_NOT_SUPPORTED']"
		[global::Android.Runtime.Register("READ_CARD_NOT_SUPPORTED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType ReadCardNotSupported {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("READ_CARD_NOT_SUPPORTED.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='READ_CARD_SCHEME_CONFIGURATION_ERROR']"
		[global::Android.Runtime.Register("READ_CARD_SCHEME_CONFIGURATION_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType ReadCardSchemeConfigurationError {
			get {
				// READ_CARD_SCHEME_CONFIGURATION_ERROR and the similarly named SCHEME_CONFIG_ERROR
				// and QR_CODE_SCHEME_CONFIGURATION_ERROR are separate Java fields; each property
				// reads only the one named in its own key.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("READ_CARD_SCHEME_CONFIGURATION_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='READ_CARD_UNKNOWN_CARD']"
		[global::Android.Runtime.Register("READ_CARD_UNKNOWN_CARD")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType ReadCardUnknownCard {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("READ_CARD_UNKNOWN_CARD.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='READ_CARD_UNKNOWN_SCHEME']"
		[global::Android.Runtime.Register("READ_CARD_UNKNOWN_SCHEME")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType ReadCardUnknownScheme {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("READ_CARD_UNKNOWN_SCHEME.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='RENDER_CARD_DATA_INCOMPLETE']"
		[global::Android.Runtime.Register("RENDER_CARD_DATA_INCOMPLETE")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType RenderCardDataIncomplete {
			get {
				// The key must carry the Java name RENDER_CARD_DATA_INCOMPLETE, not the C# name
				// RenderCardDataIncomplete; JNI field names are case-sensitive.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("RENDER_CARD_DATA_INCOMPLETE.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='SCHEME_CONFIG_ERROR']"
		[global::Android.Runtime.Register("SCHEME_CONFIG_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType SchemeConfigError {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("SCHEME_CONFIG_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='SDK_NOT_INITIALISED']"
		[global::Android.Runtime.Register("SDK_NOT_INITIALISED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType SdkNotInitialised {
			get {
				// SDK_NOT_INITIALISED is spelt with an s in the Java field, and the key has to
				// keep that exact spelling.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("SDK_NOT_INITIALISED.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='SERVER_ERROR']"
		[global::Android.Runtime.Register("SERVER_ERROR")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType ServerError {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("SERVER_ERROR.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='SERVER_TIMEOUT']"
		[global::Android.Runtime.Register("SERVER_TIMEOUT")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType ServerTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("SERVER_TIMEOUT.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/field[@name='UNAUTHORISED']"
		[global::Android.Runtime.Register("UNAUTHORISED")]
		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType Unauthorised {
			get {
				// The last constant follows the same read-and-wrap pattern; a new Java constant
				// only becomes visible here once a matching property with its own key is added.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType>(_members.StaticFields.GetObjectValue ("UNAUTHORISED.Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides any inherited class_ref with this enum's own JNI class handle, taken from
		/// _members, so code in this assembly that needs the jclass gets this Java type and not
		/// java.lang.Enum.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name and to the managed type. Being
		/// static readonly, it is built once per type and shared by every property and method here,
		/// so the class name string must match the Java package path exactly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:AvoidStaticMembersInGenericType", Justification = "We do this only for the JniPeerMembers property which is shared.")]
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType", typeof (EnumSmartcardClientErrorType));

		/// <summary>
		/// Hands the shared _members table to the base Java.Lang.Object code, so member resolution
		/// there uses this enum's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;	}
		}

		/// <summary>
		/// Together with ThresholdType, this gives the base class enumSmartcardClientErrorType, and
		/// not java.lang.Enum, as the Java class this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is EnumSmartcardClientErrorType, because that type was passed when _members was
			// built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference, for example when GetObject
		/// receives a handle from a property above. Because it is internal, code outside the
		/// assembly cannot create new constants. The transfer flag says whether the wrapper takes
		/// over the reference.
		/// </summary>
		internal EnumSmartcardClientErrorType (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType ValueOf (string name)
		{
			// NewString makes a Java string as a local reference that this method owns. That is
			// why the finally block deletes it on both the normal return and the exception path.
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// The id is the method name plus its JNI signature: one java.lang.String in, this enum
			// type out. It must match Java's static valueOf exactly.
			const string __id = "valueOf.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;";
			try {
				// stackalloc keeps the single JNI argument on the stack, which is why the method
				// is unsafe. The buffer length must equal the parameter count in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's valueOf matches the name exactly, case included, so "OFFLINE" works but
				// "Offline", the C# property name, does not. A name that matches no constant makes
				// Java throw, and that exception surfaces from this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result reference goes to GetObject with TransferLocalRef, so the wrapper
				// releases it, not the finally block.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.enums']/enum[@name='enumSmartcardClientErrorType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType[] Values ()
		{
			const string __id = "values.()[Luk/co/renravel/android/smartcard/sdk/enums/enumSmartcardClientErrorType;";
			try {
				// values takes no arguments, so null is passed instead of an argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values returns a new array holding every constant. GetArray converts it
				// into a managed array of wrappers and releases the Java array reference through
				// TransferLocalRef, so changes to the returned array stay on the managed side.
				return (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSmartcardClientErrorType));
			} finally {
			}
		}
	}
}
