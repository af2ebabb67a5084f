/*
 * Wraps a Java SchemeManager object so managed code can create it from a management service and a
 * realm manager, then call its two sync methods, each of which returns a Java boolean. The static
 * _members table ties this managed type to the Java class and resolves the constructor and methods
 * by name and JNI signature. Calls from managed code go from SyncBaseRenderImages or
 * SyncSchemeConfigurations through _members into Java. For the reverse path, each method has a
 * lazily built delegate whose n_ method finds the managed peer of a Java object and runs its
 * possibly overridden managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Implementation {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='SchemeManager']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/implementation/SchemeManager", DoNotGenerateAcw=true)]
	public class SchemeManager : global::Java.Lang.Object {
		/// <summary>
		/// One instance is shared by every SchemeManager; it maps the JNI class path to this type,
		/// and that path must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/implementation/SchemeManager", typeof (SchemeManager));

		/// <summary>
		/// This is the JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they describe SchemeManager
		/// even when the instance is a managed subclass.
		/// </summary>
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
		/// The runtime uses this constructor to wrap a Java object that already exists, and
		/// transfer says whether this wrapper takes over the given reference.
		/// </summary>
		protected SchemeManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='SchemeManager']/constructor[@name='SchemeManager' and count(parameter)=2 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.interfaces.IManagementService'] and parameter[2][@type='uk.co.renravel.android.smartcard.sdk.interfaces.IRealmManager']]"
		[Register (".ctor", "(Luk/co/renravel/android/smartcard/sdk/interfaces/IManagementService;Luk/co/renravel/android/smartcard/sdk/interfaces/IRealmManager;)V", "")]
		public unsafe SchemeManager (global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IManagementService managementService, global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager realmManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a Java null, and a non-null argument must derive
				// from Java.Lang.Object or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (managementService == null ? IntPtr.Zero : ((global::Java.Lang.Object) managementService).Handle);
				__args [1] = new JniArgumentValue (realmManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) realmManager).Handle);
				// Start creates the Java object, SetHandle binds it to this wrapper and takes over
				// the local reference, and Finish completes construction with the same signature
				// and arguments; Finish needs the handle to be set first.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/interfaces/IManagementService;Luk/co/renravel/android/smartcard/sdk/interfaces/IRealmManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/interfaces/IManagementService;Luk/co/renravel/android/smartcard/sdk/interfaces/IRealmManager;)V", this, __args);
			} finally {
				// This keeps both argument wrappers reachable until the Java constructor returns,
				// so their handles stay valid while Java reads them.
				global::System.GC.KeepAlive (managementService);
				global::System.GC.KeepAlive (realmManager);
			}
		}

		/// <summary>
		/// The delegate is built on the first request by the handler getter named in the Register
		/// attribute below, then reused.
		/// </summary>
		static Delegate cb_syncBaseRenderImages;
#pragma warning disable 0169
		static Delegate GetSyncBaseRenderImagesHandler ()
		{
			if (cb_syncBaseRenderImages == null)
				cb_syncBaseRenderImages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SyncBaseRenderImages);
			return cb_syncBaseRenderImages;
		}

		/// <summary>
		/// Java calls in here: it looks up the managed peer without taking ownership of the
		/// reference, then runs the possibly overridden managed method.
		/// </summary>
		static bool n_SyncBaseRenderImages (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.SchemeManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.SchemeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SyncBaseRenderImages ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='SchemeManager']/method[@name='syncBaseRenderImages' and count(parameter)=0]"
		[Register ("syncBaseRenderImages", "()Z", "GetSyncBaseRenderImagesHandler")]
		public virtual unsafe bool SyncBaseRenderImages ()
		{
			try {
				// The lookup key joins the Java name and the JNI signature ()Z; no arguments are
				// passed, and the Java boolean comes back as bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("syncBaseRenderImages.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// This uses the same lazy caching and callback path as syncBaseRenderImages, for the
		/// second sync method.
		/// </summary>
		static Delegate cb_syncSchemeConfigurations;
#pragma warning disable 0169
		static Delegate GetSyncSchemeConfigurationsHandler ()
		{
			if (cb_syncSchemeConfigurations == null)
				cb_syncSchemeConfigurations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SyncSchemeConfigurations);
			return cb_syncSchemeConfigurations;
		}

		static bool n_SyncSchemeConfigurations (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.SchemeManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.SchemeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SyncSchemeConfigurations ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='SchemeManager']/method[@name='syncSchemeConfigurations' and count(parameter)=0]"
		[Register ("syncSchemeConfigurations", "()Z", "GetSyncSchemeConfigurationsHandler")]
		public virtual unsafe bool SyncSchemeConfigurations ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("syncSchemeConfigurations.()Z", this, null);
				return __rm;
			} finally {
			}
		}
	}
}
