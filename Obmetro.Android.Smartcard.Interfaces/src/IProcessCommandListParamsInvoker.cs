/*
 * Bridges IProcessCommandListParams, whose two methods each return a string, between managed code
 * and Java. Managed callers use CardReaderID and StationID. On first use, each looks up its Java
 * method ID against the cached class reference, and each turns the returned Java string into a
 * managed one. Java callers reach a managed implementation through n_CardReaderID and n_StationID,
 * whose delegates are built once and kept in static fields. The constructor checks the handle's
 * type and holds a global reference to its class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Interfaces {
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/IProcessCommandListParams", DoNotGenerateAcw=true)]
	internal class IProcessCommandListParamsInvoker : global::Java.Lang.Object, global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for both method ID lookups
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_CardReaderID;
		IntPtr id_CardReaderID;
		static Delegate cb_StationID;
		IntPtr id_StationID;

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

		public static new global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so an object that does not implement the interface
			// throws InvalidCastException and no wrapper is built.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.IProcessCommandListParams"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after the delete makes a repeated Dispose skip the release
			// instead of freeing the reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProcessCommandListParamsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to this JNI call, so it is copied
			// to a global reference and the local one is deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetCardReaderIDHandler ()
		{
			// Created once and stored statically, so every instance shares the same delegate.
			if (cb_CardReaderID == null)
				cb_CardReaderID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CardReaderID);
			return cb_CardReaderID;
		}

		static IntPtr n_CardReaderID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer keeps the reference owned by the Java caller; NewString builds a Java
			// string from the managed result.
			global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.CardReaderID ());
		}

		public unsafe string CardReaderID ()
		{
			// These are plain Java methods with no Get prefix, and each instance resolves the ID
			// once and then reuses it.
			if (id_CardReaderID == IntPtr.Zero)
				id_CardReaderID = JNIEnv.GetMethodID (class_ref, "CardReaderID", "()Ljava/lang/String;");
			// TransferLocalRef hands the local reference returned by the call to GetString, which
			// takes ownership of it.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_CardReaderID), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetStationIDHandler ()
		{
			if (cb_StationID == null)
				cb_StationID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StationID);
			return cb_StationID;
		}

		static IntPtr n_StationID (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IProcessCommandListParams> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Same path as n_CardReaderID, but it reads StationID from the managed implementation.
			return global::Android.Runtime.JNIEnv.NewString (__this.StationID ());
		}

		public unsafe string StationID ()
		{
			if (id_StationID == IntPtr.Zero)
				id_StationID = JNIEnv.GetMethodID (class_ref, "StationID", "()Ljava/lang/String;");
			// Ownership of the returned local reference passes to GetString here as well.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_StationID), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Ties the Java interface name to this type; java_class_ref and ThresholdType read from
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("obmetro/android/smartcard/interfaces/IProcessCommandListParams", typeof (IProcessCommandListParamsInvoker));
	}
}
