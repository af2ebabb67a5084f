/*
 * Lets managed code treat a Java object implementing the Realm proxy interface for the sync-status
 * table as the C# interface of the same name. A handle passes through Validate before the base
 * wrapper takes it. The constructor then pins the object's runtime class in class_ref, and Dispose
 * frees that pin before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Realm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='Uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterface']"
	[Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterface", DoNotGenerateAcw=true)]
	internal class IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterfaceInvoker : global::Java.Lang.Object, IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterface {
		/// <summary>
		/// Handle of the Java interface class, taken from the static peer-member table. It is used
		/// only for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Holds a global reference, so it stays valid across calls and threads. It is IntPtr.Zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Finds or creates the managed wrapper for the handle; transfer says whether the
			// caller's reference is kept, copied or taken over.
			return global::Java.Lang.Object.GetObject<IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle whose Java object does not implement the interface fails here,
			// and the exception names its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field makes Dispose idempotent with respect to the class reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point, so GetObjectClass reads
			// the validated object's own class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterface", typeof (IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSyncStatusRealmProxyInterfaceInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the object's concrete class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

#pragma warning restore 1591
