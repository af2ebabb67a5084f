/*
 * Wraps a Java status result built from an SDKStatus, exposing the connection status and an
 * initialised flag by calling the Java getters. The constructor passes the SDKStatus peer's handle
 * to Java and keeps the managed wrapper alive until the call finishes. Both getters are virtual
 * and registered with connectors. Each pairs a lazily created cached delegate with a static n_
 * method, so Java calls on managed subclasses reach the managed overrides. Member lookups go
 * through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetStatusTaskResult']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/GetStatusTaskResult", DoNotGenerateAcw=true)]
	public class GetStatusTaskResult : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				// Java class handle held by _members, for code that needs this type's jclass.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from a handle, taking ownership as the transfer argument
		/// says.
		/// </summary>
		protected GetStatusTaskResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetStatusTaskResult']/constructor[@name='GetStatusTaskResult' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.client.SDKStatus']]"
		[Register (".ctor", "(Luk/co/renravel/android/smartcard/sdk/client/SDKStatus;)V", "")]
		public unsafe GetStatusTaskResult (global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKStatus sdkStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a peer is already bound, which prevents a second Java object
			// being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sdkStatus is sent as a null Java reference instead of being dereferenced.
				// Otherwise the handle of its Java peer is passed.
				__args [0] = new JniArgumentValue (sdkStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) sdkStatus).Handle);
				// The signature string must name SDKStatus's Java class exactly, or the
				// constructor lookup fails.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/client/SDKStatus;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/client/SDKStatus;)V", this, __args);
			} finally {
				// KeepAlive keeps the sdkStatus wrapper reachable until this point, so its Java
				// reference stays valid throughout the constructor call.
				GC.KeepAlive (sdkStatus);
			}
		}

		/// <summary>
		/// Cached delegate for the getConnectionStatus connector, created once on first use.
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
		/// Called from Java. It finds the managed peer without taking the caller's reference, reads
		/// ConnectionStatus (possibly overridden), and returns a fresh local reference.
		/// </summary>
		static IntPtr n_GetConnectionStatus (IntPtr jnienv, IntPtr native__this)
		{
			GetStatusTaskResult __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetStatusTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectionStatus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetStatusTaskResult']/method[@name='getConnectionStatus' and count(parameter)=0]"
		[Register ("getConnectionStatus", "()Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;", "GetGetConnectionStatusHandler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus ConnectionStatus {
			get {
				try {
					// A virtual Java call with no arguments, so overrides in Java subclasses
					// apply.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConnectionStatus.()Luk/co/renravel/android/smartcard/sdk/enums/enumConnectionStatus;", this, null);
					// The returned local reference is handed to the enum peer wrapper, which takes
					// ownership of it.
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumConnectionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isInitialised connector.
		/// </summary>
		static Delegate cb_isInitialised;
#pragma warning disable 0169
		static Delegate GetIsInitialisedHandler ()
		{
			if (cb_isInitialised == null)
				cb_isInitialised = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInitialised);
			return cb_isInitialised;
		}

		/// <summary>
		/// The boolean result goes straight back to Java, so no handle conversion is needed, unlike
		/// n_GetConnectionStatus.
		/// </summary>
		static bool n_IsInitialised (IntPtr jnienv, IntPtr native__this)
		{
			GetStatusTaskResult __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.GetStatusTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInitialised;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='GetStatusTaskResult']/method[@name='isInitialised' and count(parameter)=0]"
		[Register ("isInitialised", "()Z", "GetIsInitialisedHandler")]
		public virtual unsafe bool IsInitialised {
			get {
				try {
					// "Z" in the signature marks the boolean return, read as a primitive with no
					// reference to manage.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isInitialised.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Member table for GetStatusTaskResult that the constructor and both getters resolve
		/// through.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/GetStatusTaskResult", typeof (GetStatusTaskResult));
	}
}
