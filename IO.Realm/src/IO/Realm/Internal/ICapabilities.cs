/*
 * Exposes a Java capabilities interface to managed code and lets managed code implement it. Calls
 * from C# go through ICapabilitiesInvoker. It wraps a Java object handle and checks that handle in
 * Validate before the base constructor runs. It then keeps a global reference to the object's
 * runtime class and resolves each Java method ID the first time it is needed. Calls from Java run
 * the other way: the handler names in the Register attributes lead to static delegates built on
 * first request, and their n_ methods find the managed peer and call its member.
 */
#pragma warning disable 1591

namespace IO.Realm.Internal {
	using System;
	using global::Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='Capabilities']"
	[Register ("io/realm/internal/Capabilities", "", "IO.Realm.Internal.ICapabilitiesInvoker")]
	public partial interface ICapabilities : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Read-only property bound to a Java method that returns a boolean ("()Z"). The third
		/// Register argument names the handler method and the invoker type and assembly that serve
		/// calls arriving from Java.
		/// </summary>
		bool IsMainThread {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/interface[@name='Capabilities']/method[@name='isMainThread' and count(parameter)=0]"
			[Register ("isMainThread", "()Z", "GetIsMainThreadHandler:IO.Realm.Internal.ICapabilitiesInvoker, BRARIVELDependencyDll")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/interface[@name='Capabilities']/method[@name='canDeliverNotification' and count(parameter)=0]"
		[Register ("canDeliverNotification", "()Z", "GetCanDeliverNotificationHandler:IO.Realm.Internal.ICapabilitiesInvoker, BRARIVELDependencyDll")]
		bool CanDeliverNotification ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/interface[@name='Capabilities']/method[@name='checkCanDeliverNotification' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkCanDeliverNotification", "(Ljava/lang/String;)V", "GetCheckCanDeliverNotification_Ljava_lang_String_Handler:IO.Realm.Internal.ICapabilitiesInvoker, BRARIVELDependencyDll")]
		void CheckCanDeliverNotification (string p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='Capabilities']"
	[global::Android.Runtime.Register ("io/realm/internal/Capabilities", DoNotGenerateAcw=true)]
	internal class ICapabilitiesInvoker : global::Java.Lang.Object, ICapabilities {

		/// <summary>
		/// Peer metadata for the Java interface, shared by every invoker instance. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/Capabilities", typeof (ICapabilitiesInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own class rather than the interface. It is set
		/// in the constructor and released in Dispose, and every method ID below is looked up
		/// against it.
		/// </summary>
		IntPtr class_ref;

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

		public static new global::IO.Realm.Internal.ICapabilities? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return (global::IO.Realm.Internal.ICapabilities?) global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ICapabilities> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs as the argument to the base constructor. A handle whose object does not
			// implement the Java interface therefore throws InvalidCastException before any
			// wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.internal.Capabilities"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released before base disposal and then zeroed, so a second
			// Dispose call does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICapabilitiesInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			if (class_ref == IntPtr.Zero) {
				// GetObjectClass yields a local reference that lasts only for the current JNI
				// frame. It is promoted to a global reference, and the local one is freed at once.
				IntPtr __ret = JNIEnv.GetObjectClass (base.Handle);
				class_ref = JNIEnv.NewGlobalRef (__ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		/// <summary>
		/// Cached delegate for calls to isMainThread that come from Java. GetIsMainThreadHandler
		/// builds it on the first request and returns the same delegate afterwards.
		/// </summary>
		static Delegate? cb_isMainThread;

		static Delegate? GetIsMainThreadHandler ()
		{
			if (cb_isMainThread == null)
				cb_isMainThread = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMainThread);
			return cb_isMainThread;
		}

		/// <summary>
		/// Per-instance cache of the Java method ID, where zero means not yet resolved. It is
		/// filled by the first read of IsMainThread.
		/// </summary>
		IntPtr id_isMainThread;

		static bool n_IsMainThread (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with Java. The lookup
			// yields the managed object registered for that Java instance, whose property is then
			// read.
			global::IO.Realm.Internal.ICapabilities? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ICapabilities> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMainThread;
		}

		public unsafe bool IsMainThread {
			get {
				if (id_isMainThread == IntPtr.Zero)
					id_isMainThread = JNIEnv.GetMethodID (class_ref, "isMainThread", "()Z");
				// The Java method is called on the wrapped handle, and its boolean result is
				// returned unchanged.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isMainThread);
				return __ret;
			}
		}

		static Delegate? cb_canDeliverNotification;

		static Delegate? GetCanDeliverNotificationHandler ()
		{
			if (cb_canDeliverNotification == null)
				cb_canDeliverNotification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanDeliverNotification);
			return cb_canDeliverNotification;
		}

		IntPtr id_canDeliverNotification;

		static bool n_CanDeliverNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.ICapabilities? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ICapabilities> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CanDeliverNotification ();
		}

		public unsafe bool CanDeliverNotification ()
		{
			// This uses the same lazy lookup as IsMainThread: the ID is resolved once per invoker
			// and reused on later calls.
			if (id_canDeliverNotification == IntPtr.Zero)
				id_canDeliverNotification = JNIEnv.GetMethodID (class_ref, "canDeliverNotification", "()Z");
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_canDeliverNotification);
			return __ret;
		}

		static Delegate? cb_checkCanDeliverNotification_Ljava_lang_String_;

		static Delegate? GetCheckCanDeliverNotification_Ljava_lang_String_Handler ()
		{
			if (cb_checkCanDeliverNotification_Ljava_lang_String_ == null)
				cb_checkCanDeliverNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckCanDeliverNotification_Ljava_lang_String_);
			return cb_checkCanDeliverNotification_Ljava_lang_String_;
		}

		IntPtr id_checkCanDeliverNotification_Ljava_lang_String_;

		static void n_CheckCanDeliverNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Realm.Internal.ICapabilities? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ICapabilities> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string without taking over its reference.
			// The null-forgiving operator lets a null Java argument pass on as null.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CheckCanDeliverNotification (p0!);
		}

		public unsafe void CheckCanDeliverNotification (string p0)
		{
			if (id_checkCanDeliverNotification_Ljava_lang_String_ == IntPtr.Zero)
				id_checkCanDeliverNotification_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkCanDeliverNotification", "(Ljava/lang/String;)V");
			// NewString creates a local Java string reference, which is passed in a one-slot stack
			// array. It is deleted once the call returns, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_checkCanDeliverNotification_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
