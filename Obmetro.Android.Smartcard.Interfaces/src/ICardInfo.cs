/*
 * Lets managed code read card details from a Java object implementing ICardInfo: card number, full
 * name, photo bitmap, scheme id, serial, and expiry and validity checks. The constructor validates
 * the handle against the interface and keeps a global reference to the object's runtime class;
 * Dispose releases it. Every outgoing call follows one path: resolve and cache the method ID on
 * class_ref, call it through JNI, then convert the returned local reference into a managed string,
 * Bitmap or Java Boolean while taking ownership of it. The static n_ methods serve the reverse
 * direction, answering Java calls from a managed implementation and returning freshly created
 * local references.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInfo']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/ICardInfo", DoNotGenerateAcw=true)]
	internal class ICardInfoInvoker : global::Java.Lang.Object, ICardInfo {

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every GetMethodID below searches
		/// this class, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reference to the ICardInfo interface class, used only for the instance check in
		/// Validate.
		/// </summary>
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

		/// <summary>
		/// Returns an existing or new managed wrapper for the handle; transfer decides whether the
		/// caller's reference is handed over.
		/// </summary>
		public static ICardInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICardInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor runs, so a wrong handle never produces a
			// half-built wrapper; the message names the actual Java class for diagnosis.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.ICardInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded delete plus reset keeps Dispose safe to call more than once without
			// double-freeing the global reference.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only needed long enough to make the global copy, and is
			// deleted so it does not occupy a local reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_GetCardNo;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java uses to call GetCardNo on a managed
		/// implementation; JNINativeWrapper.CreateDelegate wraps n_GetCardNo for that crossing.
		/// </summary>
		static Delegate GetGetCardNoHandler ()
		{
			if (cb_GetCardNo == null)
				cb_GetCardNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardNo);
			return cb_GetCardNo;
		}

		static IntPtr n_GetCardNo (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, hence DoNotTransfer.
			global::Obmetro.Android.Smartcard.Interfaces.ICardInfo __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string whose local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.CardNo);
		}
#pragma warning restore 0169

		IntPtr id_GetCardNo;
		public string CardNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInfo']/method[@name='GetCardNo' and count(parameter)=0]"
			get {
				// One lookup per wrapper instance: id_GetCardNo stays cached after the first read,
				// so later reads skip GetMethodID.
				if (id_GetCardNo == IntPtr.Zero)
					id_GetCardNo = JNIEnv.GetMethodID (class_ref, "GetCardNo", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed one and, with TransferLocalRef,
				// frees the local reference that CallObjectMethod produced.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetCardNo), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_GetFullName;
#pragma warning disable 0169
		static Delegate GetGetFullNameHandler ()
		{
			if (cb_GetFullName == null)
				cb_GetFullName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFullName);
			return cb_GetFullName;
		}

		static IntPtr n_GetFullName (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInfo __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FullName);
		}
#pragma warning restore 0169

		IntPtr id_GetFullName;
		public string FullName {
			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInfo']/method[@name='GetFullName' and count(parameter)=0]"
			get {
				// Same cache-then-call pattern as CardNo, for the "GetFullName" method with a
				// String result.
				if (id_GetFullName == IntPtr.Zero)
					id_GetFullName = JNIEnv.GetMethodID (class_ref, "GetFullName", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetFullName), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_GetPhoto;
#pragma warning disable 0169
		static Delegate GetGetPhotoHandler ()
		{
			if (cb_GetPhoto == null)
				cb_GetPhoto = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhoto);
			return cb_GetPhoto;
		}

		static IntPtr n_GetPhoto (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInfo __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the managed Bitmap's Java object
			// rather than a copy of the pixels.
			return JNIEnv.ToLocalJniHandle (__this.Photo);
		}
#pragma warning restore 0169

		IntPtr id_GetPhoto;
		public global::Android.Graphics.Bitmap Photo {
			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInfo']/method[@name='GetPhoto' and count(parameter)=0]"
			get {
				if (id_GetPhoto == IntPtr.Zero)
					id_GetPhoto = JNIEnv.GetMethodID (class_ref, "GetPhoto", "()Landroid/graphics/Bitmap;");
				// The result is wrapped as an Android.Graphics.Bitmap peer; TransferLocalRef
				// passes ownership of the returned reference to that wrapper.
				global::Android.Graphics.Bitmap __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_GetPhoto), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_GetSchemeId;
#pragma warning disable 0169
		static Delegate GetGetSchemeIdHandler ()
		{
			if (cb_GetSchemeId == null)
				cb_GetSchemeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchemeId);
			return cb_GetSchemeId;
		}

		static IntPtr n_GetSchemeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInfo __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SchemeId);
		}
#pragma warning restore 0169

		IntPtr id_GetSchemeId;
		public string SchemeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInfo']/method[@name='GetSchemeId' and count(parameter)=0]"
			get {
				// Same pattern again for the scheme id string, with its own cached method ID.
				if (id_GetSchemeId == IntPtr.Zero)
					id_GetSchemeId = JNIEnv.GetMethodID (class_ref, "GetSchemeId", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetSchemeId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_GetSerial;
#pragma warning disable 0169
		static Delegate GetGetSerialHandler ()
		{
			if (cb_GetSerial == null)
				cb_GetSerial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerial);
			return cb_GetSerial;
		}

		static IntPtr n_GetSerial (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInfo __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Serial);
		}
#pragma warning restore 0169

		IntPtr id_GetSerial;
		public string Serial {
			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInfo']/method[@name='GetSerial' and count(parameter)=0]"
			get {
				// Serial follows the same pattern, resolved under the Java name "GetSerial".
				if (id_GetSerial == IntPtr.Zero)
					id_GetSerial = JNIEnv.GetMethodID (class_ref, "GetSerial", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetSerial), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_HasExpired;
#pragma warning disable 0169
		static Delegate GetHasExpiredHandler ()
		{
			if (cb_HasExpired == null)
				cb_HasExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_HasExpired);
			return cb_HasExpired;
		}

		static IntPtr n_HasExpired (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInfo __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed HasExpired returns a Java.Lang.Boolean object, so it is passed back as
			// an object reference, not a primitive.
			return JNIEnv.ToLocalJniHandle (__this.HasExpired ());
		}
#pragma warning restore 0169

		IntPtr id_HasExpired;
		/// <summary>
		/// Returns a boxed Java.Lang.Boolean, matching the "()Ljava/lang/Boolean;" signature;
		/// callers unwrap it with BooleanValue() to get a bool.
		/// </summary>
		public global::Java.Lang.Boolean HasExpired ()
		{
			if (id_HasExpired == IntPtr.Zero)
				id_HasExpired = JNIEnv.GetMethodID (class_ref, "HasExpired", "()Ljava/lang/Boolean;");
			global::Java.Lang.Boolean __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_HasExpired), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_IsValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_IsValid == null)
				cb_IsValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsValid);
			return cb_IsValid;
		}

		static IntPtr n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInfo __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsValid ());
		}
#pragma warning restore 0169

		IntPtr id_IsValid;
		/// <summary>
		/// Works like HasExpired, including the boxed Java.Lang.Boolean result, but calls the Java
		/// "IsValid" method.
		/// </summary>
		public global::Java.Lang.Boolean IsValid ()
		{
			if (id_IsValid == IntPtr.Zero)
				id_IsValid = JNIEnv.GetMethodID (class_ref, "IsValid", "()Ljava/lang/Boolean;");
			global::Java.Lang.Boolean __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_IsValid), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Binds the JNI interface name to this invoker type; java_class_ref and ThresholdType both
		/// read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("obmetro/android/smartcard/interfaces/ICardInfo", typeof (ICardInfoInvoker));
	}
}
