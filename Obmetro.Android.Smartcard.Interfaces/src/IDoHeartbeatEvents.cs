/*
 * Forwards heartbeat-task events, progress updates and the final IAsyncTaskResult, from managed
 * code into a Java object implementing IDoHeartbeatEvents, and lets Java deliver the same events
 * to a managed implementation. As with the other invokers, construction validates the handle and
 * holds a global reference to the runtime class for method-ID lookups until Dispose. Outgoing
 * calls marshal arguments into a stack-allocated JValue array before CallVoidMethod. Progress
 * updates pass an array, which is copied across in both directions so changes made by the receiver
 * become visible to the sender.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/interface[@name='IDoHeartbeatEvents']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/IDoHeartbeatEvents", DoNotGenerateAcw=true)]
	internal class IDoHeartbeatEventsInvoker : global::Java.Lang.Object, IDoHeartbeatEvents {

		/// <summary>
		/// Global reference to the wrapped object's runtime class; both event methods resolve their
		/// IDs against it.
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

		public static IDoHeartbeatEvents GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDoHeartbeatEvents> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, with InvalidCastException, any handle that is not an instance of the
			// interface, before the base constructor takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.IDoHeartbeatEvents"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDoHeartbeatEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The temporary local class reference is freed once its global copy exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate through which Java delivers onPostExecute to a
		/// managed implementation.
		/// </summary>
		static Delegate GetOnPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_Handler ()
		{
			if (cb_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ == null)
				cb_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_);
			return cb_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_;
		}

		static void n_OnPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the target and the argument stay owned by the Java caller, so each is fetched
			// with DoNotTransfer.
			global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEvents __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPostExecute (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_;
		public unsafe void OnPostExecute (global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult p0)
		{
			// The method ID is resolved on the first call and cached per instance.
			if (id_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ == IntPtr.Zero)
				id_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Lrpl/android/smartcard/interfaces/IAsyncTaskResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result is passed to Java as a null reference (IntPtr.Zero); otherwise the
			// argument's existing Java handle is sent.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_, __args);
		}

		static Delegate cb_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for Java-to-managed onProgressUpdate on the first request and
		/// caches it.
		/// </summary>
		static Delegate GetOnProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_Handler ()
		{
			if (cb_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ == null)
				cb_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_);
			return cb_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_;
		}

		static void n_OnProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEvents __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IDoHeartbeatEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed array from the Java array without taking ownership of it.
			global::Obmetro.Android.Smartcard.Interfaces.ITaskProgress[] p0 = (global::Obmetro.Android.Smartcard.Interfaces.ITaskProgress[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Obmetro.Android.Smartcard.Interfaces.ITaskProgress));
			__this.OnProgressUpdate (p0);
			// Copies elements back into the Java array after the managed handler runs, so any
			// replacements it made are visible to the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_;
		/// <summary>
		/// params lets callers pass progress items one by one; they arrive as a single array.
		/// </summary>
		public unsafe void OnProgressUpdate (params global::Obmetro.Android.Smartcard.Interfaces.ITaskProgress[] p0)
		{
			if (id_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ == IntPtr.Zero)
				id_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "([Lrpl/android/smartcard/interfaces/ITaskProgress;)V");
			// NewArray builds a Java array from the managed elements for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_, __args);
			// After the call, Java-side changes to the array are copied back into p0, and the
			// local array reference is then released.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the JNI interface name to this invoker type, read by java_class_ref and
		/// ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("obmetro/android/smartcard/interfaces/IDoHeartbeatEvents", typeof (IDoHeartbeatEventsInvoker));
	}
}
