/*
 * Maps a second Java annotation type to a managed interface with no members of its own, following
 * the same pattern as the Keep annotation wrapper. IKeepMemberInvoker validates a handle against
 * the annotation type, stores a global reference to the instance's class, and forwards
 * annotationType, equals, hashCode and toString through JNI. Each method ID is resolved the first
 * time it is needed. Java-side calls enter through the cached handler delegates and the n_
 * methods, which find the managed peer and invoke the member on it.
 */
#pragma warning disable 1591

namespace IO.Realm.Internal {
	using System;
	using global::Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='KeepMember']"
	[Register ("io/realm/internal/KeepMember", "", "IO.Realm.Internal.IKeepMemberInvoker")]
	public partial interface IKeepMember : global::Java.Lang.Annotation.IAnnotation {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='KeepMember']"
	[global::Android.Runtime.Register ("io/realm/internal/KeepMember", DoNotGenerateAcw=true)]
	internal class IKeepMemberInvoker : global::Java.Lang.Object, IKeepMember {

		/// <summary>
		/// Peer metadata for the annotation type, created once and shared. java_class_ref reads its
		/// class handle, and ThresholdType reads its managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/KeepMember", typeof (IKeepMemberInvoker));

		/// <summary>
		/// Per-instance global reference to the runtime class of the wrapped annotation. It stays
		/// valid until Dispose deletes it.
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

		public static new global::IO.Realm.Internal.IKeepMember? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return (global::IO.Realm.Internal.IKeepMember?) global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeepMember> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called before the base constructor keeps the handle. A non-matching object throws
			// InvalidCastException, and the message names both the actual class and the expected
			// one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.internal.KeepMember"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is deleted and zeroed before the base class releases the
			// instance handle, so repeat calls do nothing here.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKeepMemberInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			if (class_ref == IntPtr.Zero) {
				// GetObjectClass gives only a local reference. NewGlobalRef makes a lasting copy,
				// and the local one is deleted immediately.
				IntPtr __ret = JNIEnv.GetObjectClass (base.Handle);
				class_ref = JNIEnv.NewGlobalRef (__ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		static Delegate? cb_annotationType;

		static Delegate? GetAnnotationTypeHandler ()
		{
			// The delegate is created only when it is still null, so later requests return the
			// same cached object.
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		IntPtr id_annotationType;

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.IKeepMember? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeepMember> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed Class result is passed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// The local reference from CallObjectMethod is transferred to the wrapper, which then
			// owns and frees it. The null-forgiving operator marks the result as non-null.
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
			global::IO.Realm.Internal.IKeepMember? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeepMember> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped without taking ownership, and a null Java argument yields
			// null here.
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __result = __this.Equals (obj);
			return __result;
		}

		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent as a zero handle, which Java receives as null; otherwise the
			// wrapped object's handle is passed.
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
			global::IO.Realm.Internal.IKeepMember? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeepMember> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}

		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// The Java hashCode result passes straight through as a 32-bit int.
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
			global::IO.Realm.Internal.IKeepMember? __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.IKeepMember> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed string result is converted into a new local Java string for the caller.
			return JNIEnv.NewString (__this.ToString ());
		}

		public unsafe string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString copies the characters, and TransferLocalRef frees the local reference
			// returned by the Java call.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
