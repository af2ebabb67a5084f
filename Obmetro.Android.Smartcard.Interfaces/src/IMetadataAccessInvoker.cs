/*
 * Wraps a Java object implementing IMetadataAccess so managed code can hold it as that interface.
 * No members are bridged here, so the class does three things: it checks the handle against the
 * interface, keeps a global reference to the object's runtime class, and releases that reference
 * in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Interfaces {
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/IMetadataAccess", DoNotGenerateAcw=true)]
	internal class IMetadataAccessInvoker : global::Java.Lang.Object, global::Obmetro.Android.Smartcard.Interfaces.IMetadataAccess {
		IntPtr class_ref;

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

		public static new global::Obmetro.Android.Smartcard.Interfaces.IMetadataAccess GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IMetadataAccess> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws before the base constructor runs, so no wrapper is ever made for an object of
			// the wrong type.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.IMetadataAccess"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after the delete keeps a repeated Dispose from freeing the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetadataAccessInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that lasts only for the current JNI call, so
			// a global copy is kept and the local one is deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Pairs the Java interface name with this type; Validate and ThresholdType read the class
		/// and type from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("obmetro/android/smartcard/interfaces/IMetadataAccess", typeof (IMetadataAccessInvoker));
	}
}
