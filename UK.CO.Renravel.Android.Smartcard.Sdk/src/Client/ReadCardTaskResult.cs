/*
 * Exposes three read-only values of a Java read-card result: whether the card was synced, a
 * CardSyncException, and a SchemeIntegrationReadException. It gets them by calling the Java getter
 * methods rather than reading fields. Each property is virtual and is paired with a static handler
 * getter and a static n_ callback, so that if a managed subclass overrides the property, Java
 * calls to the getter are routed into that managed override. The handler getters build their
 * delegates on first use and cache them in the cb_ fields. The class's only constructor wraps an
 * existing Java object, so managed code gets instances from Java rather than creating them.
 */
using System;
using Android.Runtime;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	/// <summary>
	/// <para>Result class containing the read result of the generalised ReadCardTask, including whether the card
	/// was synced and any exceptions raised while syncing the card or reading the scheme integration.
	/// </para>
	/// </summary>
	/// <java-name>
	/// uk/co/renravel/android/smartcard/sdk/client/ReadCardTaskResult
	/// </java-name>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/ReadCardTaskResult", DoNotGenerateAcw=true)]
	public class ReadCardTaskResult : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegates, one per overridable getter, each filled on first use by its
		/// handler getter below.
		/// </summary>
		static global::System.Delegate cb_getCardSyncException;
		static global::System.Delegate cb_isCardSynced;
		static global::System.Delegate cb_getSchemeIntegrationReadException;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected ReadCardTaskResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Named in the Register attribute on the CardSyncException getter, so the runtime asks for
		/// it when wiring a managed override; it wraps n_GetCardSyncException once and returns the
		/// cached delegate on later calls.
		/// </summary>
		static Delegate GetGetCardSyncExceptionHandler ()
		{
			if (cb_getCardSyncException == null)
				cb_getCardSyncException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardSyncException);
			return cb_getCardSyncException;
		}

		static IntPtr n_GetCardSyncException (IntPtr jnienv, IntPtr native__this)
		{
			// The this reference belongs to the Java caller, so DoNotTransfer finds the managed
			// peer without taking over or releasing that reference.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ReadCardTaskResult __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ReadCardTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed property's value goes back to Java as a new local reference, which the
			// Java caller then owns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CardSyncException);
		}

		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Exceptions.CardSyncException CardSyncException {
			[global::Android.Runtime.Register ("getCardSyncException", "()Luk/co/renravel/android/smartcard/sdk/exceptions/CardSyncException;", "GetGetCardSyncExceptionHandler")]
			get {
				const string __id = "getCardSyncException.()Luk/co/renravel/android/smartcard/sdk/exceptions/CardSyncException;";
				try {
					// InvokeVirtualObjectMethod dispatches through Java, so any override of
					// getCardSyncException on the Java side is honoured; GetObject then takes over
					// the returned local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Exceptions.CardSyncException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds and caches the isCardSynced callback in the same way as
		/// GetGetCardSyncExceptionHandler.
		/// </summary>
		static Delegate GetIsCardSyncedHandler ()
		{
			if (cb_isCardSynced == null)
				cb_isCardSynced = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCardSynced);
			return cb_isCardSynced;
		}

		static bool n_IsCardSynced (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ReadCardTaskResult __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ReadCardTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A boolean crosses JNI as a plain value, so, unlike the object callbacks, no
			// reference is created here.
			return __this.IsCardSynced;
		}

		public virtual unsafe bool IsCardSynced {
			[global::Android.Runtime.Register ("isCardSynced", "()Z", "GetIsCardSyncedHandler")]
			get {
				const string __id = "isCardSynced.()Z";
				try {
					// The boolean result of the Java getter is returned directly, with no
					// reference to take over or release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds and caches the getSchemeIntegrationReadException callback, named in that
		/// getter's Register attribute.
		/// </summary>
		static Delegate GetGetSchemeIntegrationReadExceptionHandler ()
		{
			if (cb_getSchemeIntegrationReadException == null)
				cb_getSchemeIntegrationReadException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemeIntegrationReadException);
			return cb_getSchemeIntegrationReadException;
		}

		static IntPtr n_GetSchemeIntegrationReadException (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ReadCardTaskResult __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.ReadCardTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in n_GetCardSyncException, the managed value goes back to Java as a new local
			// reference owned by the caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SchemeIntegrationReadException);
		}

		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Exceptions.SchemeIntegrationReadException SchemeIntegrationReadException {
			[global::Android.Runtime.Register ("getSchemeIntegrationReadException", "()Luk/co/renravel/android/smartcard/sdk/exceptions/SchemeIntegrationReadException;", "GetGetSchemeIntegrationReadExceptionHandler")]
			get {
				const string __id = "getSchemeIntegrationReadException.()Luk/co/renravel/android/smartcard/sdk/exceptions/SchemeIntegrationReadException;";
				try {
					// Virtual dispatch through Java again; the local reference to the returned
					// exception object is taken over by GetObject.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Exceptions.SchemeIntegrationReadException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lookup cache for this Java class, through which all three getters resolve their method
		/// IDs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/ReadCardTaskResult", typeof (ReadCardTaskResult));

	}
}
