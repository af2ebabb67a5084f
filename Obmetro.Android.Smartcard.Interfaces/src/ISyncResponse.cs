/*
 * Wraps a Java ISyncResponse object so managed code can read its ContinueSync boolean through JNI,
 * and supplies the static callback Java uses to read ContinueSync from a managed ISyncResponse.
 * The method ID is looked up on first read against class_ref, which the constructor takes as a
 * global reference after Validate checks the handle's type, and which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncResponse']"
	[Register("obmetro/android/smartcard/interfaces/ISyncResponse", DoNotGenerateAcw = true)]
	internal class ISyncResponseInvoker : global::Java.Lang.Object, global::Obmetro.Android.Smartcard.Interfaces.ISyncResponse
	{
		/// <summary>
		/// Cached JNI method ID for GetContinueSync; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_GetContinueSync;
		// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='ISyncResponse']/method[@name='GetContinueSync' and count(parameter)=0]"
		[Register ("GetContinueSync", "()Z", "GetGetContinueSyncHandler:Obmetro.Android.Smartcard.Interfaces.ISyncResponseInvoker, SymeVio")]
		public unsafe bool ContinueSync {
			get {
				if (id_GetContinueSync == IntPtr.Zero)
					id_GetContinueSync = JNIEnv.GetMethodID (class_ref, "GetContinueSync", "()Z");
				// The result is a primitive boolean, so there is no returned reference to release.
				return JNIEnv.CallBooleanMethod (Handle, id_GetContinueSync);
			}
		}

		/// <summary>
		/// Static and built on first request, so all instances share one delegate for Java
		/// callbacks.
		/// </summary>
		static Delegate cb_GetContinueSync;
#pragma warning disable 0169
		static Delegate GetGetContinueSyncHandler ()
		{
			if (cb_GetContinueSync == null)
				cb_GetContinueSync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetContinueSync);
			return cb_GetContinueSync;
		}

		static bool n_GetContinueSync (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncResponse __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property and returns the bool to Java unchanged.
			return __this.ContinueSync;
		}
#pragma warning restore 0169

		IntPtr class_ref;

		public static new ISyncResponse GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISyncResponse> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object is not an ISyncResponse before a wrapper is
			// created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.ISyncResponse"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISyncResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global so ContinueSync can use it after this
			// constructor's JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("obmetro/android/smartcard/interfaces/ISyncResponse", typeof (ISyncResponseInvoker));
	}
}
