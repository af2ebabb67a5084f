/*
 * Wraps a Java SDKStatus object, which holds whether the SDK is initialised and its connection
 * status. Both values are set through the constructor from managed code. The two read-only
 * properties query the Java object by JNI signature through the shared _members table. The n_
 * callbacks let Java reach managed overrides of those getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='SDKStatus']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/SDKStatus", DoNotGenerateAcw=true)]
	public class SDKStatus : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java SDKStatus class. It caches the constructor and getter IDs keyed by the
		/// signature strings used below, which must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/SDKStatus", typeof (SDKStatus));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SDKStatus. The transfer value decides whether this wrapper owns
		/// the given reference.
		/// </summary>
		protected SDKStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='SDKStatus']/constructor[@name='SDKStatus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='uk.co.renravel.android.smartcard.sdk.enums.enumConnectionStatus']]"
		[Register (".ctor", "(ZLuk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;)V", "")]
		public unsafe SDKStatus (bool initialised, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus connectionStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java has already made the object and is only activating this
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go in the order of the Java signature, Z then the enum. The bool is
				// passed as a JNI boolean, and the enum object by its handle, or IntPtr.Zero so
				// Java receives null. The same signature string must be given to both create
				// calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (initialised);
				__args [1] = new JniArgumentValue ((object) connectionStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) connectionStatus).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLuk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLuk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;)V", this, __args);
			} finally {
				// Keeps connectionStatus, whose raw handle sits in the argument slot, from being
				// collected until construction has finished.
				GC.KeepAlive (connectionStatus);
			}
		}

		/// <summary>
		/// Cached delegate for the connection status callback. It starts null and is built on the
		/// first request.
		/// </summary>
		static Delegate cb_getConnectionStatus;
#pragma warning disable 0169
		static Delegate GetGetConnectionStatusHandler ()
		{
			if (cb_getConnectionStatus == null)
				cb_getConnectionStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionStatus);
			return cb_getConnectionStatus;
		}

		/// <summary>
		/// Lets Java read a managed override of ConnectionStatus. The peer is looked up without
		/// taking ownership, and the value is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetConnectionStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKStatus __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectionStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='SDKStatus']/method[@name='getConnectionStatus' and count(parameter)=0]"
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus ConnectionStatus {
			// Only a getter is bound, so managed code cannot change the status after construction.
			// The result wraps the returned Java enum and takes ownership of its local reference.
			[Register ("getConnectionStatus", "()Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;", "GetGetConnectionStatusHandler")]
			get {
				const string __id = "getConnectionStatus.()Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isInitialised;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on IsInitialised. It builds the delegate for the boolean
		/// callback once and then returns the cached one.
		/// </summary>
		static Delegate GetIsInitialisedHandler ()
		{
			if (cb_isInitialised == null)
				cb_isInitialised = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInitialised);
			return cb_isInitialised;
		}

		/// <summary>
		/// Callback for isInitialised when a managed subclass overrides IsInitialised. It returns
		/// the override's value as a JNI boolean.
		/// </summary>
		static bool n_IsInitialised (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKStatus __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialised;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='SDKStatus']/method[@name='isInitialised' and count(parameter)=0]"
		public virtual unsafe bool IsInitialised {
			// Asks the Java object for the flag on every access; nothing is cached on the managed
			// side.
			[Register ("isInitialised", "()Z", "GetIsInitialisedHandler")]
			get {
				const string __id = "isInitialised.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
