/*
 * Binds the Java interface io.realm.io_realm_sync_SubscriptionRealmProxyInterface, which declares
 * no members, to a C# marker interface. Its invoker only wraps a Java object after checking that
 * the object implements the interface. It holds a global reference to the object's class from
 * construction until Dispose, and has no methods to call through it.
 */
using System;

using Android.Runtime;

namespace IO.Realm
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='Io_realm_sync_SubscriptionRealmProxyInterface']"
	[global::Android.Runtime.Register ("io/realm/io_realm_sync_SubscriptionRealmProxyInterface", DoNotGenerateAcw=true)]
	public interface IIo_realm_sync_SubscriptionRealmProxyInterface : IJavaObject {
	}

	[global::Android.Runtime.Register ("io/realm/io_realm_sync_SubscriptionRealmProxyInterface", DoNotGenerateAcw=true)]
	internal class IIo_realm_sync_SubscriptionRealmProxyInterfaceInvoker : global::Java.Lang.Object, global::IO.Realm.IIo_realm_sync_SubscriptionRealmProxyInterface {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::IO.Realm.IIo_realm_sync_SubscriptionRealmProxyInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Realm.IIo_realm_sync_SubscriptionRealmProxyInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the object's actual Java class, when the handle
			// does not implement the interface. The base constructor receives the handle only
			// after this check passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.io_realm_sync_SubscriptionRealmProxyInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference taken in the constructor and zeroes the field,
			// so disposing twice does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIo_realm_sync_SubscriptionRealmProxyInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Ties the JNI interface name to this invoker type; java_class_ref, which Validate checks
		/// against, comes from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/io_realm_sync_SubscriptionRealmProxyInterface", typeof (IIo_realm_sync_SubscriptionRealmProxyInterfaceInvoker));
	}
}
