/*
 * Lets managed code treat a Java NfcInterface object as an INfcInterface, and lets Java call back
 * into managed implementations. Outbound, each public method looks up its Java method ID against
 * class_ref (the object's runtime class, captured in the constructor), turns its arguments into
 * local JNI references, makes the call and deletes those references. Inbound, each n_ method
 * receives raw handles, wraps the target and its arguments without taking ownership, and calls the
 * INfcInterface member of the same name. Each Get...Handler builds and caches the delegate for one
 * n_ method. class_ref is owned by the instance and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Syrovex.Com.Syrovex_shared.Interfaces {
	/// <summary>
	/// Forwards the INfcInterface callbacks to a Java NfcInterface object. The n_ methods route
	/// calls from Java back to a managed INfcInterface.
	/// </summary>
	[Register ("syrovex/com/syrovex_shared/interfaces/NfcInterface", DoNotGenerateAcw=true)]
	internal partial class INfcInterfaceInvoker : global::Java.Lang.Object, INfcInterface {
		/// <summary>
		/// Static peer data for the NfcInterface Java type; Validate uses its class handle to check
		/// incoming handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("syrovex/com/syrovex_shared/interfaces/NfcInterface", typeof (INfcInterfaceInvoker));

		/// <summary>
		/// The interface's class handle, read only by Validate; method IDs are resolved on the
		/// per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's runtime class rather than the interface class, so the
		/// threshold is the concrete Java type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference to the wrapped object's class, owned by this instance: it is set
		/// once in the constructor and deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a handle as INfcInterface through the runtime's object lookup; transfer decides
		/// whether the caller's reference is handed over.
		/// </summary>
		public static INfcInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INfcInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement
		/// NfcInterface fails with InvalidCastException before any state of this wrapper is set;
		/// the message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'syrovex.com.syrovex_shared.interfaces.NfcInterface'.");
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base dispose runs; zeroing it means a
		/// second Dispose skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference for class_ref, and the local one is deleted so the
		/// local reference table does not grow.
		/// </summary>
		public INfcInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; it is created on the first request and returned unchanged after
		/// that.
		/// </summary>
		static Delegate cb_onBackImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnBackImage with JNINativeWrapper.CreateDelegate on first use; later calls
		/// return the cached delegate.
		/// </summary>
		static Delegate GetOnBackImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onBackImage_Landroid_graphics_Bitmap_ == null)
				cb_onBackImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBackImage_Landroid_graphics_Bitmap_);
			return cb_onBackImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Entry point from Java: both handles are wrapped with DoNotTransfer because the JNI
		/// references belong to the calling frame, then the managed OnBackImage receives the
		/// Bitmap.
		/// </summary>
		static void n_OnBackImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INfcInterface __this = global::Java.Lang.Object.GetObject<INfcInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBackImage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onBackImage_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Calls Java onBackImage on the wrapped object: the Bitmap becomes a local reference, goes
		/// in as the single JValue argument and is deleted once the call returns.
		/// </summary>
		public unsafe void OnBackImage (global::Android.Graphics.Bitmap p0)
		{
			if (id_onBackImage_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onBackImage_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onBackImage", "(Landroid/graphics/Bitmap;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBackImage_Landroid_graphics_Bitmap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onFrontImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the back-image handler, here for n_OnFrontImage.
		/// </summary>
		static Delegate GetOnFrontImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onFrontImage_Landroid_graphics_Bitmap_ == null)
				cb_onFrontImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFrontImage_Landroid_graphics_Bitmap_);
			return cb_onFrontImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Follows the same inbound path as n_OnBackImage and ends in the managed OnFrontImage.
		/// </summary>
		static void n_OnFrontImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INfcInterface __this = global::Java.Lang.Object.GetObject<INfcInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFrontImage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFrontImage_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Mirrors OnBackImage, using its own cache field for the onFrontImage method ID so the two
		/// IDs never mix.
		/// </summary>
		public unsafe void OnFrontImage (global::Android.Graphics.Bitmap p0)
		{
			if (id_onFrontImage_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onFrontImage_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onFrontImage", "(Landroid/graphics/Bitmap;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFrontImage_Landroid_graphics_Bitmap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onProgressUpdate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnProgressUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_onProgressUpdate_Ljava_lang_String_ == null)
				cb_onProgressUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnProgressUpdate_Ljava_lang_String_);
			return cb_onProgressUpdate_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for progress text.
		/// </summary>
		static void n_OnProgressUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INfcInterface __this = global::Java.Lang.Object.GetObject<INfcInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the JNI reference
			// with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_onProgressUpdate_Ljava_lang_String_;
		/// <summary>
		/// NewString copies the managed string into a new Java string; that local reference is the
		/// one deleted after the call.
		/// </summary>
		public unsafe void OnProgressUpdate (string? p0)
		{
			if (id_onProgressUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_onProgressUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onProgressUpdate_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onReadingStart;
#pragma warning disable 0169
		static Delegate GetOnReadingStartHandler ()
		{
			if (cb_onReadingStart == null)
				cb_onReadingStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnReadingStart);
			return cb_onReadingStart;
		}

		/// <summary>
		/// Takes no argument handles, so only the target object is wrapped before the managed
		/// OnReadingStart runs.
		/// </summary>
		static void n_OnReadingStart (IntPtr jnienv, IntPtr native__this)
		{
			INfcInterface __this = global::Java.Lang.Object.GetObject<INfcInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReadingStart ();
		}
#pragma warning restore 0169

		IntPtr id_onReadingStart;
		/// <summary>
		/// With no arguments, the call passes no JValue buffer at all.
		/// </summary>
		public unsafe void OnReadingStart ()
		{
			if (id_onReadingStart == IntPtr.Zero)
				id_onReadingStart = JNIEnv.GetMethodID (class_ref, "onReadingStart", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReadingStart);
		}

		/// <summary>
		/// Java onTaskCompleted has three overloads, and each one gets its own delegate, handler
		/// and method ID keyed by its JNI signature. Adding an overload needs a new set of all
		/// three.
		/// </summary>
		static Delegate cb_onTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetOnTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_onTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_onTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_);
			return cb_onTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Each Bitmap handle is wrapped separately before the two-argument OnTaskCompleted
		/// overload is called.
		/// </summary>
		static void n_OnTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			INfcInterface __this = global::Java.Lang.Object.GetObject<INfcInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTaskCompleted (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Creates two local references and deletes both after the call; the JValue slots follow
		/// the order of the Java parameters.
		/// </summary>
		public unsafe void OnTaskCompleted (global::Android.Graphics.Bitmap p0, global::Android.Graphics.Bitmap p1)
		{
			if (id_onTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_onTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onTaskCompleted", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTaskCompleted_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onTaskCompleted_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTaskCompleted_Ljava_lang_String_Handler ()
		{
			if (cb_onTaskCompleted_Ljava_lang_String_ == null)
				cb_onTaskCompleted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTaskCompleted_Ljava_lang_String_);
			return cb_onTaskCompleted_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound path for the string overload; it reads the Java string with DoNotTransfer before
		/// calling OnTaskCompleted.
		/// </summary>
		static void n_OnTaskCompleted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INfcInterface __this = global::Java.Lang.Object.GetObject<INfcInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTaskCompleted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTaskCompleted_Ljava_lang_String_;
		/// <summary>
		/// The lookup uses signature (Ljava/lang/String;)V, which picks the string overload of
		/// onTaskCompleted out of the three.
		/// </summary>
		public unsafe void OnTaskCompleted (string p0)
		{
			if (id_onTaskCompleted_Ljava_lang_String_ == IntPtr.Zero)
				id_onTaskCompleted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTaskCompleted", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTaskCompleted_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onTaskCompleted_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetOnTaskCompleted_Ljava_util_HashMap_Handler ()
		{
			if (cb_onTaskCompleted_Ljava_util_HashMap_ == null)
				cb_onTaskCompleted_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTaskCompleted_Ljava_util_HashMap_);
			return cb_onTaskCompleted_Ljava_util_HashMap_;
		}

		static void n_OnTaskCompleted_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INfcInterface __this = global::Java.Lang.Object.GetObject<INfcInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Views the Java map through JavaDictionary<string, string> without taking over its
			// reference.
			var p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTaskCompleted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTaskCompleted_Ljava_util_HashMap_;
		/// <summary>
		/// Converts the dictionary into a Java map local reference. The method ID is resolved with
		/// a java.util.HashMap parameter, so it binds only to the Java overload declared with that
		/// type.
		/// </summary>
		public unsafe void OnTaskCompleted (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_onTaskCompleted_Ljava_util_HashMap_ == IntPtr.Zero)
				id_onTaskCompleted_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onTaskCompleted", "(Ljava/util/HashMap;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTaskCompleted_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onTaskCompletedWithError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTaskCompletedWithError_Ljava_lang_String_Handler ()
		{
			if (cb_onTaskCompletedWithError_Ljava_lang_String_ == null)
				cb_onTaskCompletedWithError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTaskCompletedWithError_Ljava_lang_String_);
			return cb_onTaskCompletedWithError_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound error callback; it reads the message string with DoNotTransfer and calls the
		/// managed OnTaskCompletedWithError.
		/// </summary>
		static void n_OnTaskCompletedWithError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INfcInterface __this = global::Java.Lang.Object.GetObject<INfcInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTaskCompletedWithError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTaskCompletedWithError_Ljava_lang_String_;
		/// <summary>
		/// Follows the same string path as the string overload of OnTaskCompleted, but is bound to
		/// onTaskCompletedWithError with its own cached method ID.
		/// </summary>
		public unsafe void OnTaskCompletedWithError (string p0)
		{
			if (id_onTaskCompletedWithError_Ljava_lang_String_ == IntPtr.Zero)
				id_onTaskCompletedWithError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTaskCompletedWithError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTaskCompletedWithError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
