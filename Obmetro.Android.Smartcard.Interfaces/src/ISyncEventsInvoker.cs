/*
 * Bridges ISyncEvents between managed code and Java, in both directions, for its two callbacks.
 * OnPostExecute passes one result object to Java. OnProgressUpdate copies an array of progress
 * entries into a new Java array, makes the call, then copies the array back and frees it. When
 * Java calls a managed implementation, the n_ methods find the managed object and convert the
 * arguments. The progress path also copies the array back so managed edits reach Java. Method IDs
 * are found on first use against a global reference to the object's class, which is taken in the
 * constructor and freed in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Interfaces {
	/// <summary>
	/// Wraps ISyncEvents, which has a completion callback and a progress callback. The JNI
	/// signatures name the obmetro package, not the obmetro package used in Register.
	/// </summary>
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/ISyncEvents", DoNotGenerateAcw=true)]
	internal class ISyncEventsInvoker : global::Java.Lang.Object, global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; both method ID lookups use it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The field names follow the Java signature. The method ID is built from the obmetro/...
		/// type string in the signature, so renaming the Java package requires changing that string
		/// as well.
		/// </summary>
		static Delegate cb_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_;
		IntPtr id_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_;
		static Delegate cb_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_;
		IntPtr id_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_;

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

		public static new global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so an object that does not implement the interface
			// throws InvalidCastException and is never wrapped.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "obmetro.android.smartcard.interfaces.ISyncEvents"));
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

		public ISyncEventsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for this JNI call, so a
			// global copy is stored and the local one is deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_Handler ()
		{
			// Action is used because the callback returns nothing; the delegate is built once and
			// shared by all instances.
			if (cb_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ == null)
				cb_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_);
			return cb_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_;
		}

		static void n_OnPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer on both handles leaves them owned by the Java caller.
			global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult p0 = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnPostExecute (p0);
		}

		public unsafe void OnPostExecute (global::Obmetro.Android.Smartcard.Interfaces.IAsyncTaskResult p0)
		{
			if (id_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ == IntPtr.Zero)
				id_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Lrpl/android/smartcard/interfaces/IAsyncTaskResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result is passed to Java as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPostExecute_Lrpl_android_smartcard_interfaces_IAsyncTaskResult_, __args);
		}

		static Delegate GetOnProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_Handler ()
		{
			if (cb_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ == null)
				cb_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_);
			return cb_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_;
		}

		static void n_OnProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents __this = global::Java.Lang.Object.GetObject<global::Obmetro.Android.Smartcard.Interfaces.ISyncEvents> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a managed array of wrappers.
			global::Obmetro.Android.Smartcard.Interfaces.ITaskProgress[] p0 = (global::Obmetro.Android.Smartcard.Interfaces.ITaskProgress[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Obmetro.Android.Smartcard.Interfaces.ITaskProgress));
			__this.OnProgressUpdate (p0);
			// Copying back lets changes the managed implementation made to the array reach the
			// Java array; a null array skips this step.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Because p0 is params, callers can list entries directly. For example,
		/// OnProgressUpdate(a, b) becomes a two-element Java array.
		/// </summary>
		public unsafe void OnProgressUpdate (params global::Obmetro.Android.Smartcard.Interfaces.ITaskProgress[] p0)
		{
			if (id_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ == IntPtr.Zero)
				id_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "([Lrpl/android/smartcard/interfaces/ITaskProgress;)V");
			// NewArray builds a Java array from the managed entries, so Java works on a copy.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onProgressUpdate_arrayLrpl_android_smartcard_interfaces_ITaskProgress_, __args);
			// Copies any changes made by Java back into the caller's array, then frees the local
			// array reference; a null p0 skips both steps.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Pairs the Java interface name with this type; java_class_ref and ThresholdType read from
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("obmetro/android/smartcard/interfaces/ISyncEvents", typeof (ISyncEventsInvoker));
	}
}
