/*
 * Bridges IQualificationData's two read-only values, an expiry date and a title, between managed
 * code and Java. The ExpiryDate and Title getters look up their Java method IDs on first read
 * against the stored class reference. ExpiryDate wraps the returned Java date object and Title
 * converts the returned Java string. Java calls into a managed implementation through
 * n_GetExpiryDate and n_GetTitle, whose delegates are cached in static fields. The constructor
 * validates the handle and keeps a global reference to its class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Interfaces {
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/IQualificationData", DoNotGenerateAcw=true)]
	internal class IQualificationDataInvoker : global::Java.Lang.Object, global::Obmetro.Android.Smartcard.Interfaces.IQualificationData {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_GetExpiryDate;
		IntPtr id_GetExpiryDate;
		static Delegate cb_GetTitle;
		IntPtr id_GetTitle;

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

		public static new global::Obmetro.Android.Smartcard.Interfaces.IQualificationData GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IQualificationData> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException before the base constructor runs if the object does not
			// implement the interface.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.IQualificationData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deleting makes a second Dispose skip the release.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IQualificationDataInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only for the current JNI call, so a global copy is
			// kept and the local one is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetExpiryDateHandler ()
		{
			// Built once and stored statically, so every instance shares the same delegate.
			if (cb_GetExpiryDate == null)
				cb_GetExpiryDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpiryDate);
			return cb_GetExpiryDate;
		}

		static IntPtr n_GetExpiryDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.IQualificationData __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IQualificationData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the managed implementation's Date
			// object.
			return JNIEnv.ToLocalJniHandle (__this.ExpiryDate);
		}

		public unsafe global::Java.Util.Date ExpiryDate {
			get {
				// The ID is looked up on the first read and reused after that.
				if (id_GetExpiryDate == IntPtr.Zero)
					id_GetExpiryDate = JNIEnv.GetMethodID (class_ref, "GetExpiryDate", "()Ljava/util/Date;");
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// the call.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_GetExpiryDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTitleHandler ()
		{
			if (cb_GetTitle == null)
				cb_GetTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_GetTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.IQualificationData __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IQualificationData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer above leaves the caller's reference alone; NewString creates the Java
			// string returned to it.
			return global::Android.Runtime.JNIEnv.NewString (__this.Title);
		}

		public unsafe string Title {
			get {
				if (id_GetTitle == IntPtr.Zero)
					id_GetTitle = JNIEnv.GetMethodID (class_ref, "GetTitle", "()Ljava/lang/String;");
				// GetString takes ownership of the local reference and returns a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_GetTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ties the Java interface name to this type for java_class_ref and ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("obmetro/android/smartcard/interfaces/IQualificationData", typeof (IQualificationDataInvoker));
	}
}
