/*
 * Exposes three Java smart-card classes to C# through JNI: a holder of build constants, a factory
 * whose static methods each return an ApduCommandData object built on the Java side, and a
 * processor whose static ProcessCommands passes a command list and a handler to Java and returns
 * its boolean answer. Each class keeps one static _members table, keyed by its Java class name,
 * through which constructors and methods are resolved. Each wrapped method packs its arguments
 * into a stack-allocated JniArgumentValue array, invokes the Java static method by a
 * name-plus-signature string, and wraps what comes back. Array and list arguments become Java
 * local references before the call and are released in a finally block, so they are freed even
 * when the Java method throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Communication
{
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.communication']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/communication/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "obmetro.android.smartcard.communication";

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.communication']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0.15";
		/// <summary>
		/// JNI class reference for BuildConfig, read from the shared _members table; `new` hides
		/// the base member of the same name so this class reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base machinery at this class's _members, so member lookups
		/// resolve against BuildConfig's Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and managed type that the runtime base class treats as the boundary of
		/// this binding; both come from _members, so they always agree with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per class, created once when the type initializes; the JNI name must match the
		/// Java class exactly, or every lookup through it fails.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/smartcard/communication/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of javaReference or leaves it to the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so the steps
			// below are skipped and no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				// Allocates the Java object for the no-argument "()V" constructor; passing the
				// runtime type lets the runtime pick the Java class that matches the actual
				// managed type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object)this).GetType (), null);
				// Binding the handle before FinishCreateInstance means the managed peer is already
				// linked when the Java constructor runs; TransferLocalRef hands the local
				// reference to this object to manage.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor itself, with null because "()V" takes no arguments.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
namespace Obmetro.Android.Smartcard.Communication.Commandhandler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/communication/commandhandler/SmartCardCommandFactory", DoNotGenerateAcw=true)]
	public class SmartCardCommandFactory : global::Java.Lang.Object {
		/// <summary>
		/// Same role as BuildConfig's class_ref, resolved against the factory's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties instances to the factory's own _members table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Boundary class handle for the runtime, kept consistent with class_ref through _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Boundary managed type, paired with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared lookup table for every static method below; each call finds its Java method here
		/// by signature string.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/smartcard/communication/commandhandler/SmartCardCommandFactory", typeof (SmartCardCommandFactory));

		/// <summary>
		/// Protected so managed subclasses can chain to it; the runtime uses it to wrap a Java
		/// instance that already exists.
		/// </summary>
		protected SmartCardCommandFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/constructor[@name='SmartCardCommandFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SmartCardCommandFactory () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation when a Java object is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				// GetType() rather than the fixed factory type, so a managed subclass gets the
				// Java class that matches it.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object)this).GetType (), null);
				// Must precede FinishCreateInstance so the peer is linked while the Java
				// constructor runs.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='getLastUpdatedDate' and count(parameter)=0]"
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData LastUpdatedDate {
			// Every read makes a fresh JNI call; nothing is cached, so two reads can return two
			// distinct wrapper objects.
			[global::Android.Runtime.Register ("getLastUpdatedDate", "()Lrpl/android/smartcard/communication/api/ApduCommandData;", "GetGetLastUpdatedDateHandler")] get {
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getLastUpdatedDate.()Lrpl/android/smartcard/communication/api/ApduCommandData;", null);
				// TransferLocalRef gives the returned local reference to the wrapper; a zero
				// handle, meaning Java returned null, yields null here.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='Authentication_Stage2' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("Authentication_Stage2", "([B[B[B[B)Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData Authentication_Stage2 (byte[] p0, byte[] p1, byte[] p2, byte[] p3)
		{
			// All four checks run before any Java array is created, so a null argument throws
			// ArgumentNullException without leaving a Java array allocated.
			if (p0 == null)
				throw new global::System.ArgumentNullException ("p0");
			if (p1 == null)
				throw new global::System.ArgumentNullException ("p1");
			if (p2 == null)
				throw new global::System.ArgumentNullException ("p2");
			if (p3 == null)
				throw new global::System.ArgumentNullException ("p3");
			// NewArray copies each managed byte[] into a new Java byte[] local reference; p0 to p3
			// must stay in this order to match the four [B parameters.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				// Four slots, one per parameter, in signature order; the stack memory lives only
				// until this method returns, which is after the Java call has finished.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The string joins the Java method name and its JNI signature with a dot; a
				// mismatch with the Java side makes the lookup fail at call time.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("Authentication_Stage2.([B[B[B[B)Lrpl/android/smartcard/communication/api/ApduCommandData;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies each Java array back into its managed array before deleting the local
				// reference, so any in-place change by the Java method reaches the caller; if Java
				// set p0[0] to 0x01, the caller sees p0[0] == 1. This runs even when the call
				// throws.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps the managed arrays reachable until after the copy-back, so they cannot be
				// collected while the Java call is in progress.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='GetDatastoreSize' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("GetDatastoreSize", "(B)Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData GetDatastoreSize (sbyte p0)
		{
			// No local references are created for a primitive argument, so the finally block has
			// nothing to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java byte is signed, so the parameter is sbyte: an unsigned value 0xC8 (200)
				// must be passed as unchecked((sbyte)0xC8), which is -56, and Java receives the
				// same bit pattern.
				__args [0] = new JniArgumentValue (p0);
				// Resolved by the "(B)" signature, one byte argument returning an ApduCommandData.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("GetDatastoreSize.(B)Lrpl/android/smartcard/communication/api/ApduCommandData;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='InitialiseUpdate' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("InitialiseUpdate", "([B)Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData InitialiseUpdate (byte[] p0)
		{
			// Rejects null before the Java array is created, so no local reference is left behind.
			if (p0 == null)
				throw new global::System.ArgumentNullException ("p0");
			// Copies p0 into a new Java byte[] local reference for the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("InitialiseUpdate.([B)Lrpl/android/smartcard/communication/api/ApduCommandData;", __args);
				// A null result from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies any change the Java method made back into p0, then frees the Java array,
				// on both normal return and exception.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back has run.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='ReadAppletName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ReadAppletName", "()Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData ReadAppletName ()
		{
			try {
				// No parameters, so the argument pointer is null.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ReadAppletName.()Lrpl/android/smartcard/communication/api/ApduCommandData;", null);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='ReadCPLC' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ReadCPLC", "()Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData ReadCPLC ()
		{
			try {
				// Same parameterless call shape as ReadAppletName, resolved against its own
				// signature string.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ReadCPLC.()Lrpl/android/smartcard/communication/api/ApduCommandData;", null);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='ReadData' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='byte']]"
		[global::Android.Runtime.Register ("ReadData", "(BB)Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData ReadData (sbyte p0, sbyte p1)
		{
			try {
				// Two slots for the two byte parameters of the "(BB)" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// p0 fills the first slot and p1 the second; swapping them would pass the values
				// to the Java method in reverse order.
				__args [1] = new JniArgumentValue (p1);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ReadData.(BB)Lrpl/android/smartcard/communication/api/ApduCommandData;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='ResetCard' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ResetCard", "()Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData ResetCard ()
		{
			try {
				// Parameterless call; its result is wrapped the same way as the other factory
				// methods.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("ResetCard.()Lrpl/android/smartcard/communication/api/ApduCommandData;", null);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='SelectApplet' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("SelectApplet", "([B)Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData SelectApplet (byte[] p0)
		{
			// Null is rejected before any JNI allocation happens.
			if (p0 == null)
				throw new global::System.ArgumentNullException ("p0");
			// Creates the Java byte[] local reference passed as the single argument.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("SelectApplet.([B)Lrpl/android/smartcard/communication/api/ApduCommandData;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release of the Java array, running even when the call throws.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 alive until the copy-back above has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='SelectCardManager' and count(parameter)=0]"
		[global::Android.Runtime.Register ("SelectCardManager", "()Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData SelectCardManager ()
		{
			try {
				// Static call with no arguments; the returned local reference is handed to the
				// wrapper.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("SelectCardManager.()Lrpl/android/smartcard/communication/api/ApduCommandData;", null);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='SelectNextApplet' and count(parameter)=0]"
		[global::Android.Runtime.Register ("SelectNextApplet", "()Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData SelectNextApplet ()
		{
			try {
				// Same parameterless pattern, resolved by its own name and signature.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("SelectNextApplet.()Lrpl/android/smartcard/communication/api/ApduCommandData;", null);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandFactory']/method[@name='SelectNextAppletByPrefix' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("SelectNextAppletByPrefix", "([B)Lrpl/android/smartcard/communication/api/ApduCommandData;", "")]
		public static unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData SelectNextAppletByPrefix (byte[] p0)
		{
			// Null is rejected before a Java array exists.
			if (p0 == null)
				throw new global::System.ArgumentNullException ("p0");
			// Copies the managed bytes into a new Java byte[] local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("SelectNextAppletByPrefix.([B)Lrpl/android/smartcard/communication/api/ApduCommandData;", __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Nfc.ApduCommandData>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies back into p0 whatever the Java method changed, then deletes the local
				// reference.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back and release are done.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
namespace Obmetro.Android.Smartcard.Communication.Commandhandler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandProcessor']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/communication/commandhandler/SmartCardCommandProcessor", DoNotGenerateAcw=true)]
	public class SmartCardCommandProcessor : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for the processor, read from its _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class member lookups to the processor's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Boundary class handle used by the runtime, matching class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Boundary managed type, paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lookup table that ProcessCommands resolves its Java method through.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("obmetro/android/smartcard/communication/commandhandler/SmartCardCommandProcessor", typeof (SmartCardCommandProcessor));

		/// <summary>
		/// Protected wrapping constructor for Java objects that already exist; managed subclasses
		/// can chain to it.
		/// </summary>
		protected SmartCardCommandProcessor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandProcessor']/constructor[@name='SmartCardCommandProcessor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SmartCardCommandProcessor () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				// Creates the Java object for "()V", using the actual runtime type of this
				// instance.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object)this).GetType (), null);
				// Links the handle before the Java constructor runs in the next step.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.communication.commandhandler']/class[@name='SmartCardCommandProcessor']/method[@name='ProcessCommands' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;obmetro.android.smartcard.communication.api.SmartCardCommand&gt;'] and parameter[2][@type='obmetro.android.smartcard.communication.commandhandler.SmartCardHandler']]"
		[global::Android.Runtime.Register ("ProcessCommands", "(Ljava/util/List;Lrpl/android/smartcard/communication/commandhandler/SmartCardHandler;)Z", "")]
		public static unsafe bool ProcessCommands (global::System.Collections.Generic.IList<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand> p0, global::Obmetro.Android.Smartcard.Communication.Commandhandler.SmartCardHandler p1)
		{
			// Only the list is checked; a null p1 is allowed and reaches Java as null.
			if (p0 == null)
				throw new global::System.ArgumentNullException ("p0");
			// Builds a Java java.util.List local reference holding the Java objects behind the
			// commands, in list order.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Obmetro.Android.Smartcard.Communication.Api.SmartCardCommand>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null handler is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the handler's own Java handle is passed.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java boolean "Z" return comes back directly as a C# bool, with no wrapper
				// object to manage.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("ProcessCommands.(Ljava/util/List;Lrpl/android/smartcard/communication/commandhandler/SmartCardHandler;)Z", __args);
				return __rm;
			} finally {
				// Only the list's local reference is deleted, since it was created here; p1's
				// handle belongs to p1. Unlike the array methods, no copy-back into p0 runs.
				// KeepAlive holds p0 and p1 until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
