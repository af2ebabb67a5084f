/*
 * Mirrors a Java enum as a sealed managed class whose instances are that enum's constants. Each
 * static property fetches one constant from a Java static field by name on every access and wraps
 * the returned local reference in a managed peer. ValueOf and Values forward to the enum's static
 * Java methods: one finds a constant by its exact Java name, the other returns every constant as a
 * managed array. All lookups resolve through the shared _members table keyed by the Java class
 * name.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Communication.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']"
	[global::Android.Runtime.Register("obmetro/android/smartcard/communication/api/SmartCardCommandType", DoNotGenerateAcw=true)]
	public sealed class SmartCardCommandType : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='AbortProcessing']"
		[Register ("AbortProcessing")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType AbortProcessing {
			get {
				// The static field is read on every access rather than cached, and
				// TransferLocalRef passes the local reference to GetObject so nothing is left to
				// delete.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("AbortProcessing.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='Authentication']"
		[Register ("Authentication")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType Authentication {
			get {
				// Here the property name matches the Java field name; the string passed to
				// GetObjectValue is that field name followed by a dot and the JNI type signature.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("Authentication.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='CardAccess']"
		[Register ("CardAccess")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType CardAccess {
			get {
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("CardAccess.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='Command_General']"
		[Register ("Command_General")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType CommandGeneral {
			get {
				// The Java field Command_General is exposed as CommandGeneral; ValueOf needs the
				// Java spelling, so ValueOf("Command_General") finds this constant and
				// ValueOf("CommandGeneral") does not.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("Command_General.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='Command_LaunchURL']"
		[Register ("Command_LaunchURL")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType CommandLaunchURL {
			get {
				// Same renaming as above: Command_LaunchURL becomes CommandLaunchURL, and the
				// matching lookup is ValueOf("Command_LaunchURL").
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("Command_LaunchURL.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='EndConversation']"
		[Register ("EndConversation")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType EndConversation {
			get {
				// EndConversation keeps its Java name unchanged, so both spellings agree for
				// ValueOf.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("EndConversation.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='Get_Skin']"
		[Register ("Get_Skin")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType GetSkin {
			get {
				// Get_Skin becomes GetSkin, which reads like a method name but is a static
				// property returning a constant.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("Get_Skin.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='Message_Error']"
		[Register ("Message_Error")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType MessageError {
			get {
				// Message_Error and Message_Info become MessageError and MessageInfo; underscores
				// are dropped and capitals kept.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("Message_Error.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='Message_Info']"
		[Register ("Message_Info")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType MessageInfo {
			get {
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("Message_Info.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='ProductionJobOK']"
		[Register ("ProductionJobOK")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType ProductionJobOK {
			get {
				// ProductionJobOK keeps its Java name, including the uppercase OK.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("ProductionJobOK.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='Progress_New']"
		[Register ("Progress_New")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType ProgressNew {
			get {
				// Progress_New becomes ProgressNew in managed code.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("Progress_New.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='Redirect']"
		[Register ("Redirect")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType Redirect {
			get {
				// Redirect and RedirectWithLock are separate constants, each read from its own
				// static field.
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("Redirect.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='RedirectWithLock']"
		[Register ("RedirectWithLock")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType RedirectWithLock {
			get {
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("RedirectWithLock.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/field[@name='Return_To_GateKeeper']"
		[Register ("Return_To_GateKeeper")]
		public static global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType ReturnToGateKeeper {
			get {
				// Return_To_GateKeeper becomes ReturnToGateKeeper, the most renamed constant;
				// ValueOf needs "Return_To_GateKeeper".
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (_members.StaticFields.GetObjectValue ("Return_To_GateKeeper.Lrpl/android/smartcard/communication/api/SmartCardCommandType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static member table for the Java enum class; every static field read and static method
		/// call in this class resolves its ids through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/communication/api/SmartCardCommandType", typeof (SmartCardCommandType));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the base class for instance-level JNI work on a constant.
		/// </summary>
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
		/// Internal, so code outside this assembly cannot construct new constants; wrappers are
		/// built from handles of existing Java objects.
		/// </summary>
		internal SmartCardCommandType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lrpl/android/smartcard/communication/api/SmartCardCommandType;", "")]
		public static unsafe global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType ValueOf (string p0)
		{
			// Java string for the name argument; the finally block deletes it whether valueOf
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches the exact Java constant name; an unknown name makes Java
				// throw IllegalArgumentException, which reaches the caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lrpl/android/smartcard/communication/api/SmartCardCommandType;", __args);
				return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.api']/enum[@name='SmartCardCommandType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lrpl/android/smartcard/communication/api/SmartCardCommandType;", "")]
		public static unsafe global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType[] Values ()
		{
			try {
				// Java's values() returns a new array of every constant in declaration order on
				// each call; GetArray converts it into a managed array of wrappers and releases
				// the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lrpl/android/smartcard/communication/api/SmartCardCommandType;", null);
				return (global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommandType));
			} finally {
			}
		}
	}
}
