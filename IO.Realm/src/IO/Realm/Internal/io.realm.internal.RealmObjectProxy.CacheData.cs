/*
 * Wraps the Java class RealmObjectProxy$CacheData. Its two instance fields, an int depth and a
 * RealmModel object, are exposed as properties that read and write the Java fields directly
 * through JNI rather than holding values in managed memory. Every access goes through the static
 * _members table, keyed by field name plus JNI type signature. The public constructor creates a
 * new Java instance through its (int, RealmModel) constructor, while the protected one adopts an
 * existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='RealmObjectProxy.CacheData']"
	[global::Android.Runtime.Register ("io/realm/internal/RealmObjectProxy$CacheData", DoNotGenerateAcw=true)]
	[Java.Interop.JavaTypeParameters (new string [] {"E extends io.realm.RealmModel"})]
	public class RealmObjectProxyCacheData : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='RealmObjectProxy.CacheData']/field[@name='minDepth']"
		[global::Android.Runtime.Register ("minDepth")]
		public int MinDepth {
			get {
				// The id pairs the Java field name with its JNI signature, where "I" means int.
				const string __id = "minDepth.I";

				try {
					var __ret = _members.InstanceFields.GetInt32Value (__id, this);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "minDepth.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='RealmObjectProxy.CacheData']/field[@name='object']"
		[global::Android.Runtime.Register ("object")]
		public IO.Realm.IRealmModel Object {
			get {
				const string __id = "object.Lio/realm/RealmModel;";

				try {
					// GetObjectValue yields a local reference, and TransferLocalRef hands
					// ownership of it to the returned wrapper.
					var __ret = global::Java.Lang.Object.GetObject<global::IO.Realm.IRealmModel> (_members.InstanceFields.GetObjectValue (__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			set {
				const string __id = "object.Lio/realm/RealmModel;";
				// The value becomes a local JNI handle only for the duration of the call; the
				// finally block deletes it even if SetValue throws.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Hides the base member with new and returns this class's Java class handle from the
		// shared peer table.
		internal static new IntPtr class_ref {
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

		protected RealmObjectProxyCacheData (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(ILio/realm/RealmModel;)V", "")]
		public unsafe RealmObjectProxyCacheData (int minDepth, global::Java.Lang.Object @object) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			var native_object = global::Android.Runtime.JNIEnv.ToLocalJniHandle (@object);
			try {
				// Two arguments in the order of the signature (I, RealmModel): depth first, then
				// the object handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (minDepth);
				__args [1] = new JniArgumentValue (native_object);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILio/realm/RealmModel;)V", this.GetType (), __args);
				// The new Java object is bound to this wrapper before FinishCreateInstance runs
				// the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILio/realm/RealmModel;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_object);
				// Keeps @object from being collected while its converted handle is in use by the
				// JNI calls above.
				global::System.GC.KeepAlive (@object);
			}
		}
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/internal/RealmObjectProxy$CacheData", typeof (RealmObjectProxyCacheData));
	}
}
