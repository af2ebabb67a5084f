/*
 * Lets managed code call a Java object that implements the card data schema interface, and lets
 * Java call back into a managed implementation of it. The constructor checks the handle against
 * the interface class, then keeps a global reference to the object's actual Java class. Each
 * property or method looks up its JNI method ID against that class on first use and caches it in
 * the instance. The static n_ callbacks, reached through their handler getters, turn the native
 * this pointer back into the managed object and forward the call, and Dispose frees the class
 * reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces {
	[Register ("uk/co/renravel/android/smartcard/sdk/interfaces/ICardDataSchema", DoNotGenerateAcw=true)]
	internal class ICardDataSchemaInvoker : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not of the interface,
		/// and method IDs are looked up against it. This instance owns it: the constructor creates
		/// it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the Java interface itself, held by _members rather than by this instance, so
		/// Dispose never deletes it. Validate tests handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle of the wrong Java type is
		/// rejected before the base class takes it. The message names the object's real Java class
		/// and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "uk.co.renravel.android.smartcard.sdk.interfaces.ICardDataSchema"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deletion so a second Dispose call does not delete it
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardDataSchemaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one for the life of the wrapper, and the local one is
			// freed at once so it does not stay in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetId on first request and hands back the same
		/// one afterwards.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller, so finding the
			// managed peer must not free it.
			UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string Id {
			get {
				// A zero ID means the method has not been looked up yet; each wrapper instance
				// looks it up once.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// TransferLocalRef lets the returned string reference be freed once it has been
				// turned into a .NET string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isIntegration;
#pragma warning disable 0169
		static Delegate GetIsIntegrationHandler ()
		{
			if (cb_isIntegration == null)
				cb_isIntegration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIntegration);
			return cb_isIntegration;
		}

		static bool n_IsIntegration (IntPtr jnienv, IntPtr native__this)
		{
			UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIntegration;
		}
#pragma warning restore 0169

		IntPtr id_isIntegration;
		public unsafe bool IsIntegration {
			get {
				if (id_isIntegration == IntPtr.Zero)
					id_isIntegration = JNIEnv.GetMethodID (class_ref, "isIntegration", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isIntegration);
			}
		}

		static Delegate cb_getDataSchemaBlock_I;
#pragma warning disable 0169
		static Delegate GetGetDataSchemaBlock_IHandler ()
		{
			if (cb_getDataSchemaBlock_I == null)
				cb_getDataSchemaBlock_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetDataSchemaBlock_I);
			return cb_getDataSchemaBlock_I;
		}

		static IntPtr n_GetDataSchemaBlock_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDataSchemaBlock (p0));
		}
#pragma warning restore 0169

		IntPtr id_getDataSchemaBlock_I;
		public unsafe UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.DataSchemaBlock GetDataSchemaBlock (int p0)
		{
			if (id_getDataSchemaBlock_I == IntPtr.Zero)
				id_getDataSchemaBlock_I = JNIEnv.GetMethodID (class_ref, "getDataSchemaBlock", "(I)Luk/co/renravel/android/smartcard/sdk/models/response/DataSchemaBlock;");
			// One argument slot on the stack; p0 is passed to Java as an int with no range check
			// here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.DataSchemaBlock> (JNIEnv.CallObjectMethod  (Handle, id_getDataSchemaBlock_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the Java interface name to this type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/interfaces/ICardDataSchema", typeof (ICardDataSchemaInvoker));
	}

}
