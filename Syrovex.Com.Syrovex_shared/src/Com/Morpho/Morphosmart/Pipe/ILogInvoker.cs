/*
 * Lets managed code drive a Java object implementing com/morpho/morphosmart/pipe/ILog through JNI:
 * it reads isEnabled, calls enableLog and disableLog, and passes a string to log. Construction
 * checks the handle against that interface and keeps a global reference to the object's runtime
 * class. Each member uses that class on its first call to find and cache its own method ID, and
 * Dispose frees it. For calls from Java, each member has a static n_ method that finds the managed
 * peer for the incoming handle and forwards to that peer's matching member. A Get...Handler method
 * builds and caches the native delegate for each n_ method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Morpho.Morphosmart.Pipe;
using Java.Interop;

namespace Com.Morpho.Morphosmart.Pipe
{
	[Register ("com/morpho/morphosmart/pipe/ILog", DoNotGenerateAcw=true)]
	internal class ILogInvoker : Java.Lang.Object, ILog
	{
		/// <summary>
		/// Static and shared by every instance; java_class_ref takes the interface class from it
		/// for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/morpho/morphosmart/pipe/ILog", typeof (ILogInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		public static ILog? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ILog> (handle, transfer);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated as the base constructor argument, so a handle whose class does not
			// implement ILog throws InvalidCastException, naming the actual class, before the base
			// object is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.morpho.morphosmart.pipe.ILog'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing class_ref after the delete stops a second Dispose from deleting the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		public ILogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (ILogInvoker.Validate (handle), transfer)
		{
			// The local class reference lasts only for the current JNI frame, so a global
			// reference is made for later method lookups and the local one is released
			// immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			// The delegate is created on the first request and kept in the static field, so later
			// requests reuse it; the other handler getters below follow the same pattern.
			if (cb_isEnabled is null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference stays owned by the Java caller (DoNotTransfer); the managed
			// peer's IsEnabled value is returned to Java as a JNI boolean.
			ILog __this = global::Java.Lang.Object.GetObject<ILog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsEnabled;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isEnabled;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		public bool IsEnabled {
			get {
				// The isEnabled ID, signature ()Z, is resolved on the first read and reused, but
				// every read still calls into Java, so the flag itself is not cached here.
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEnabled);
			}
		}

		static Delegate? cb_disableLog;
#pragma warning disable 0169
		static Delegate GetDisableLogHandler ()
		{
			if (cb_disableLog is null)
				cb_disableLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableLog);
			return cb_disableLog;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		static void n_DisableLog (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's call to the managed peer's DisableLog; nothing is returned.
			ILog __this = global::Java.Lang.Object.GetObject<ILog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableLog ();
		}
#pragma warning restore 0169

		IntPtr id_disableLog;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		public void DisableLog ()
		{
			// Same lazy lookup as IsEnabled, here for the no-argument void method disableLog,
			// signature ()V.
			if (id_disableLog == IntPtr.Zero)
				id_disableLog = JNIEnv.GetMethodID (class_ref, "disableLog", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disableLog);
		}

		static Delegate? cb_enableLog;
#pragma warning disable 0169
		static Delegate GetEnableLogHandler ()
		{
			if (cb_enableLog is null)
				cb_enableLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnableLog);
			return cb_enableLog;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		static void n_EnableLog (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's call to the managed peer's EnableLog, the same way n_DisableLog
			// does.
			ILog __this = global::Java.Lang.Object.GetObject<ILog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableLog ();
		}
#pragma warning restore 0169

		IntPtr id_enableLog;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		public void EnableLog ()
		{
			// enableLog is looked up once per instance, then called on the wrapped Java object
			// with no arguments.
			if (id_enableLog == IntPtr.Zero)
				id_enableLog = JNIEnv.GetMethodID (class_ref, "enableLog", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableLog);
		}

		static Delegate? cb_log_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLog_Ljava_lang_String_Handler ()
		{
			if (cb_log_Ljava_lang_String_ is null)
				cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Log_Ljava_lang_String_);
			return cb_log_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		static void n_Log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ILog __this = global::Java.Lang.Object.GetObject<ILog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is converted to a managed string while its reference stays owned by
			// the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Log (p0);
		}
#pragma warning restore 0169

		IntPtr id_log_Ljava_lang_String_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		public unsafe void Log (string? p0)
		{
			// Resolved once per instance; the signature takes a java.lang.String and returns void.
			if (id_log_Ljava_lang_String_ == IntPtr.Zero)
				id_log_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "log", "(Ljava/lang/String;)V");
			// NewString makes a local Java string from p0 that the call needs, so it is deleted
			// only after CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_log_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
