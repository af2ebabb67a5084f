/*
 * Maps a Java interface with two boolean queries to a managed interface. IManagableObjectInvoker
 * wraps a Java object that implements it, checks the handle in Validate, and keeps a global
 * reference to the object's class. It reads each flag by calling the Java method through a method
 * ID looked up on first use. Calls from Java reach a managed implementation through the cached
 * handler delegates and the n_ methods.
 */
#pragma warning disable 1591

namespace IO.Realm.Internal {
	using System;
	using global::Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='ManagableObject']"
	[Register ("io/realm/internal/ManagableObject", "", "IO.Realm.Internal.IManagableObjectInvoker")]
	public partial interface IManagableObject : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Bound to a Java method taking no arguments and returning a boolean; Java calls enter
		/// through GetIsManagedHandler.
		/// </summary>
		bool IsManaged {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/interface[@name='ManagableObject']/method[@name='isManaged' and count(parameter)=0]"
			[Register ("isManaged", "()Z", "GetIsManagedHandler:IO.Realm.Internal.IManagableObjectInvoker, BRARIVELDependencyDll")] get;
		}

		/// <summary>
		/// Also a no-argument boolean Java method; GetIsValidHandler serves calls that come from
		/// Java.
		/// </summary>
		bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/interface[@name='ManagableObject']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler:IO.Realm.Internal.IManagableObjectInvoker, BRARIVELDependencyDll")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='ManagableObject']"
	[global::Android.Runtime.Register ("io/realm/internal/ManagableObject", DoNotGenerateAcw=true)]
	internal class IManagableObjectInvoker : global::Java.Lang.Object, IManagableObject {

		/// <summary>
		/// Shared peer metadata, which supplies the interface class handle used by Validate and the
		/// managed type for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/ManagableObject", typeof (IManagableObjectInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Both method IDs are looked up on
		/// it, and Dispose releases it.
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

		public static new global::IO.Realm.Internal.IManagableObject? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return (global::IO.Realm.Internal.IManagableObject?) global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IManagableObject> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException before construction completes if the object does not
			// implement the Java interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.internal.ManagableObject"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is freed and cleared before base disposal, so a second
			// Dispose does not free it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IManagableObjectInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			if (class_ref == IntPtr.Zero) {
				// The class is fetched as a local reference, kept as a global one, and the local
				// copy is freed.
				IntPtr __ret = JNIEnv.GetObjectClass (base.Handle);
				class_ref = JNIEnv.NewGlobalRef (__ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		static Delegate? cb_isManaged;

		static Delegate? GetIsManagedHandler ()
		{
			if (cb_isManaged == null)
				cb_isManaged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsManaged);
			return cb_isManaged;
		}

		IntPtr id_isManaged;

		static bool n_IsManaged (IntPtr jnienv, IntPtr native__this)
		{
			// The managed peer is found without taking ownership of Java's reference, and its
			// IsManaged value is returned to Java.
			global::IO.Realm.Internal.IManagableObject? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IManagableObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsManaged;
		}

		public unsafe bool IsManaged {
			get {
				// The ID is resolved on the first read and reused afterwards. The boolean comes
				// straight from the Java call.
				if (id_isManaged == IntPtr.Zero)
					id_isManaged = JNIEnv.GetMethodID (class_ref, "isManaged", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isManaged);
				return __ret;
			}
		}

		static Delegate? cb_isValid;

		static Delegate? GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		IntPtr id_isValid;

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.IManagableObject? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IManagableObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}

		public unsafe bool IsValid {
			get {
				// The same first-use lookup applies here, and each read makes a fresh Java call
				// rather than returning a stored value.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isValid);
				return __ret;
			}
		}

	}
}
