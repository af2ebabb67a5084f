/*
 * Lets .NET code hold a Java object that implements the IUserIdentity interface. The constructor
 * first checks that the object really is such an instance. It then keeps a global reference to the
 * object's own class, which ThresholdClass reports and Dispose releases.
 */
using System;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.interfaces']/interface[@name='IUserIdentity']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/interfaces/IUserIdentity", DoNotGenerateAcw=true)]
	internal class IUserIdentityInvoker : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IUserIdentity {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object rather than the
		/// interface, and zero after Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Class handle of the interface itself, used by Validate for the instance check.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IUserIdentity? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IUserIdentity> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails with an
		/// InvalidCastException that names its actual class before any peer is set up.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "uk.co.renravel.android.smartcard.sdk.interfaces.IUserIdentity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUserIdentityInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the invoker's lifetime, and the
			// local one is deleted at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/interfaces/IUserIdentity", typeof (IUserIdentityInvoker));
	}

}
