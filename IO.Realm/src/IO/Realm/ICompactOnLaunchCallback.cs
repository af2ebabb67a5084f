/*
 * Lets C# call a Java object that implements io.realm.CompactOnLaunchCallback through the managed
 * ICompactOnLaunchCallback interface, and lets Java reach a managed implementation. The
 * constructor checks the handle's class, then keeps a global reference to the object's own class.
 * ShouldCompact looks up the Java method on that class once per instance and calls it. In the
 * other direction, a lazily built handler routes a Java call through n_ShouldCompact_JJ to the
 * managed object.
 */
using System;

using Android.Runtime;

namespace IO.Realm
{
	[global::Android.Runtime.Register ("io/realm/CompactOnLaunchCallback", DoNotGenerateAcw=true)]
	internal class ICompactOnLaunchCallbackInvoker : global::Java.Lang.Object, global::IO.Realm.ICompactOnLaunchCallback {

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
		/// Global reference to the wrapped object's runtime class. It is set by the constructor and
		/// released in Dispose, and method lookups use it rather than the declared interface class.
		/// </summary>
		IntPtr class_ref;

		public static new global::IO.Realm.ICompactOnLaunchCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Realm.ICompactOnLaunchCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not an instance of the declared Java interface, and
			// the exception names both classes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.realm.CompactOnLaunchCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICompactOnLaunchCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			// The local class reference is needed only to make the global one, so it is freed at
			// once.
			JNIEnv.DeleteLocalRef (c);
		}

		static Delegate? cb_shouldCompact_JJ;
#pragma warning disable 0169
		static Delegate GetShouldCompact_JJHandler ()
		{
			if (cb_shouldCompact_JJ == null)
				cb_shouldCompact_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_Z) n_ShouldCompact_JJ);
			return cb_shouldCompact_JJ;
		}

		static bool n_ShouldCompact_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			// DoNotTransfer leaves the Java caller's reference with the caller; only the managed
			// peer is looked up.
			global::IO.Realm.ICompactOnLaunchCallback __this = global::Java.Lang.Object.GetObject<global::IO.Realm.ICompactOnLaunchCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldCompact (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_shouldCompact_JJ;
		public unsafe bool ShouldCompact (long p0, long p1)
		{
			// "(JJ)Z" is the JNI signature for two long arguments and a boolean result. The ID is
			// looked up on the first call and cached after that.
			if (id_shouldCompact_JJ == IntPtr.Zero)
				id_shouldCompact_JJ = JNIEnv.GetMethodID (class_ref, "shouldCompact", "(JJ)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_shouldCompact_JJ, __args);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/realm/CompactOnLaunchCallback", typeof (ICompactOnLaunchCallbackInvoker));
	}
}
