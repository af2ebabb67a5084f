/*
 * Wraps a Java object that implements the IInitTaskEvents callback interface so .NET code can hold
 * it as IInitTaskEvents, and carries calls across JNI in both directions. Calls from .NET to
 * OnPostExecute or OnProgressUpdate convert the argument to a JNI value, look up and cache the
 * Java method ID on the instance's runtime class, and invoke it on the wrapped handle. The static
 * n_ methods go the other way: from raw JNI pointers they find the managed object behind the
 * receiver, convert the argument and call its matching method. The constructor takes a global
 * class reference that the method lookups depend on and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/interface[@name='IInitTaskEvents']"
	[Register ("uk/co/renravel/android/smartcard/sdk/client/IInitTaskEvents", DoNotGenerateAcw=true)]
	internal class IInitTaskEventsInvoker : global::Java.Lang.Object, IInitTaskEvents {

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, not the interface class;
		/// method IDs are looked up on it, and it stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own Java class, read from _members; Validate checks incoming handles
		/// against it.
		/// </summary>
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

		/// <summary>
		/// Returns the managed IInitTaskEvents for a Java handle; transfer decides whether the
		/// passed reference is taken over or left with the caller.
		/// </summary>
		public static IInitTaskEvents GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitTaskEvents> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor sees the handle, so an object that does not implement
		/// the Java interface is refused with an InvalidCastException naming both types instead of
		/// being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "uk.co.renravel.android.smartcard.sdk.client.IInitTaskEvents"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a repeated Dispose does not delete
		/// it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}




		/// <summary>
		/// After Validate, the class of Handle comes back as a local reference, which is promoted
		/// to a global one and then deleted, so the class stays usable beyond the current JNI
		/// frame.
		/// </summary>
		public IInitTaskEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-.NET OnPostExecute path, built once and shared by every
		/// instance.
		/// </summary>
		static Delegate cb_onPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on the first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetOnPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_Handler ()
		{
			if (cb_onPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_ == null)
				cb_onPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_);
			return cb_onPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_;
		}

		/// <summary>
		/// Entry point from Java: native__this is the Java receiver and native_p0 the result
		/// object; both are looked up with DoNotTransfer because the references belong to the
		/// calling JNI frame.
		/// </summary>
		static void n_OnPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IInitTaskEvents __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IInitTaskEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SmartcardClientResult p0 = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SmartcardClientResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPostExecute (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_;
		/// <summary>
		/// The method ID is looked up by name and JNI signature on first use and reused by later
		/// calls on this instance.
		/// </summary>
		public unsafe void OnPostExecute (global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SmartcardClientResult p0)
		{
			if (id_onPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_ == IntPtr.Zero)
				id_onPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Luk/co/renravel/android/smartcard/sdk/client/SmartcardClientResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPostExecute_Luk_co_renravel_android_smartcard_sdk_client_SmartcardClientResult_, __args);
		}

		static Delegate cb_onProgressUpdate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnProgressUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_onProgressUpdate_Ljava_lang_String_ == null)
				cb_onProgressUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressUpdate_Ljava_lang_String_);
			return cb_onProgressUpdate_Ljava_lang_String_;
		}

		static void n_OnProgressUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IInitTaskEvents __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IInitTaskEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string while leaving the caller's reference
			// alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_onProgressUpdate_Ljava_lang_String_;
		public unsafe void OnProgressUpdate (string p0)
		{
			if (id_onProgressUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_onProgressUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(Ljava/lang/String;)V");
			// A local Java string is made just for this call and deleted once CallVoidMethod
			// returns, so repeated progress updates do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onProgressUpdate_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/IInitTaskEvents", typeof (IInitTaskEventsInvoker));
	}
}
