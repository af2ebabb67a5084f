/*
 * Wraps a Java object that implements IAsyncTaskResult so managed code can read its Error and
 * Result, and routes Java calls on managed implementations back into C#. Construction first checks
 * that the handle is an instance of the interface, then pins the object's runtime class in a
 * global reference that later method-ID lookups and Dispose depend on. Getters resolve their Java
 * method IDs on first use and cache them per instance. The static n_ callbacks work the other way,
 * turning a Java-side call into a read of the managed property and handing back a local JNI
 * reference.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IAsyncTaskResult']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/IAsyncTaskResult", DoNotGenerateAcw=true)]
	internal class IAsyncTaskResultInvoker : global::Java.Lang.Object, IAsyncTaskResult {

		/// <summary>
		/// Global reference to this object's own runtime class, owned by this instance: created in
		/// the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference of the interface itself, used by Validate to type-check incoming
		/// handles.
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

		public static IAsyncTaskResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAsyncTaskResult> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor arguments, so a handle to an object that does not
		/// implement the interface throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.IAsyncTaskResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips the delete instead of freeing
			// the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAsyncTaskResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference tied to the current JNI frame, so it is
			// promoted to a global one that outlives the frame, and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getError;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate Java calls for getError on the first request and caches it in
		/// cb_getError; later requests reuse it.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the Java caller; the managed Error
			// is then converted to a local handle for the return.
			global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		IntPtr id_getError;
		public global::Java.Lang.Exception Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IAsyncTaskResult']/method[@name='getError' and count(parameter)=0]"
			get {
				// The method ID is looked up on class_ref on the first read and cached;
				// IntPtr.Zero means not yet resolved.
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/Exception;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets GetObject take
				// it over and release it, so repeated reads do not pile up local references.
				global::Java.Lang.Exception __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResult);
			return cb_getResult;
		}

		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Result);
		}
#pragma warning restore 0169

		IntPtr id_getResult;
		public global::Java.Lang.Object Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IAsyncTaskResult']/method[@name='getResult' and count(parameter)=0]"
			get {
				// Same lazy lookup as Error, against the "()Ljava/lang/Object;" signature, so the
				// caller gets an untyped Java.Lang.Object it must cast itself.
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Ljava/lang/Object;");
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("obmetro/android/smartcard/interfaces/IAsyncTaskResult", typeof (IAsyncTaskResultInvoker));
	}
}
