/*
 * Wraps a Java object implementing ICardInsertedParams so managed code can read what accompanies a
 * card insertion: the card's ATR and serial number as properties, and the reader and station
 * identifiers through methods. The constructor rejects handles that are not instances of the
 * interface and keeps a global reference to the object's runtime class until Dispose. Each
 * outgoing member caches its method ID on first use and converts the Java string result to a
 * managed one. The n_ callbacks let Java call a managed implementation, returning new Java strings
 * built with NewString.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInsertedParams']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/ICardInsertedParams", DoNotGenerateAcw=true)]
	internal class ICardInsertedParamsInvoker : global::Java.Lang.Object, ICardInsertedParams {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, the lookup target for every
		/// method ID in this wrapper.
		/// </summary>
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

		public static ICardInsertedParams GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICardInsertedParams> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called inside the base-constructor arguments, so a mismatched handle throws
			// InvalidCastException before this wrapper holds any references.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.ICardInsertedParams"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference once; resetting to IntPtr.Zero turns a repeated Dispose
			// into a no-op for this field.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardInsertedParamsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promote, then free: the global reference survives across calls while the temporary
			// local one is dropped right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_GetCardATR;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for Java-to-managed calls of GetCardATR only on the first request
		/// and then keeps returning the cached one.
		/// </summary>
		static Delegate GetGetCardATRHandler ()
		{
			if (cb_GetCardATR == null)
				cb_GetCardATR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardATR);
			return cb_GetCardATR;
		}

		static IntPtr n_GetCardATR (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed CardATR and returns it to Java as a new local string reference.
			return JNIEnv.NewString (__this.CardATR);
		}
#pragma warning restore 0169

		IntPtr id_GetCardATR;
		public string CardATR {
			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInsertedParams']/method[@name='GetCardATR' and count(parameter)=0]"
			get {
				// The method ID is resolved on the first access and reused afterwards; IntPtr.Zero
				// marks it as unresolved.
				if (id_GetCardATR == IntPtr.Zero)
					id_GetCardATR = JNIEnv.GetMethodID (class_ref, "GetCardATR", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference once the text has
				// been copied into a managed string.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetCardATR), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_GetCardSerialNo;
#pragma warning disable 0169
		static Delegate GetGetCardSerialNoHandler ()
		{
			if (cb_GetCardSerialNo == null)
				cb_GetCardSerialNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCardSerialNo);
			return cb_GetCardSerialNo;
		}

		static IntPtr n_GetCardSerialNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardSerialNo);
		}
#pragma warning restore 0169

		IntPtr id_GetCardSerialNo;
		public string CardSerialNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ICardInsertedParams']/method[@name='GetCardSerialNo' and count(parameter)=0]"
			get {
				// CardSerialNo uses the same lazy lookup and string conversion, against the Java
				// method "GetCardSerialNo".
				if (id_GetCardSerialNo == IntPtr.Zero)
					id_GetCardSerialNo = JNIEnv.GetMethodID (class_ref, "GetCardSerialNo", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetCardSerialNo), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_CardReaderID;
#pragma warning disable 0169
		static Delegate GetCardReaderIDHandler ()
		{
			if (cb_CardReaderID == null)
				cb_CardReaderID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CardReaderID);
			return cb_CardReaderID;
		}

		static IntPtr n_CardReaderID (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// CardReaderID is a method on the managed side, so it is invoked rather than read as a
			// property before being turned into a Java string.
			return JNIEnv.NewString (__this.CardReaderID ());
		}
#pragma warning restore 0169

		IntPtr id_CardReaderID;
		/// <summary>
		/// Exposed as a method, not a property, but follows the same cached-ID call and string
		/// conversion as the getters above.
		/// </summary>
		public string CardReaderID ()
		{
			if (id_CardReaderID == IntPtr.Zero)
				id_CardReaderID = JNIEnv.GetMethodID (class_ref, "CardReaderID", "()Ljava/lang/String;");
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_CardReaderID), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_StationID;
#pragma warning disable 0169
		static Delegate GetStationIDHandler ()
		{
			if (cb_StationID == null)
				cb_StationID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StationID);
			return cb_StationID;
		}

		static IntPtr n_StationID (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ICardInsertedParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StationID ());
		}
#pragma warning restore 0169

		IntPtr id_StationID;
		/// <summary>
		/// StationID is bound the same way as CardReaderID, with its own cached method ID.
		/// </summary>
		public string StationID ()
		{
			if (id_StationID == IntPtr.Zero)
				id_StationID = JNIEnv.GetMethodID (class_ref, "StationID", "()Ljava/lang/String;");
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_StationID), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Pairs the JNI interface name with this invoker type for type checks and ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("obmetro/android/smartcard/interfaces/ICardInsertedParams", typeof (ICardInsertedParamsInvoker));
	}
}
