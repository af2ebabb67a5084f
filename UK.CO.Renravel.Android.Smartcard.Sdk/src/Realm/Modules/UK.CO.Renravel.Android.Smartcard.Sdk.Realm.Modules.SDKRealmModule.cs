/*
 * Wraps a Java class as a managed object that offers only a no-argument constructor. A static
 * member table bound to the Java class name serves every JNI lookup, and the class handle and
 * managed type are reported to the base object from that table. Construction either keeps a Java
 * object the wrapper is already attached to or creates a new one.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace UK.CO.Renravel.Android.Smartcard.Sdk.Realm.Modules {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.realm.modules']/class[@name='SDKRealmModule']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/realm/modules/SDKRealmModule", DoNotGenerateAcw=true)]
	public class SDKRealmModule : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Built once for this type from the JNI class name and the managed type; every property
		/// above reads it, so the Java class is resolved through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/realm/modules/SDKRealmModule", typeof (global::UK.CO.Renravel.Android.Smartcard.Sdk.Realm.Modules.SDKRealmModule));
		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SDKRealmModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.realm.modules']/class[@name='SDKRealmModule']/constructor[@name='SDKRealmModule' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SDKRealmModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper is already attached to a Java instance, so it
			// returns instead of creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for this runtime type, then adopts the returned local
				// reference as the handle, then finishes construction against that handle.
				// FinishCreateInstance needs the handle already set, so the order matters.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
