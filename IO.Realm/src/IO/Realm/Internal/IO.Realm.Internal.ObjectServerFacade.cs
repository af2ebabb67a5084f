/*
 * Lets managed code call the Java ObjectServerFacade class and lets Java call back into managed
 * subclasses of it. An outgoing call packs its arguments into a stack-allocated JNI argument
 * array, finds the Java method in the static _members table by name and signature, and turns any
 * returned reference into a managed value. Incoming calls run the other way: the runtime asks a
 * Get…Handler for a cached delegate, and the n_ callback wraps the raw handles, invokes the
 * managed virtual method and converts any result back to a JNI value. GetFacade and
 * SyncFacadeIfPossible are static calls with no callback path.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']"
	[global::Android.Runtime.Register ("io/realm/internal/ObjectServerFacade", DoNotGenerateAcw=true)]
	public class ObjectServerFacade : global::Java.Lang.Object {

		/// <summary>
		/// One callback delegate per overridable instance method. Each stays null until the runtime
		/// first asks its handler for it and is then reused.
		/// </summary>
		static Delegate cb_addSupportForObjectLevelPermissions_Lio_realm_RealmConfiguration_Builder_;
		static Delegate cb_downloadInitialRemoteChanges_Lio_realm_RealmConfiguration_;
		static Delegate cb_downloadInitialSubscriptions_Lio_realm_Realm_;
		static Delegate cb_getSyncConfigurationOptions_Lio_realm_RealmConfiguration_;
		static Delegate cb_getSyncServerCertificateAssetName_Lio_realm_RealmConfiguration_;
		static Delegate cb_getSyncServerCertificateFilePath_Lio_realm_RealmConfiguration_;
		static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_isPartialRealm_Lio_realm_RealmConfiguration_;
		static Delegate cb_realmClosed_Lio_realm_RealmConfiguration_;
		static Delegate cb_wasDownloadInterrupted_Ljava_lang_Throwable_;
		static Delegate cb_wrapObjectStoreSessionIfRequired_Lio_realm_internal_OsRealmConfig_;

		/// <summary>
		/// Shared member table for the Java class; every outgoing call and the threshold properties
		/// read from it. Methods are resolved by name plus JNI signature, so a signature string
		/// must match the Java declaration exactly for the lookup to succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/ObjectServerFacade", typeof (ObjectServerFacade));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the runtime compare an instance's actual type with this
		/// bound type when it chooses between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer flag says whether the wrapper takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		protected ObjectServerFacade (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/constructor[@name='ObjectServerFacade' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ObjectServerFacade () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object was created first and this
			// managed peer is being attached to it; creating another instance here would leave two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java instance for the runtime type and adopts its local reference as
				// this handle. Only after that does it run the no-argument Java constructor, which
				// needs the handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public static unsafe global::IO.Realm.Internal.ObjectServerFacade SyncFacadeIfPossible {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='getSyncFacadeIfPossible' and count(parameter)=0]"
			[Register ("getSyncFacadeIfPossible", "()Lio/realm/internal/ObjectServerFacade;", "")]
			get {
				try {
					// The static Java getter is called on every read; nothing is cached on the
					// managed side.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getSyncFacadeIfPossible.()Lio/realm/internal/ObjectServerFacade;", null);
					// A zero returned handle yields null; otherwise the wrapper takes ownership of
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObjectServerFacade> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Gives the runtime the delegate registered for Java addSupportForObjectLevelPermissions,
		/// building it only on the first request.
		/// </summary>
		static Delegate GetAddSupportForObjectLevelPermissions_Lio_realm_RealmConfiguration_Builder_Handler ()
		{
			if (cb_addSupportForObjectLevelPermissions_Lio_realm_RealmConfiguration_Builder_ == null)
				cb_addSupportForObjectLevelPermissions_Lio_realm_RealmConfiguration_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSupportForObjectLevelPermissions_Lio_realm_RealmConfiguration_Builder_);
			return cb_addSupportForObjectLevelPermissions_Lio_realm_RealmConfiguration_Builder_;
		}

		/// <summary>
		/// Runs when Java invokes this method on a managed subclass. The builder handle is borrowed
		/// from the JNI caller, so it is wrapped with DoNotTransfer before the override receives
		/// it.
		/// </summary>
		static void n_AddSupportForObjectLevelPermissions_Lio_realm_RealmConfiguration_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var builder = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.AddSupportForObjectLevelPermissions (builder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='addSupportForObjectLevelPermissions' and count(parameter)=1 and parameter[1][@type='io.realm.RealmConfiguration.Builder']]"
		[Register ("addSupportForObjectLevelPermissions", "(Lio/realm/RealmConfiguration$Builder;)V", "GetAddSupportForObjectLevelPermissions_Lio_realm_RealmConfiguration_Builder_Handler")]
		public virtual unsafe void AddSupportForObjectLevelPermissions (global::IO.Realm.RealmConfiguration.Builder builder)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder reaches Java as a null reference. The cast to Java.Lang.Object is
				// how the builder's JNI handle is reached.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// On a plain wrapper Java dispatches virtually as usual. When this is a managed
				// subclass, the Java implementation is called non-virtually, so an override that
				// calls base does not re-enter itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addSupportForObjectLevelPermissions.(Lio/realm/RealmConfiguration$Builder;)V", this, __args);
			} finally {
				// Keeps the builder wrapper reachable until the call returns; otherwise the
				// collector could finalize it and free the handle Java is still reading.
				global::System.GC.KeepAlive (builder);
			}
		}

		static Delegate GetDownloadInitialRemoteChanges_Lio_realm_RealmConfiguration_Handler ()
		{
			if (cb_downloadInitialRemoteChanges_Lio_realm_RealmConfiguration_ == null)
				cb_downloadInitialRemoteChanges_Lio_realm_RealmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DownloadInitialRemoteChanges_Lio_realm_RealmConfiguration_);
			return cb_downloadInitialRemoteChanges_Lio_realm_RealmConfiguration_;
		}

		/// <summary>
		/// Bridges a Java call of downloadInitialRemoteChanges to the managed override; the
		/// configuration handle is borrowed, not owned.
		/// </summary>
		static void n_DownloadInitialRemoteChanges_Lio_realm_RealmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.DownloadInitialRemoteChanges (config);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='downloadInitialRemoteChanges' and count(parameter)=1 and parameter[1][@type='io.realm.RealmConfiguration']]"
		[Register ("downloadInitialRemoteChanges", "(Lio/realm/RealmConfiguration;)V", "GetDownloadInitialRemoteChanges_Lio_realm_RealmConfiguration_Handler")]
		public virtual unsafe void DownloadInitialRemoteChanges (global::IO.Realm.RealmConfiguration config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The call returns nothing, so a failure on the Java side reaches managed code
				// only as an exception raised by this invocation.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("downloadInitialRemoteChanges.(Lio/realm/RealmConfiguration;)V", this, __args);
			} finally {
				// Holds the configuration wrapper alive for the length of the Java call.
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate GetDownloadInitialSubscriptions_Lio_realm_Realm_Handler ()
		{
			if (cb_downloadInitialSubscriptions_Lio_realm_Realm_ == null)
				cb_downloadInitialSubscriptions_Lio_realm_Realm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DownloadInitialSubscriptions_Lio_realm_Realm_);
			return cb_downloadInitialSubscriptions_Lio_realm_Realm_;
		}

		/// <summary>
		/// Callback path for downloadInitialSubscriptions. Unlike its neighbours it receives a
		/// Realm rather than a configuration, again wrapped without taking ownership.
		/// </summary>
		static void n_DownloadInitialSubscriptions_Lio_realm_Realm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_realm)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var realm = global::Java.Lang.Object.GetObject<global::IO.Realm.Realm> (native_realm, JniHandleOwnership.DoNotTransfer);
			__this.DownloadInitialSubscriptions (realm);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='downloadInitialSubscriptions' and count(parameter)=1 and parameter[1][@type='io.realm.Realm']]"
		[Register ("downloadInitialSubscriptions", "(Lio/realm/Realm;)V", "GetDownloadInitialSubscriptions_Lio_realm_Realm_Handler")]
		public virtual unsafe void DownloadInitialSubscriptions (global::IO.Realm.Realm realm)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null realm is sent as a Java null; otherwise its handle is passed through
				// unchanged.
				__args [0] = new JniArgumentValue ((realm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) realm).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("downloadInitialSubscriptions.(Lio/realm/Realm;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (realm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='getFacade' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getFacade", "(Z)Lio/realm/internal/ObjectServerFacade;", "")]
		public static unsafe global::IO.Realm.Internal.ObjectServerFacade GetFacade (bool needSyncFacade)
		{
			// Static call, so there is no callback handler. The bool is passed as a JNI boolean,
			// and the returned local reference is adopted by the wrapper, which gives null for a
			// zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (needSyncFacade);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFacade.(Z)Lio/realm/internal/ObjectServerFacade;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ObjectServerFacade> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetGetSyncConfigurationOptions_Lio_realm_RealmConfiguration_Handler ()
		{
			if (cb_getSyncConfigurationOptions_Lio_realm_RealmConfiguration_ == null)
				cb_getSyncConfigurationOptions_Lio_realm_RealmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSyncConfigurationOptions_Lio_realm_RealmConfiguration_);
			return cb_getSyncConfigurationOptions_Lio_realm_RealmConfiguration_;
		}

		/// <summary>
		/// Returns a handle instead of void because the Java method returns an Object array to its
		/// JNI caller.
		/// </summary>
		static IntPtr n_GetSyncConfigurationOptions_Lio_realm_RealmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			// The override's managed array is copied into a new Java Object array, and that local
			// reference becomes the return value seen by Java.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetSyncConfigurationOptions (config));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='getSyncConfigurationOptions' and count(parameter)=1 and parameter[1][@type='io.realm.RealmConfiguration']]"
		[Register ("getSyncConfigurationOptions", "(Lio/realm/RealmConfiguration;)[Ljava/lang/Object;", "GetGetSyncConfigurationOptions_Lio_realm_RealmConfiguration_Handler")]
		public virtual unsafe global::Java.Lang.Object[] GetSyncConfigurationOptions (global::IO.Realm.RealmConfiguration config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The result is an untyped reference to a Java Object array and must be converted
				// before managed code can use it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncConfigurationOptions.(Lio/realm/RealmConfiguration;)[Ljava/lang/Object;", this, __args);
				// Copies the Java array's elements into a managed Java.Lang.Object array and
				// releases the local reference through TransferLocalRef, so each element reaches
				// callers typed as Java.Lang.Object.
				return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate GetGetSyncServerCertificateAssetName_Lio_realm_RealmConfiguration_Handler ()
		{
			if (cb_getSyncServerCertificateAssetName_Lio_realm_RealmConfiguration_ == null)
				cb_getSyncServerCertificateAssetName_Lio_realm_RealmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSyncServerCertificateAssetName_Lio_realm_RealmConfiguration_);
			return cb_getSyncServerCertificateAssetName_Lio_realm_RealmConfiguration_;
		}

		/// <summary>
		/// The override's managed string becomes a new Java string, and that local reference is
		/// handed back to Java as the return value.
		/// </summary>
		static IntPtr n_GetSyncServerCertificateAssetName_Lio_realm_RealmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetSyncServerCertificateAssetName (config));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='getSyncServerCertificateAssetName' and count(parameter)=1 and parameter[1][@type='io.realm.RealmConfiguration']]"
		[Register ("getSyncServerCertificateAssetName", "(Lio/realm/RealmConfiguration;)Ljava/lang/String;", "GetGetSyncServerCertificateAssetName_Lio_realm_RealmConfiguration_Handler")]
		public virtual unsafe string GetSyncServerCertificateAssetName (global::IO.Realm.RealmConfiguration config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncServerCertificateAssetName.(Lio/realm/RealmConfiguration;)Ljava/lang/String;", this, __args);
				// Converts the returned Java string to a managed string and releases the local
				// reference; a null Java string gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate GetGetSyncServerCertificateFilePath_Lio_realm_RealmConfiguration_Handler ()
		{
			if (cb_getSyncServerCertificateFilePath_Lio_realm_RealmConfiguration_ == null)
				cb_getSyncServerCertificateFilePath_Lio_realm_RealmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSyncServerCertificateFilePath_Lio_realm_RealmConfiguration_);
			return cb_getSyncServerCertificateFilePath_Lio_realm_RealmConfiguration_;
		}

		/// <summary>
		/// Same string round trip as the asset-name callback, here for the certificate file path.
		/// </summary>
		static IntPtr n_GetSyncServerCertificateFilePath_Lio_realm_RealmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetSyncServerCertificateFilePath (config));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='getSyncServerCertificateFilePath' and count(parameter)=1 and parameter[1][@type='io.realm.RealmConfiguration']]"
		[Register ("getSyncServerCertificateFilePath", "(Lio/realm/RealmConfiguration;)Ljava/lang/String;", "GetGetSyncServerCertificateFilePath_Lio_realm_RealmConfiguration_Handler")]
		public virtual unsafe string GetSyncServerCertificateFilePath (global::IO.Realm.RealmConfiguration config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncServerCertificateFilePath.(Lio/realm/RealmConfiguration;)Ljava/lang/String;", this, __args);
				// Converts the returned path to a managed string and releases its local reference;
				// a null Java string gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only config needs to be kept alive, since it is the one wrapper whose handle
				// Java reads.
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Initialize_Landroid_content_Context_Ljava_lang_String_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// The only callback here with two reference arguments, a context and a string, so its
		/// delegate takes two handles.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_userAgent)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The user agent arrives as a borrowed Java string and is copied into a managed string
			// before the override runs.
			string userAgent = global::Android.Runtime.JNIEnv.GetString (native_userAgent, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (context, userAgent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context context, string userAgent)
		{
			// The managed string has to become a Java string before the call. This method owns the
			// local reference it creates here.
			IntPtr native_userAgent = global::Android.Runtime.JNIEnv.NewString (userAgent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_userAgent);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws;
				// otherwise every call would leave one more reference in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAgent);
				// Only context needs KeepAlive, since the user agent was already copied into a
				// separate Java string.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate GetIsPartialRealm_Lio_realm_RealmConfiguration_Handler ()
		{
			if (cb_isPartialRealm_Lio_realm_RealmConfiguration_ == null)
				cb_isPartialRealm_Lio_realm_RealmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPartialRealm_Lio_realm_RealmConfiguration_);
			return cb_isPartialRealm_Lio_realm_RealmConfiguration_;
		}

		/// <summary>
		/// The override's boolean is returned directly as the JNI return value, with no conversion
		/// step.
		/// </summary>
		static bool n_IsPartialRealm_Lio_realm_RealmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var configuration = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPartialRealm (configuration);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='isPartialRealm' and count(parameter)=1 and parameter[1][@type='io.realm.RealmConfiguration']]"
		[Register ("isPartialRealm", "(Lio/realm/RealmConfiguration;)Z", "GetIsPartialRealm_Lio_realm_RealmConfiguration_Handler")]
		public virtual unsafe bool IsPartialRealm (global::IO.Realm.RealmConfiguration configuration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// Reads the Java boolean result; the configuration handle is only borrowed by Java
				// for the duration of the call.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPartialRealm.(Lio/realm/RealmConfiguration;)Z", this, __args);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (configuration);
			}
		}

		static Delegate GetRealmClosed_Lio_realm_RealmConfiguration_Handler ()
		{
			if (cb_realmClosed_Lio_realm_RealmConfiguration_ == null)
				cb_realmClosed_Lio_realm_RealmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RealmClosed_Lio_realm_RealmConfiguration_);
			return cb_realmClosed_Lio_realm_RealmConfiguration_;
		}

		/// <summary>
		/// Bridges Java realmClosed to the managed override with a borrowed configuration handle.
		/// </summary>
		static void n_RealmClosed_Lio_realm_RealmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var configuration = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer);
			__this.RealmClosed (configuration);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='realmClosed' and count(parameter)=1 and parameter[1][@type='io.realm.RealmConfiguration']]"
		[Register ("realmClosed", "(Lio/realm/RealmConfiguration;)V", "GetRealmClosed_Lio_realm_RealmConfiguration_Handler")]
		public virtual unsafe void RealmClosed (global::IO.Realm.RealmConfiguration configuration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// Void call on the configuration's handle; a null configuration is passed as a
				// Java null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("realmClosed.(Lio/realm/RealmConfiguration;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (configuration);
			}
		}

		static Delegate GetWasDownloadInterrupted_Ljava_lang_Throwable_Handler ()
		{
			if (cb_wasDownloadInterrupted_Ljava_lang_Throwable_ == null)
				cb_wasDownloadInterrupted_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_WasDownloadInterrupted_Ljava_lang_Throwable_);
			return cb_wasDownloadInterrupted_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Wraps the borrowed throwable handle as a Java.Lang.Throwable before asking the override
		/// for its boolean answer.
		/// </summary>
		static bool n_WasDownloadInterrupted_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var throwable = global::Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WasDownloadInterrupted (throwable);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='wasDownloadInterrupted' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("wasDownloadInterrupted", "(Ljava/lang/Throwable;)Z", "GetWasDownloadInterrupted_Ljava_lang_Throwable_Handler")]
		public virtual unsafe bool WasDownloadInterrupted (global::Java.Lang.Throwable throwable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// In managed code Java.Lang.Throwable is not a Java.Lang.Object subclass, so the
				// handle is read through the Throwable type itself.
				__args [0] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("wasDownloadInterrupted.(Ljava/lang/Throwable;)Z", this, __args);
				return __ret;
			} finally {
				// Keeps the throwable wrapper reachable until the Java call has finished reading
				// it.
				global::System.GC.KeepAlive (throwable);
			}
		}

		static Delegate GetWrapObjectStoreSessionIfRequired_Lio_realm_internal_OsRealmConfig_Handler ()
		{
			if (cb_wrapObjectStoreSessionIfRequired_Lio_realm_internal_OsRealmConfig_ == null)
				cb_wrapObjectStoreSessionIfRequired_Lio_realm_internal_OsRealmConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WrapObjectStoreSessionIfRequired_Lio_realm_internal_OsRealmConfig_);
			return cb_wrapObjectStoreSessionIfRequired_Lio_realm_internal_OsRealmConfig_;
		}

		/// <summary>
		/// Callback path for wrapObjectStoreSessionIfRequired. It receives an OsRealmConfig rather
		/// than a RealmConfiguration, wrapped without taking ownership.
		/// </summary>
		static void n_WrapObjectStoreSessionIfRequired_Lio_realm_internal_OsRealmConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.ObjectServerFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<IO.Realm.Internal.OsRealmConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.WrapObjectStoreSessionIfRequired (config);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ObjectServerFacade']/method[@name='wrapObjectStoreSessionIfRequired' and count(parameter)=1 and parameter[1][@type='io.realm.internal.OsRealmConfig']]"
		[Register ("wrapObjectStoreSessionIfRequired", "(Lio/realm/internal/OsRealmConfig;)V", "GetWrapObjectStoreSessionIfRequired_Lio_realm_internal_OsRealmConfig_Handler")]
		public virtual unsafe void WrapObjectStoreSessionIfRequired (global::IO.Realm.Internal.OsRealmConfig config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// Void virtual call on the config handle, following the same non-virtual rule for
				// managed subclasses as the other instance methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("wrapObjectStoreSessionIfRequired.(Lio/realm/internal/OsRealmConfig;)V", this, __args);
			} finally {
				// Holds the OsRealmConfig wrapper alive until Java returns, so its handle stays
				// valid throughout the call.
				global::System.GC.KeepAlive (config);
			}
		}

	}
}
