/*
 * Maps a Java annotation type to a managed interface that declares nothing beyond IAnnotation.
 * IKeepInvoker wraps a Java annotation instance, and Validate checks the handle before the base
 * constructor runs. The constructor holds a global reference to the instance's class.
 * annotationType, equals, hashCode and toString are each forwarded over JNI, with their method IDs
 * cached on first use. For calls coming from Java, each Get...Handler builds its delegate once,
 * and the matching n_ method looks up the managed peer and calls the member.
 */
#pragma warning disable 1591

namespace IO.Realm.Internal {
	using System;
	using global::Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='Keep']"
	[Register ("io/realm/internal/Keep", "", "IO.Realm.Internal.IKeepInvoker")]
	public partial interface IKeep : global::Java.Lang.Annotation.IAnnotation {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='Keep']"
	[global::Android.Runtime.Register ("io/realm/internal/Keep", DoNotGenerateAcw=true)]
	internal class IKeepInvoker : global::Java.Lang.Object, IKeep {

		/// <summary>
		/// Shared peer metadata for the Java annotation type. The validation class handle,
		/// JniPeerMembers and ThresholdType all come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/Keep", typeof (IKeepInvoker));

		/// <summary>
		/// Global class reference for this one wrapped instance, used as the lookup target for
		/// every method ID in the class.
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

		public static new global::IO.Realm.Internal.IKeep? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return (global::IO.Realm.Internal.IKeep?) global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeep> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, with InvalidCastException, any handle whose object is not an instance of
			// the annotation type. The check happens before the base constructor stores the
			// handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.internal.Keep"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is freed only if one was taken, and zeroed so a repeated
			// Dispose leaves it alone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKeepInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			if (class_ref == IntPtr.Zero) {
				// The local class reference from GetObjectClass is turned into a global one and
				// then deleted, so the class handle stays valid across calls.
				IntPtr __ret = JNIEnv.GetObjectClass (base.Handle);
				class_ref = JNIEnv.NewGlobalRef (__ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		static Delegate? cb_annotationType;

		static Delegate? GetAnnotationTypeHandler ()
		{
			// The delegate is built on the first request and cached in a static field, so all
			// instances share it.
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		IntPtr id_annotationType;

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.IKeep? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeep> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the returned class object,
			// which becomes Java's to manage.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// The returned local reference is handed to the wrapper with TransferLocalRef, so the
			// wrapper owns it and frees it. The result is treated as non-null.
			global::Java.Lang.Class __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate? cb_equals_Ljava_lang_Object_;

		static Delegate? GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		IntPtr id_equals_Ljava_lang_Object_;

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::IO.Realm.Internal.IKeep? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeep> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __result = __this.Equals (obj);
			return __result;
		}

		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null managed argument becomes a zero handle, which JNI passes to Java as null.
			// equals(null) therefore reaches the Java method instead of failing in C#.
			__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate? cb_hashCode;

		static Delegate? GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		IntPtr id_hashCode;

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.IKeep? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeep> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}

		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// The int from the Java hashCode method is returned as is; no managed hashing takes
			// part.
			int __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_hashCode);
			return __ret;
		}

		static Delegate? cb_toString;

		static Delegate? GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		IntPtr id_toString;

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.IKeep? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeep> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed result into a new local Java string that serves as the
			// return value to Java.
			return JNIEnv.NewString (__this.ToString ());
		}

		public unsafe string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed one. With TransferLocalRef it also
			// frees the local reference that CallObjectMethod returned.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
