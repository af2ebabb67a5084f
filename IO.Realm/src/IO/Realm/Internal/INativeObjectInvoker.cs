/*
 * Wraps any Java object that implements io/realm/internal/NativeObject so .NET code can use it
 * through INativeObject. The constructor checks the handle against the interface class and keeps a
 * global reference to the object's own runtime class. The getters look up their Java method IDs on
 * that class on first use and call them on Handle. The static n_ callbacks run the other way,
 * turning an incoming JNI reference into an INativeObject and reading its property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='NativeObject']"
	[global::Android.Runtime.RegisterAttribute ("io/realm/internal/NativeObject", DoNotGenerateAcw=true)]
	internal class INativeObjectInvoker : global::Java.Lang.Object, IO.Realm.Internal.INativeObject {
		/// <summary>
		/// Static JNI description of the NativeObject interface, shared by all wrappers;
		/// java_class_ref exposes its class handle for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/NativeObject", typeof (INativeObjectInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured by the constructor rather than the interface
		/// class, so it reads IntPtr.Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IO.Realm.Internal.INativeObject GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IO.Realm.Internal.INativeObject> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not a
		/// NativeObject throws InvalidCastException before the base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.internal.NativeObject"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip the release of the global
			// class reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INativeObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference tied to the current JNI frame, so it is
			// promoted to a global one for the wrapper's lifetime and the local one is dropped at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getNativeFinalizerPtr;
#pragma warning disable 0169
		static Delegate GetGetNativeFinalizerPtrHandler ()
		{
			// Builds the wrapped delegate on the first request and reuses the cached one
			// afterwards.
			if (cb_getNativeFinalizerPtr == null)
				cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeFinalizerPtr);
			return cb_getNativeFinalizerPtr;
		}

		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller; the value comes
			// from the managed object behind that Java instance.
			IO.Realm.Internal.INativeObject __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.INativeObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}
#pragma warning restore 0169

		IntPtr id_getNativeFinalizerPtr;
		public unsafe long NativeFinalizerPtr {
			get {
				// Looked up on class_ref once per wrapper and cached; ()J names a no-argument Java
				// method returning a long.
				if (id_getNativeFinalizerPtr == IntPtr.Zero)
					id_getNativeFinalizerPtr = JNIEnv.GetMethodID (class_ref, "getNativeFinalizerPtr", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getNativeFinalizerPtr);
			}
		}

		static Delegate cb_getNativePtr;
#pragma warning disable 0169
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			IO.Realm.Internal.INativeObject __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.INativeObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		IntPtr id_getNativePtr;
		public unsafe long NativePtr {
			get {
				// Same lazy lookup as NativeFinalizerPtr, cached in its own field.
				if (id_getNativePtr == IntPtr.Zero)
					id_getNativePtr = JNIEnv.GetMethodID (class_ref, "getNativePtr", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getNativePtr);
			}
		}
	}
}
