/*
 * Binds the Java interface io.realm.internal.RealmObjectProxy to a managed interface. It also
 * supplies an invoker class that wraps an existing Java object handle so that object can be used
 * through the interface. The invoker's constructor first checks that the handle is an instance of
 * the Java interface. It then keeps a global reference to the object's concrete class, which
 * ThresholdClass exposes and Dispose releases.
 */
using System;
using Android.Runtime;

namespace IO.Realm.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='RealmObjectProxy']"
	[Register ("io/realm/internal/RealmObjectProxy", "", "IO.Realm.Internal.IRealmObjectProxyInvoker")]
	public partial interface IRealmObjectProxy : IRealmModel {
	}

	[global::Android.Runtime.Register ("io/realm/internal/RealmObjectProxy", DoNotGenerateAcw=true)]
	internal class IRealmObjectProxyInvoker : global::Java.Lang.Object, global::IO.Realm.Internal.IRealmObjectProxy {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class; it
		/// is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static global::IO.Realm.Internal.IRealmObjectProxy GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IRealmObjectProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose Java object does not implement the interface fails here with
			// InvalidCastException instead of failing later at a method call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.internal.RealmObjectProxy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero and then zeroing the field lets a second Dispose run without
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRealmObjectProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is turned into a global one so it
			// outlives the current JNI frame, and then the local copy is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("io/realm/internal/RealmObjectProxy", typeof (IRealmObjectProxyInvoker));
	}
}
