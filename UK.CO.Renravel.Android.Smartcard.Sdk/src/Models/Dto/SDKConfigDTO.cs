using System;

using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO", DoNotGenerateAcw=true)]
	public class SDKConfigDTO : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='appIdentifierName']"
		[Register ("appIdentifierName")]
		public string AppIdentifierName {
			get {
				// GetString converts the Java string into a .NET string. TransferLocalRef lets it
				// release the local reference that the field read produced.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appIdentifierName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string from the managed value. After SetValue the field
				// holds its own reference, so deleting the local one in finally only frees this
				// call's slot in the JNI local-reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("appIdentifierName.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='applicationId']"
		[Register ("applicationId")]
		public string ApplicationId {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("applicationId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("applicationId.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='clientApiKey']"
		[Register ("clientApiKey")]
		public string ClientApiKey {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("clientApiKey.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("clientApiKey.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='deviceModel']"
		[Register ("deviceModel")]
		public string DeviceModel {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("deviceModel.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("deviceModel.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='friendlyName']"
		[Register ("friendlyName")]
		public string FriendlyName {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("friendlyName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("friendlyName.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='hardwareId']"
		[Register ("hardwareId")]
		public string HardwareId {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("hardwareId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("hardwareId.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='lastServerConnectOfflineMaxDays']"
		[Register ("lastServerConnectOfflineMaxDays")]
		public int LastServerConnectOfflineMaxDays {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("lastServerConnectOfflineMaxDays.I", this);
				return __ret;
			}
			set {
				try {
					// The int is written straight into the Java field, so there is no reference to
					// release afterwards.
					_members.InstanceFields.SetValue ("lastServerConnectOfflineMaxDays.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='lastServerConnectUTC']"
		[Register ("lastServerConnectUTC")]
		public long LastServerConnectUTC {
			get {
				// J is the JNI descriptor for long, so the full 64-bit value is read with no
				// narrowing.
				long __ret = _members.InstanceFields.GetInt64Value ("lastServerConnectUTC.J", this);
				return __ret;
			}
			set {
				try {
					// Written by value, like the int field above.
					_members.InstanceFields.SetValue ("lastServerConnectUTC.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='osVersion']"
		[Register ("osVersion")]
		public string OsVersion {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("osVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("osVersion.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='publicMSKey']"
		[Register ("publicMSKey")]
		public string PublicMSKey {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("publicMSKey.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("publicMSKey.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/field[@name='version']"
		[Register ("version")]
		public string Version {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("version.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("version.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle taken from the static _members, so all instances share it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object code the same table that the properties and constructors
		/// use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for. ThresholdType below gives the matching
		/// managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps a Java SDKConfigDTO that already exists; transfer decides whether this wrapper
		/// owns the given reference.
		/// </summary>
		protected SDKConfigDTO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='SDKConfigDTO']/constructor[@name='SDKConfigDTO' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='long'] and parameter[9][@type='int'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SDKConfigDTO (string applicationId, string appIdentifierName, string clientApiKey, string publicMSKey, string version, string friendlyName, string hardwareId, long lastServerConnectUTC, int lastServerConnectOfflineMaxDays, string osVersion, string deviceModel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A construction started from Java can attach the handle before this body runs, and
			// returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Every string argument becomes a Java string local reference before the call. The
			// finally block deletes all nine after construction, whether it succeeds or throws.
			IntPtr native_applicationId = global::Android.Runtime.JNIEnv.NewString (applicationId);
			IntPtr native_appIdentifierName = global::Android.Runtime.JNIEnv.NewString (appIdentifierName);
			IntPtr native_clientApiKey = global::Android.Runtime.JNIEnv.NewString (clientApiKey);
			IntPtr native_publicMSKey = global::Android.Runtime.JNIEnv.NewString (publicMSKey);
			IntPtr native_version = global::Android.Runtime.JNIEnv.NewString (version);
			IntPtr native_friendlyName = global::Android.Runtime.JNIEnv.NewString (friendlyName);
			IntPtr native_hardwareId = global::Android.Runtime.JNIEnv.NewString (hardwareId);
			IntPtr native_osVersion = global::Android.Runtime.JNIEnv.NewString (osVersion);
			IntPtr native_deviceModel = global::Android.Runtime.JNIEnv.NewString (deviceModel);
			try {
				// stackalloc places the 11 JNI argument slots on the stack, which is why the
				// constructor is marked unsafe. The slots live only for this call and need no
				// freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				// Slot order follows the JNI signature, not the order the properties are declared
				// in: applicationId comes first, appIdentifierName second, and so on.
				__args [0] = new JniArgumentValue (native_applicationId);
				__args [1] = new JniArgumentValue (native_appIdentifierName);
				__args [2] = new JniArgumentValue (native_clientApiKey);
				__args [3] = new JniArgumentValue (native_publicMSKey);
				__args [4] = new JniArgumentValue (native_version);
				__args [5] = new JniArgumentValue (native_friendlyName);
				__args [6] = new JniArgumentValue (native_hardwareId);
				// The signature lists seven Ljava/lang/String; entries, then J, then I. So slot 7
				// must hold the long and slot 8 the int; swapping them would pass each value under
				// the wrong JNI type.
				__args [7] = new JniArgumentValue (lastServerConnectUTC);
				__args [8] = new JniArgumentValue (lastServerConnectOfflineMaxDays);
				// Slots 9 and 10 are strings again, which ends the 11-parameter list with
				// osVersion and deviceModel.
				__args [9] = new JniArgumentValue (native_osVersion);
				__args [10] = new JniArgumentValue (native_deviceModel);
				// The descriptor must be the same in both calls and must match a Java constructor
				// with these parameter types. GetType() lets a managed subclass get an instance of
				// its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JILjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// The new object must be bound to this peer before FinishCreateInstance, which
				// takes this as its target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The local references are released only after FinishCreateInstance, because the
				// argument slots point at them until then.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_applicationId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appIdentifierName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clientApiKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_publicMSKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_version);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_friendlyName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hardwareId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_osVersion);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceModel);
			}
		}

		/// <summary>
		/// Ties the JNI class name to SDKConfigDTO. All fields, class_ref and both constructors
		/// resolve through this one static table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO", typeof (SDKConfigDTO));
	}
}
