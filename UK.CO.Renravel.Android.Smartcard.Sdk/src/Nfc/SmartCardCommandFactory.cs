/*
 * Exposes a Java factory whose static methods each build an ApduCommandData, calling them through
 * JNI and wrapping each result as a managed ApduCommandData. No per-instance state is kept, and
 * every call goes through the shared static _members table, which resolves the Java method from
 * the name-and-signature id written in that member. Methods that take byte arrays copy each array
 * into a new Java array and pass it. Then, in a finally block, they copy the Java array back into
 * the caller's array and free the local reference, so any change made on the Java side shows up in
 * the managed array. Byte parameters are passed as signed values, because Java bytes are signed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Nfc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/nfc/SmartCardCommandFactory", DoNotGenerateAcw=true)]
	public class SmartCardCommandFactory : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every call in this class. The method ids below are looked up against the Java
		/// class named here, and a wrong name or signature fails when that member is invoked.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/nfc/SmartCardCommandFactory", typeof (SmartCardCommandFactory));

		/// <summary>
		/// JNI handle of the Java class, taken from the same member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base look up members through this class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java factory object; transfer says whether the wrapper takes over the
		/// given reference.
		/// </summary>
		protected SmartCardCommandFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/constructor[@name='SmartCardCommandFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SmartCardCommandFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A set handle means the wrapper is being attached to an existing Java object, so none
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are no arguments, so null is passed. The instance is allocated, tied to
				// this wrapper by SetHandle, and only then constructed by FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='getHistoricBytes' and count(parameter)=0]"
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData HistoricBytes {
			// The Java getter getHistoricBytes is surfaced as a read-only static property; each
			// read calls Java again and nothing is cached.
			[Register ("getHistoricBytes", "()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
			get {
				const string __id = "getHistoricBytes.()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
				try {
					// A static call needs no instance, so the factory never has to be constructed
					// to use it; null stands for an empty argument list.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef gives the returned local reference to GetObject, which
					// releases it after wrapping it as ApduCommandData.
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='getLastUpdatedDate' and count(parameter)=0]"
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData LastUpdatedDate {
			// Maps the Java getter getLastUpdatedDate in the same way as HistoricBytes.
			[Register ("getLastUpdatedDate", "()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
			get {
				const string __id = "getLastUpdatedDate.()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='SelectCardManagerExplicit' and count(parameter)=0]"
		[Register ("SelectCardManagerExplicit", "()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData SelectCardManagerExplicit ()
		{
			// Unlike its siblings, this Java method name starts with a capital S; the id must keep
			// that case or the lookup fails.
			const string __id = "SelectCardManagerExplicit.()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			try {
				// Same static no-argument call path as HistoricBytes.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='authenticationStage2' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("authenticationStage2", "([B[B[B[B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData AuthenticationStage2 (byte[] hostChallenge, byte[] hostChallengeData, byte[] sessionTDES_Key, byte[] kMAC)
		{
			// The id is the Java method name, a dot, then its JNI signature: four byte arrays in,
			// an ApduCommandData out.
			const string __id = "authenticationStage2.([B[B[B[B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			// Each managed array is copied into a new Java byte array held by a local reference,
			// in parameter order.
			IntPtr native_hostChallenge = JNIEnv.NewArray (hostChallenge);
			IntPtr native_hostChallengeData = JNIEnv.NewArray (hostChallengeData);
			IntPtr native_sessionTDES_Key = JNIEnv.NewArray (sessionTDES_Key);
			IntPtr native_kMAC = JNIEnv.NewArray (kMAC);
			try {
				// The argument block lives on the stack and is valid only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot order must follow the ([B[B[B[B) signature. All four are byte arrays, so a
				// swap would still be accepted but would pass the wrong array to each Java
				// parameter.
				__args [0] = new JniArgumentValue (native_hostChallenge);
				__args [1] = new JniArgumentValue (native_hostChallengeData);
				__args [2] = new JniArgumentValue (native_sessionTDES_Key);
				__args [3] = new JniArgumentValue (native_kMAC);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A null managed array is skipped here, so nothing is copied back or freed for it.
				if (hostChallenge != null) {
					// Copies the Java array contents back, so any change the Java method made to
					// an argument appears in the caller's array; this runs even when the call
					// throws.
					JNIEnv.CopyArray (native_hostChallenge, hostChallenge);
					JNIEnv.DeleteLocalRef (native_hostChallenge);
				}
				if (hostChallengeData != null) {
					JNIEnv.CopyArray (native_hostChallengeData, hostChallengeData);
					JNIEnv.DeleteLocalRef (native_hostChallengeData);
				}
				if (sessionTDES_Key != null) {
					JNIEnv.CopyArray (native_sessionTDES_Key, sessionTDES_Key);
					JNIEnv.DeleteLocalRef (native_sessionTDES_Key);
				}
				if (kMAC != null) {
					JNIEnv.CopyArray (native_kMAC, kMAC);
					JNIEnv.DeleteLocalRef (native_kMAC);
				}
				// Keeps all four managed arrays reachable until the copy-back above has finished.
				global::System.GC.KeepAlive (hostChallenge);
				global::System.GC.KeepAlive (hostChallengeData);
				global::System.GC.KeepAlive (sessionTDES_Key);
				global::System.GC.KeepAlive (kMAC);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='getDatastoreSize' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("getDatastoreSize", "(B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData GetDatastoreSize (sbyte dataStoreID)
		{
			// (B) marks one Java byte parameter, which is why the argument is an sbyte.
			const string __id = "getDatastoreSize.(B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java bytes are signed, so an id above 127 is passed in its sbyte form: 0xA0
				// (160) becomes 160 - 256 = -96.
				__args [0] = new JniArgumentValue (dataStoreID);
				// Invokes the static Java method with the one-element argument block built on the
				// stack.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='initialiseUpdate' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("initialiseUpdate", "([B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData InitialiseUpdate (byte[] hostChallenge)
		{
			const string __id = "initialiseUpdate.([B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			// The single challenge array takes the same copy-in, call, copy-back path as
			// AuthenticationStage2.
			IntPtr native_hostChallenge = JNIEnv.NewArray (hostChallenge);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hostChallenge);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (hostChallenge != null) {
					// The copy-back lets the caller see any change the Java side made to the
					// challenge bytes.
					JNIEnv.CopyArray (native_hostChallenge, hostChallenge);
					JNIEnv.DeleteLocalRef (native_hostChallenge);
				}
				global::System.GC.KeepAlive (hostChallenge);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='readAppletName' and count(parameter)=0]"
		[Register ("readAppletName", "()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData ReadAppletName ()
		{
			// Takes no arguments and returns the command object that the Java factory builds.
			const string __id = "readAppletName.()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='readCPLC' and count(parameter)=0]"
		[Register ("readCPLC", "()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData ReadCPLC ()
		{
			// Same no-argument call path, against the readCPLC Java method.
			const string __id = "readCPLC.()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='readData' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[Register ("readData", "(BB)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData ReadData (sbyte dataStoreID, sbyte block)
		{
			// (BB) in the id means two Java byte parameters, which is why both arguments are
			// sbyte.
			const string __id = "readData.(BB)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order is dataStoreID then block, matching the signature; both are
				// signed, so block 200 is passed as 200 - 256 = -56.
				__args [0] = new JniArgumentValue (dataStoreID);
				__args [1] = new JniArgumentValue (block);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='resetCard' and count(parameter)=0]"
		[Register ("resetCard", "()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData ResetCard ()
		{
			// Same no-argument call path, against the resetCard Java method.
			const string __id = "resetCard.()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='selectApplet' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("selectApplet", "([B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData SelectApplet (byte[] AID)
		{
			const string __id = "selectApplet.([B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			// Converted to a Java byte array before the call; the finally block copies it back
			// into AID and frees it.
			IntPtr native_AID = JNIEnv.NewArray (AID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_AID);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (AID != null) {
					JNIEnv.CopyArray (native_AID, AID);
					JNIEnv.DeleteLocalRef (native_AID);
				}
				// Holds AID reachable until the copy-back is done.
				global::System.GC.KeepAlive (AID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='selectCardManager' and count(parameter)=0]"
		[Register ("selectCardManager", "()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData SelectCardManager ()
		{
			// Same no-argument call path, against the selectCardManager Java method.
			const string __id = "selectCardManager.()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='selectNextApplet' and count(parameter)=0]"
		[Register ("selectNextApplet", "()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData SelectNextApplet ()
		{
			// Same no-argument call path, against the selectNextApplet Java method.
			const string __id = "selectNextApplet.()Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.nfc']/class[@name='SmartCardCommandFactory']/method[@name='selectNextAppletByPrefix' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("selectNextAppletByPrefix", "([B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData SelectNextAppletByPrefix (byte[] Prefix)
		{
			const string __id = "selectNextAppletByPrefix.([B)Luk/co/renravel/android/smartcard/sdk/nfc/ApduCommandData;";
			// Prefix takes the same copy-in, call, copy-back path used by SelectApplet.
			IntPtr native_Prefix = JNIEnv.NewArray (Prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_Prefix);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (Prefix != null) {
					// Any bytes the Java side changed in the prefix array are copied back into
					// Prefix before the reference is freed.
					JNIEnv.CopyArray (native_Prefix, Prefix);
					JNIEnv.DeleteLocalRef (native_Prefix);
				}
				// Keeps Prefix reachable until cleanup has finished.
				global::System.GC.KeepAlive (Prefix);
			}
		}
	}

}
