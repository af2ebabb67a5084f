/*
 * Lets C# read a Java io.realm.ObjectChangeSet through the managed IObjectChangeSet interface, and
 * lets Java call a managed implementation of it. IsDeleted, GetChangedFields and IsFieldChanged
 * each look up their Java method ID on the wrapped object's class once, cache it per instance, and
 * call it over JNI, converting strings and string arrays between the two runtimes. The paired
 * static n_ methods, reached through lazily created handlers, run the reverse path: they resolve
 * the managed object from the Java handle and call the same member. The constructor validates the
 * handle and pins the object's class until Dispose.
 */
using System;
using System.Text;

using Android.Runtime;

namespace IO.Realm
{
	[global::Android.Runtime.Register ("io/realm/ObjectChangeSet", DoNotGenerateAcw=true)]
	internal class IObjectChangeSetInvoker : global::Java.Lang.Object, global::IO.Realm.IObjectChangeSet {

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

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID lookup below
		/// uses it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new global::IO.Realm.IObjectChangeSet? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Realm.IObjectChangeSet> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.ObjectChangeSet"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes a temporary local reference to the object's class, keeps a global copy that
		/// outlives this call, then frees the local one.
		/// </summary>
		public IObjectChangeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		static Delegate? cb_isDeleted;
#pragma warning disable 0169
		static Delegate GetIsDeletedHandler ()
		{
			// The delegate is made on the first request and reused afterwards.
			if (cb_isDeleted == null)
				cb_isDeleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDeleted);
			return cb_isDeleted;
		}

		static bool n_IsDeleted (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java caller's reference with the caller; only the managed
			// peer is looked up.
			global::IO.Realm.IObjectChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IObjectChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDeleted;
		}
#pragma warning restore 0169

		IntPtr id_isDeleted;
		public unsafe bool IsDeleted {
			get {
				if (id_isDeleted == IntPtr.Zero)
					id_isDeleted = JNIEnv.GetMethodID (class_ref, "isDeleted", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDeleted);
			}
		}

		static Delegate? cb_getChangedFields;
#pragma warning disable 0169
		static Delegate GetGetChangedFieldsHandler ()
		{
			if (cb_getChangedFields == null)
				cb_getChangedFields = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChangedFields);
			return cb_getChangedFields;
		}

		static IntPtr n_GetChangedFields (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.IObjectChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IObjectChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java String array from the managed result and returns its
			// reference to the Java caller.
			return JNIEnv.NewArray (__this.GetChangedFields ());
		}
#pragma warning restore 0169

		IntPtr id_getChangedFields;
		public unsafe string[] GetChangedFields ()
		{
			if (id_getChangedFields == IntPtr.Zero)
				id_getChangedFields = JNIEnv.GetMethodID (class_ref, "getChangedFields", "()[Ljava/lang/String;");
			// "()[Ljava/lang/String;" names a method with no arguments that returns a String
			// array. GetArray copies that array into a string[] and, with TransferLocalRef, takes
			// over the array's local reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getChangedFields), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_isFieldChanged_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsFieldChanged_Ljava_lang_String_Handler ()
		{
			if (cb_isFieldChanged_Ljava_lang_String_ == null)
				cb_isFieldChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsFieldChanged_Ljava_lang_String_);
			return cb_isFieldChanged_Ljava_lang_String_;
		}

		static bool n_IsFieldChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Realm.IObjectChangeSet __this = global::Java.Lang.Object.GetObject<global::IO.Realm.IObjectChangeSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string argument is copied into a managed string without deleting the
			// caller's reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsFieldChanged (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isFieldChanged_Ljava_lang_String_;
		public unsafe bool IsFieldChanged (string? p0)
		{
			if (id_isFieldChanged_Ljava_lang_String_ == IntPtr.Zero)
				id_isFieldChanged_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isFieldChanged", "(Ljava/lang/String;)Z");
			// The Java copy of p0 is a local reference, deleted once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isFieldChanged_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/ObjectChangeSet", typeof (IObjectChangeSetInvoker));
	}
}
