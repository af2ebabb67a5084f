/*
 * Wraps a Java object handle that implements the Realm proxy interface for the SDK config table,
 * so managed code can hold it as the matching C# interface. The constructor first checks the
 * handle's Java type against that interface. It then keeps the object's concrete class as a global
 * reference, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Realm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='Uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterface']"
	[Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterface", DoNotGenerateAcw=true)]
	internal class IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterfaceInvoker : global::Java.Lang.Object, IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterface {
		/// <summary>
		/// Resolved through _members, so it names the Java interface itself and not the class of
		/// any one instance; Validate tests handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It outlives the
		/// constructor's JNI frame and stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete means a repeated Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is only valid in the current JNI frame, so
			// it is promoted to a global one and then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterface", typeof (IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSDKConfigRealmProxyInterfaceInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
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
