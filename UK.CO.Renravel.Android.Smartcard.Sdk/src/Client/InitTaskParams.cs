/*
 * Exposes a Java parameter object with six string fields to .NET. Each property reads or writes
 * the matching Java instance field by name and JNI type, and no value is cached on the .NET side,
 * so every get and set crosses JNI. Two constructors create the Java object from four or six
 * strings, passed in Java signature order: apiKey, appIdentifierName, appVersion, appFriendlyName,
 * then osVersion and deviceModel, which differs from the order the properties are declared in. The
 * static _members table supplies field access, constructor calls and the class reference to all of
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='InitTaskParams']"
	[Register ("uk/co/renravel/android/smartcard/sdk/client/InitTaskParams", DoNotGenerateAcw=true)]
	public class InitTaskParams : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='InitTaskParams']/field[@name='apiKey']"
		[Register ("apiKey")]
		public string ApiKey {
			get {
				// The field key is the field name plus its JNI type, so apiKey.Ljava/lang/String;
				// names the String field apiKey; the local reference returned is handed to
				// GetString with TransferLocalRef, which copies the text into a .NET string and
				// releases that reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("apiKey.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				// SetValue stores the new string in the Java field, which keeps its own hold on
				// it; the finally deletes only the temporary local reference, even if the store
				// throws.
				try { _members.InstanceFields.SetValue ("apiKey.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
				finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='InitTaskParams']/field[@name='appFriendlyName']"
		[Register ("appFriendlyName")]
		public string AppFriendlyName {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appFriendlyName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try { _members.InstanceFields.SetValue ("appFriendlyName.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
				finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='InitTaskParams']/field[@name='appIdentifierName']"
		[Register ("appIdentifierName")]
		public string AppIdentifierName {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appIdentifierName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Each set writes the Java field directly, so Java code holding the same object
				// sees the new value and the next get reads it back from Java.
				IntPtr native_value = JNIEnv.NewString (value);
				try { _members.InstanceFields.SetValue ("appIdentifierName.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
				finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='InitTaskParams']/field[@name='appVersion']"
		[Register ("appVersion")]
		public string AppVersion {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try { _members.InstanceFields.SetValue ("appVersion.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
				finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='InitTaskParams']/field[@name='deviceModel']"
		[Register ("deviceModel")]
		public string DeviceModel {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("deviceModel.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try { _members.InstanceFields.SetValue ("deviceModel.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
				finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='InitTaskParams']/field[@name='osVersion']"
		[Register ("osVersion")]
		public string OsVersion {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("osVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try { _members.InstanceFields.SetValue ("osVersion.Ljava/lang/String;", this, new JniObjectReference (native_value)); }
				finally { JNIEnv.DeleteLocalRef (native_value); }
			}
		}

		/// <summary>
		/// Java class of InitTaskParams itself, shared by all instances and owned by _members, so
		/// callers read it without releasing it.
		/// </summary>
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
		/// Wraps an existing Java object handle without calling any Java constructor.
		/// </summary>
		protected InitTaskParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='InitTaskParams']/constructor[@name='InitTaskParams' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe InitTaskParams (string apiKey, string appIdentifierName, string appVersion, string appFriendlyName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle; if one is already set by the time this body
			// runs, a Java object already exists for this peer, so creating another is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes a local Java string before the try; all four are deleted in
			// the finally once the constructor call is over.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_appIdentifierName = JNIEnv.NewString (appIdentifierName);
			IntPtr native_appVersion = JNIEnv.NewString (appVersion);
			IntPtr native_appFriendlyName = JNIEnv.NewString (appFriendlyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_apiKey);
				__args [1] = new JniArgumentValue (native_appIdentifierName);
				__args [2] = new JniArgumentValue (native_appVersion);
				__args [3] = new JniArgumentValue (native_appFriendlyName);
				// GetType() is passed so the Java instance is created for the actual runtime type,
				// which may be a subclass; SetHandle takes over the returned local reference
				// between the start and finish calls, so this peer owns the object by the time
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting these after the call is enough, because the Java constructor holds its
				// own references to any strings it keeps.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_appIdentifierName);
				JNIEnv.DeleteLocalRef (native_appVersion);
				JNIEnv.DeleteLocalRef (native_appFriendlyName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='InitTaskParams']/constructor[@name='InitTaskParams' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe InitTaskParams (string apiKey, string appIdentifierName, string appVersion, string appFriendlyName, string osVersion, string deviceModel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the four-string constructor when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_appIdentifierName = JNIEnv.NewString (appIdentifierName);
			IntPtr native_appVersion = JNIEnv.NewString (appVersion);
			IntPtr native_appFriendlyName = JNIEnv.NewString (appFriendlyName);
			IntPtr native_osVersion = JNIEnv.NewString (osVersion);
			IntPtr native_deviceModel = JNIEnv.NewString (deviceModel);
			try {
				// Six slots in signature order; positions 4 and 5 carry osVersion and deviceModel,
				// which the four-string constructor does not pass.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_apiKey);
				__args [1] = new JniArgumentValue (native_appIdentifierName);
				__args [2] = new JniArgumentValue (native_appVersion);
				__args [3] = new JniArgumentValue (native_appFriendlyName);
				__args [4] = new JniArgumentValue (native_osVersion);
				__args [5] = new JniArgumentValue (native_deviceModel);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_appIdentifierName);
				JNIEnv.DeleteLocalRef (native_appVersion);
				JNIEnv.DeleteLocalRef (native_appFriendlyName);
				JNIEnv.DeleteLocalRef (native_osVersion);
				JNIEnv.DeleteLocalRef (native_deviceModel);
			}
		}

		/// <summary>
		/// Binds the Java class name to this type; every field access, both constructors and the
		/// class reference go through this single static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/InitTaskParams", typeof (InitTaskParams));
	}
}
