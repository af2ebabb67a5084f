/*
 * Exposes an existing Java class to .NET by forwarding each property getter and method over JNI.
 * Each member builds JNI argument values and calls the Java method through the shared _members
 * table, keyed by a "name.signature" string. It then wraps the returned reference as a managed
 * object, list or dictionary. Calls also run the other way: for every member, a lazily cached
 * delegate built from an n_ method lets Java invoke a managed override, which finds the managed
 * peer, converts the arguments, calls the virtual member and returns a new local reference.
 * Strings, lists and arrays created for a call are released in finally blocks, and GC.KeepAlive
 * keeps managed wrappers reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Implementation {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/implementation/RealmManager", DoNotGenerateAcw=true)]
	public class RealmManager : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager {
		/// <summary>
		/// Binds this type to the Java class by its JNI name. Every instance call below goes
		/// through its InstanceMethods, which looks up each Java method by the __id key, for
		/// example "clear.()V". This JNI class name must match the one in the Register attribute on
		/// the class, or the method lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/implementation/RealmManager", typeof (RealmManager));

		/// <summary>
		/// Returns the raw JNI handle of the Java class object held by _members. It is a
		/// class-level reference, not one tied to any instance, and it is read afresh from _members
		/// on each access rather than stored separately.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same shared member table that every call in this
		/// class uses. The two attributes only hide the property from debuggers and editor
		/// completion; they do not change its behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks this class's level in the hierarchy. When a call
		/// is made, the runtime compares an instance's actual type with these values to choose
		/// between a virtual and a non-virtual JNI call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns RealmManager itself, the managed type registered with _members. A managed
		/// subclass has a different runtime type, and that difference lets a base call made from an
		/// override reach the Java implementation instead of looping back into the managed
		/// override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps a Java object that already exists. javaReference is the object's JNI handle,
		/// and transfer says whether the new wrapper takes over that reference (TransferLocalRef,
		/// as the getters below use for results) or leaves it with the caller (DoNotTransfer). No
		/// constructor shown here creates a Java instance, so a RealmManager reaches managed code
		/// only as a Java return value or callback target.
		/// </summary>
		protected RealmManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of AIDATRResolvers. It stays null until
		/// GetGetAIDATRResolversHandler first runs, and is then reused, because the static field is
		/// never reset.
		/// </summary>
		static Delegate cb_getAIDATRResolvers;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getAIDATRResolvers' and count(parameter)=0]"
		public virtual unsafe System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.AIDATRResolverDTO> AIDATRResolvers {
			// Ties this getter to Java's getAIDATRResolvers with the signature ()Ljava/util/List;.
			// It also names GetGetAIDATRResolversHandler as the connector that is used when a
			// managed subclass overrides the property.
			[Register ("getAIDATRResolvers", "()Ljava/util/List;", "GetGetAIDATRResolversHandler")]
			get {
				// The key combines the Java method name with its JNI signature. The lookup in
				// _members depends on this exact text, so changing either part would make the call
				// fail to resolve.
				const string __id = "getAIDATRResolvers.()Ljava/util/List;";
				try {
					// Calls the Java getter with a null argument pointer, since it takes no
					// parameters. The returned object is a JNI local reference that must be taken
					// over or deleted.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to the list wrapper, which is why
					// no DeleteLocalRef follows here, unlike the string arguments further down.
					return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.AIDATRResolverDTO>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the marshaling delegate the first time it is requested and returns the stored one
		/// after that. CreateDelegate wraps n_GetAIDATRResolvers with the runtime's exception
		/// handling for calls that arrive from Java.
		/// </summary>
		static Delegate GetGetAIDATRResolversHandler ()
		{
			if (cb_getAIDATRResolvers == null)
				cb_getAIDATRResolvers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAIDATRResolvers);
			return cb_getAIDATRResolvers;
		}

		/// <summary>
		/// The entry point Java uses when the property is overridden in managed code. native__this
		/// is the Java object being called, and the managed peer for it is found with
		/// DoNotTransfer, because that reference belongs to the JNI caller.
		/// </summary>
		static IntPtr n_GetAIDATRResolvers (IntPtr jnienv, IntPtr native__this)
		{
			// The null-forgiving `!` only silences nullable analysis; the looked-up wrapper is
			// used exactly as it is returned.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so any override runs, then turns the managed IList into
			// a fresh Java list local reference. Java receives that reference as the method's
			// return value, so nothing here deletes it.
			return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.AIDATRResolverDTO>.ToLocalJniHandle (__this.AIDATRResolvers);
		}

		/// <summary>
		/// Delegate cache for the callback path of AllSchemeConfigs. Like every cb_ field in this
		/// class, it is filled once by its Get...Handler method.
		/// </summary>
		static Delegate cb_getAllSchemeConfigs;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getAllSchemeConfigs' and count(parameter)=0]"
		public virtual unsafe System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> AllSchemeConfigs {
			// Maps this getter to Java's getAllSchemeConfigs; the ()Ljava/util/List; signature
			// means no parameters and a java.util.List result.
			[Register ("getAllSchemeConfigs", "()Ljava/util/List;", "GetGetAllSchemeConfigsHandler")]
			get {
				const string __id = "getAllSchemeConfigs.()Ljava/util/List;";
				try {
					// Same call shape as AIDATRResolvers; only the __id key and the element type
					// differ. A wrong signature in the key would break the method lookup even
					// though the C# still compiles.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java list is exposed as IList<SchemeConfigDTO>, and the returned local
					// reference is handed over to the wrapper.
					return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_GetAllSchemeConfigs. The Func&lt;IntPtr,
		/// IntPtr, IntPtr&gt; shape means: JNI environment, this reference, object result.
		/// </summary>
		static Delegate GetGetAllSchemeConfigsHandler ()
		{
			if (cb_getAllSchemeConfigs == null)
				cb_getAllSchemeConfigs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSchemeConfigs);
			return cb_getAllSchemeConfigs;
		}

		/// <summary>
		/// Lets Java reach a managed override of AllSchemeConfigs. The incoming this reference is
		/// only borrowed (DoNotTransfer).
		/// </summary>
		static IntPtr n_GetAllSchemeConfigs (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts whatever list the property yields into a new Java list local reference,
			// which becomes the JNI return value.
			return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>.ToLocalJniHandle (__this.AllSchemeConfigs);
		}

		/// <summary>
		/// Delegate cache for the callback path of AllSchemeResolvers.
		/// </summary>
		static Delegate cb_getAllSchemeResolvers;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getAllSchemeResolvers' and count(parameter)=0]"
		public virtual unsafe System.Collections.Generic.IDictionary<string, string> AllSchemeResolvers {
			// The ()Ljava/util/Map; signature makes this the one getter here that returns a map
			// rather than a list.
			[Register ("getAllSchemeResolvers", "()Ljava/util/Map;", "GetGetAllSchemeResolversHandler")]
			get {
				const string __id = "getAllSchemeResolvers.()Ljava/util/Map;";
				try {
					// Invokes getAllSchemeResolvers with no arguments. The result is a local
					// reference to the Java map.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java Map as IDictionary<string, string>, taking over the local
					// reference through TransferLocalRef.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that routes Java calls to n_GetAllSchemeResolvers.
		/// </summary>
		static Delegate GetGetAllSchemeResolversHandler ()
		{
			if (cb_getAllSchemeResolvers == null)
				cb_getAllSchemeResolvers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSchemeResolvers);
			return cb_getAllSchemeResolvers;
		}

		/// <summary>
		/// Callback for a managed override of AllSchemeResolvers. It finds the managed peer without
		/// taking ownership of the caller's reference.
		/// </summary>
		static IntPtr n_GetAllSchemeResolvers (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's dictionary back into a java.util.Map local reference for
			// Java to own as the return value.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSchemeResolvers);
		}

		/// <summary>
		/// Delegate cache for the callback path of AllSyncStatus.
		/// </summary>
		static Delegate cb_getAllSyncStatus;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getAllSyncStatus' and count(parameter)=0]"
		public virtual unsafe System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO> AllSyncStatus {
			// Links the property to Java's getAllSyncStatus, whose result is a java.util.List of
			// SyncStatusDTO.
			[Register ("getAllSyncStatus", "()Ljava/util/List;", "GetGetAllSyncStatusHandler")]
			get {
				const string __id = "getAllSyncStatus.()Ljava/util/List;";
				try {
					// A parameterless virtual call through _members; the result is a local list
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The list wrapper takes ownership of that reference, so nothing is left to
					// delete.
					return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the marshaling delegate for n_GetAllSyncStatus and keeps it in
		/// cb_getAllSyncStatus.
		/// </summary>
		static Delegate GetGetAllSyncStatusHandler ()
		{
			if (cb_getAllSyncStatus == null)
				cb_getAllSyncStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSyncStatus);
			return cb_getAllSyncStatus;
		}

		/// <summary>
		/// Entry for Java calls into a managed override of AllSyncStatus.
		/// </summary>
		static IntPtr n_GetAllSyncStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted into a new Java list reference that is returned to the
			// JNI caller.
			return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO>.ToLocalJniHandle (__this.AllSyncStatus);
		}

		/// <summary>
		/// Delegate cache for the callback path of FirstVirtualSchemeConfig.
		/// </summary>
		static Delegate cb_getFirstVirtualSchemeConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getFirstVirtualSchemeConfig' and count(parameter)=0]"
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO FirstVirtualSchemeConfig {
			// Unlike the list getters, this one returns a single SchemeConfigDTO object, as the
			// L...; return type in the signature shows.
			[Register ("getFirstVirtualSchemeConfig", "()Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;", "GetGetFirstVirtualSchemeConfigHandler")]
			get {
				const string __id = "getFirstVirtualSchemeConfig.()Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;";
				try {
					// Calls getFirstVirtualSchemeConfig. The result is a local reference to one
					// Java object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject either returns an existing managed wrapper for that Java object or
					// creates one. With TransferLocalRef, it takes over the local reference in
					// either case.
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetFirstVirtualSchemeConfig on first use.
		/// </summary>
		static Delegate GetGetFirstVirtualSchemeConfigHandler ()
		{
			if (cb_getFirstVirtualSchemeConfig == null)
				cb_getFirstVirtualSchemeConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstVirtualSchemeConfig);
			return cb_getFirstVirtualSchemeConfig;
		}

		/// <summary>
		/// Callback used when Java calls getFirstVirtualSchemeConfig on an object whose managed
		/// class overrides the property.
		/// </summary>
		static IntPtr n_GetFirstVirtualSchemeConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.ToLocalJniHandle makes a new local reference to the override's result object,
			// so the managed wrapper keeps its own handle while Java owns the returned one.
			return JNIEnv.ToLocalJniHandle (__this.FirstVirtualSchemeConfig);
		}

		/// <summary>
		/// Delegate cache for the callback path of IntegrationInfoList.
		/// </summary>
		static Delegate cb_getIntegrationInfoList;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getIntegrationInfoList' and count(parameter)=0]"
		public virtual unsafe System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> IntegrationInfoList {
			// Links the property to Java's getIntegrationInfoList; the element type comes from the
			// client package rather than the DTO package.
			[Register ("getIntegrationInfoList", "()Ljava/util/List;", "GetGetIntegrationInfoListHandler")]
			get {
				const string __id = "getIntegrationInfoList.()Ljava/util/List;";
				try {
					// Parameterless call through _members, returning a local reference to a Java
					// list.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as IList<IntegrationInfo>, taking over the reference.
					return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Creates and caches the delegate for n_GetIntegrationInfoList.
		/// </summary>
		static Delegate GetGetIntegrationInfoListHandler ()
		{
			if (cb_getIntegrationInfoList == null)
				cb_getIntegrationInfoList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntegrationInfoList);
			return cb_getIntegrationInfoList;
		}

		/// <summary>
		/// Lets Java reach a managed override of IntegrationInfoList, with the peer lookup
		/// borrowing the caller's reference.
		/// </summary>
		static IntPtr n_GetIntegrationInfoList (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's list to Java as a fresh local reference.
			return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo>.ToLocalJniHandle (__this.IntegrationInfoList);
		}

		/// <summary>
		/// Delegate cache for the callback path of RenderImageCount.
		/// </summary>
		static Delegate cb_getRenderImageCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getRenderImageCount' and count(parameter)=0]"
		public virtual unsafe long RenderImageCount {
			// The ()J signature means a Java long result, which maps directly to C# long.
			[Register ("getRenderImageCount", "()J", "GetGetRenderImageCountHandler")]
			get {
				const string __id = "getRenderImageCount.()J";
				try {
					// A primitive result needs no reference handling. For example, a Java result
					// of 12 arrives as 12L and is returned unchanged, with nothing to wrap or
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, long&gt; matches the JNI shape: environment
		/// pointer, this reference and primitive return, with no handle in the result.
		/// </summary>
		static Delegate GetGetRenderImageCountHandler ()
		{
			if (cb_getRenderImageCount == null)
				cb_getRenderImageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRenderImageCount);
			return cb_getRenderImageCount;
		}

		/// <summary>
		/// Callback for a managed override of RenderImageCount. The long it returns goes back to
		/// Java as is.
		/// </summary>
		static long n_GetRenderImageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RenderImageCount;
		}

		/// <summary>
		/// Delegate cache for the callback path of SDKConfig.
		/// </summary>
		static Delegate cb_getSDKConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getSDKConfig' and count(parameter)=0]"
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO? SDKConfig {
			// Links the property to Java's getSDKConfig, which returns an SDKConfigDTO object.
			[Register ("getSDKConfig", "()Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;", "GetGetSDKConfigHandler")]
			get {
				const string __id = "getSDKConfig.()Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;";
				try {
					// Calls the Java getter; the result is a local object reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The property is declared nullable (SDKConfigDTO?), unlike the list getters,
					// so callers must handle a missing config. The returned reference is taken
					// over by the wrapper.
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates the delegate for n_GetSDKConfig.
		/// </summary>
		static Delegate GetGetSDKConfigHandler ()
		{
			if (cb_getSDKConfig == null)
				cb_getSDKConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKConfig);
			return cb_getSDKConfig;
		}

		/// <summary>
		/// Callback for a managed override of SDKConfig.
		/// </summary>
		static IntPtr n_GetSDKConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a new local reference from whatever the property yields and hands it to Java
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.SDKConfig);
		}

		/// <summary>
		/// Delegate cache for the callback path of SchemeConfigCount.
		/// </summary>
		static Delegate cb_getSchemeConfigCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getSchemeConfigCount' and count(parameter)=0]"
		public virtual unsafe long SchemeConfigCount {
			// Another Java long getter; its signature ()J matches RenderImageCount.
			[Register ("getSchemeConfigCount", "()J", "GetGetSchemeConfigCountHandler")]
			get {
				const string __id = "getSchemeConfigCount.()J";
				try {
					// Uses the Int64 invocation variant, so the count comes back as a plain long,
					// with no reference to wrap or delete.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetSchemeConfigCount, typed with a long return like the
		/// RenderImageCount handler.
		/// </summary>
		static Delegate GetGetSchemeConfigCountHandler ()
		{
			if (cb_getSchemeConfigCount == null)
				cb_getSchemeConfigCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSchemeConfigCount);
			return cb_getSchemeConfigCount;
		}

		/// <summary>
		/// Callback that returns a managed override's count straight to Java.
		/// </summary>
		static long n_GetSchemeConfigCount (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SchemeConfigCount;
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of AddOrOverwriteSDKConfig. The field name
		/// spells out the JNI parameter type, which gives each Java method its own cache slot.
		/// </summary>
		static Delegate cb_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_AddOrOverwriteSDKConfig. Action&lt;IntPtr, IntPtr,
		/// IntPtr&gt; means environment, this and one object argument, with no result.
		/// </summary>
		static Delegate GetAddOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_Handler ()
		{
			if (cb_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_ == null)
				cb_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_);
			return cb_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_;
		}

		/// <summary>
		/// Callback used when Java calls addOrOverwriteSDKConfig on an object whose managed class
		/// overrides the method.
		/// </summary>
		static void n_AddOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkConfig)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed wrapper for the incoming config without taking
			// ownership of Java's reference.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO? sdkConfig = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO> (native_sdkConfig, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so an override in a further subclass still runs.
			__this.AddOrOverwriteSDKConfig (sdkConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='addOrOverwriteSDKConfig' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.models.dto.SDKConfigDTO']]"
		[Register ("addOrOverwriteSDKConfig", "(Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;)V", "GetAddOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_Handler")]
		public virtual unsafe void AddOrOverwriteSDKConfig (global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO sdkConfig)
		{
			// The signature ends in V, so the Java method returns nothing and
			// InvokeVirtualVoidMethod is used below.
			const string __id = "addOrOverwriteSDKConfig.(Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;)V";
			try {
				// stackalloc places the one-slot argument array on the stack. It lives only for
				// this call, which is why the method is marked unsafe and why the pointer is never
				// stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sdkConfig is sent to Java as a null reference (IntPtr.Zero). Otherwise
				// the wrapper's existing handle is passed, so no new reference is created and none
				// needs deleting.
				__args [0] = new JniArgumentValue ((sdkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkConfig).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until after the Java call. Without it, a
				// collection could release the handle while Java is still using the raw pointer
				// taken from it.
				GC.KeepAlive (sdkConfig);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of AddOrUpdateBaseRenderImages.
		/// </summary>
		static Delegate cb_addOrUpdateBaseRenderImages_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that routes Java calls to n_AddOrUpdateBaseRenderImages.
		/// </summary>
		static Delegate GetAddOrUpdateBaseRenderImages_Ljava_util_List_Handler ()
		{
			if (cb_addOrUpdateBaseRenderImages_Ljava_util_List_ == null)
				cb_addOrUpdateBaseRenderImages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOrUpdateBaseRenderImages_Ljava_util_List_);
			return cb_addOrUpdateBaseRenderImages_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for a managed override of AddOrUpdateBaseRenderImages. It receives the Java
		/// list as a raw reference.
		/// </summary>
		static void n_AddOrUpdateBaseRenderImages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderResources)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java list as IList<BaseRenderImage> with DoNotTransfer, so the
			// list reference stays owned by the JNI caller.
			var renderResources = global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.BaseRenderImage>.FromJniHandle (native_renderResources, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOrUpdateBaseRenderImages (renderResources);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='addOrUpdateBaseRenderImages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;uk.co.renravel.android.smartcard.sdk.models.response.BaseRenderImage&gt;']]"
		[Register ("addOrUpdateBaseRenderImages", "(Ljava/util/List;)V", "GetAddOrUpdateBaseRenderImages_Ljava_util_List_Handler")]
		public virtual unsafe void AddOrUpdateBaseRenderImages (global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.BaseRenderImage> renderResources)
		{
			const string __id = "addOrUpdateBaseRenderImages.(Ljava/util/List;)V";
			// Converts the managed list into a Java list local reference before the try block. The
			// finally block then deletes it whether the Java call returns or throws.
			IntPtr native_renderResources = global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.BaseRenderImage>.ToLocalJniHandle (renderResources);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_renderResources);
				// Sends the list to Java's addOrUpdateBaseRenderImages; the method has no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the list's local reference. Without this, repeated calls on a long-running
				// thread would keep filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_renderResources);
				// Keeps the caller's list reachable until the call and the cleanup are done.
				GC.KeepAlive (renderResources);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of AddOrUpdateIntegrationConfig.
		/// </summary>
		static Delegate cb_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_AddOrUpdateIntegrationConfig once and then returns the stored
		/// one.
		/// </summary>
		static Delegate GetAddOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_Handler ()
		{
			if (cb_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_ == null)
				cb_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_);
			return cb_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_;
		}

		/// <summary>
		/// Callback used when Java calls addOrUpdateIntegrationConfig on a managed override.
		/// </summary>
		static void n_AddOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_integrationConfig)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed wrapper for the Java config object, borrowing rather than taking
			// its reference.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO? integrationConfig = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO> (native_integrationConfig, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOrUpdateIntegrationConfig (integrationConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='addOrUpdateIntegrationConfig' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.models.dto.IntegrationConfigDTO']]"
		[Register ("addOrUpdateIntegrationConfig", "(Luk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO;)V", "GetAddOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_Handler")]
		public virtual unsafe void AddOrUpdateIntegrationConfig (global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO integrationConfig)
		{
			// The key pairs the Java name with a signature that takes one IntegrationConfigDTO and
			// returns void.
			const string __id = "addOrUpdateIntegrationConfig.(Luk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config becomes a null JNI reference; a non-null one passes its existing
				// handle, which this method does not own and so does not delete.
				__args [0] = new JniArgumentValue ((integrationConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) integrationConfig).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the wrapper alive across the Java call so its handle stays valid.
				GC.KeepAlive (integrationConfig);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of AddOrUpdateSchemeConfig.
		/// </summary>
		static Delegate cb_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_AddOrUpdateSchemeConfig.
		/// </summary>
		static Delegate GetAddOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_Handler ()
		{
			if (cb_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_ == null)
				cb_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_);
			return cb_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_;
		}

		/// <summary>
		/// Callback for a managed override of AddOrUpdateSchemeConfig.
		/// </summary>
		static void n_AddOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemeConfig)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the incoming scheme config to its managed wrapper with DoNotTransfer.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO? schemeConfig = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> (native_schemeConfig, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOrUpdateSchemeConfig (schemeConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='addOrUpdateSchemeConfig' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.models.dto.SchemeConfigDTO']]"
		[Register ("addOrUpdateSchemeConfig", "(Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;)V", "GetAddOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_Handler")]
		public virtual unsafe void AddOrUpdateSchemeConfig (global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO schemeConfig)
		{
			// Identifies Java's addOrUpdateSchemeConfig by name plus its single SchemeConfigDTO
			// parameter.
			const string __id = "addOrUpdateSchemeConfig.(Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the wrapper's handle, or IntPtr.Zero for null, in the only argument slot.
				__args [0] = new JniArgumentValue ((schemeConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) schemeConfig).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps schemeConfig reachable until Java has finished with its handle.
				GC.KeepAlive (schemeConfig);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of Clear.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type here is Action&lt;IntPtr, IntPtr&gt;: only the environment and this,
		/// because clear takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Callback that forwards a Java clear() call to a managed override.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				// Passes a null argument pointer since clear has no parameters. With no references
				// created, there is nothing to release afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of DeleteIntegrationConfig.
		/// </summary>
		static Delegate cb_deleteIntegrationConfig_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_DeleteIntegrationConfig.
		/// </summary>
		static Delegate GetDeleteIntegrationConfig_Ljava_lang_String_Handler ()
		{
			if (cb_deleteIntegrationConfig_Ljava_lang_String_ == null)
				cb_deleteIntegrationConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteIntegrationConfig_Ljava_lang_String_);
			return cb_deleteIntegrationConfig_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of DeleteIntegrationConfig; the id arrives as a Java
		/// string reference.
		/// </summary>
		static void n_DeleteIntegrationConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Id)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString reads the Java string into a managed string without taking over the
			// caller's reference.
			string? Id = JNIEnv.GetString (native_Id, JniHandleOwnership.DoNotTransfer);
			// The `!` passes the possibly-null id on unchanged; it performs no check.
			__this.DeleteIntegrationConfig (Id!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='deleteIntegrationConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteIntegrationConfig", "(Ljava/lang/String;)V", "GetDeleteIntegrationConfig_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteIntegrationConfig (string Id)
		{
			const string __id = "deleteIntegrationConfig.(Ljava/lang/String;)V";
			// NewString creates a Java string local reference from Id before the try block, so the
			// finally block can always delete it.
			IntPtr native_Id = JNIEnv.NewString (Id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_Id);
				// Calls Java's deleteIntegrationConfig with the single string argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string reference. The managed Id needs no KeepAlive, because Java
				// received its own separate string object.
				JNIEnv.DeleteLocalRef (native_Id);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of DeleteSchemeConfig.
		/// </summary>
		static Delegate cb_deleteSchemeConfig_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for n_DeleteSchemeConfig.
		/// </summary>
		static Delegate GetDeleteSchemeConfig_Ljava_lang_String_Handler ()
		{
			if (cb_deleteSchemeConfig_Ljava_lang_String_ == null)
				cb_deleteSchemeConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteSchemeConfig_Ljava_lang_String_);
			return cb_deleteSchemeConfig_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of DeleteSchemeConfig.
		/// </summary>
		static void n_DeleteSchemeConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemeId)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java scheme id into a managed string, borrowing the reference.
			string? schemeId = JNIEnv.GetString (native_schemeId, JniHandleOwnership.DoNotTransfer);
			__this.DeleteSchemeConfig (schemeId!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='deleteSchemeConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteSchemeConfig", "(Ljava/lang/String;)V", "GetDeleteSchemeConfig_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteSchemeConfig (string schemeId)
		{
			const string __id = "deleteSchemeConfig.(Ljava/lang/String;)V";
			// Makes a Java string for schemeId. The call pattern matches DeleteIntegrationConfig:
			// create, call, then delete in finally.
			IntPtr native_schemeId = JNIEnv.NewString (schemeId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_schemeId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the scheme id's local reference after the call.
				JNIEnv.DeleteLocalRef (native_schemeId);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of GetIntegrationConfig.
		/// </summary>
		static Delegate cb_getIntegrationConfig_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; means environment, this,
		/// one string argument and an object result.
		/// </summary>
		static Delegate GetGetIntegrationConfig_Ljava_lang_String_Handler ()
		{
			if (cb_getIntegrationConfig_Ljava_lang_String_ == null)
				cb_getIntegrationConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIntegrationConfig_Ljava_lang_String_);
			return cb_getIntegrationConfig_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of GetIntegrationConfig, which takes an identifier and
		/// returns a config object.
		/// </summary>
		static IntPtr n_GetIntegrationConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the identifier into a managed string without owning the Java reference.
			string? identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method, then turns its result into a new local reference that Java
			// owns as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetIntegrationConfig (identifier!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getIntegrationConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getIntegrationConfig", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO;", "GetGetIntegrationConfig_Ljava_lang_String_Handler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO? GetIntegrationConfig (string identifier)
		{
			// The key encodes one String parameter and an IntegrationConfigDTO result.
			const string __id = "getIntegrationConfig.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO;";
			// Creates the identifier's Java string reference; the finally block deletes it.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				// The object result comes back as a local reference separate from the argument
				// string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result reference goes to the wrapper through TransferLocalRef, while the
				// argument reference is deleted in finally. These are two different references
				// with two different owners.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of GetRenderImage.
		/// </summary>
		static Delegate cb_getRenderImage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_GetRenderImage.
		/// </summary>
		static Delegate GetGetRenderImage_Ljava_lang_String_Handler ()
		{
			if (cb_getRenderImage_Ljava_lang_String_ == null)
				cb_getRenderImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRenderImage_Ljava_lang_String_);
			return cb_getRenderImage_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of GetRenderImage.
		/// </summary>
		static IntPtr n_GetRenderImage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// Converts the override's RenderImageDTO into a new local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRenderImage (id!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getRenderImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRenderImage", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/RenderImageDTO;", "GetGetRenderImage_Ljava_lang_String_Handler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.RenderImageDTO? GetRenderImage (string id)
		{
			const string __id = "getRenderImage.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/RenderImageDTO;";
			// Creates the id string reference that is passed in slot 0.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the RenderImageDTO result, which is declared nullable, and takes over its
				// reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.RenderImageDTO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the id string reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of GetSchemeConfig.
		/// </summary>
		static Delegate cb_getSchemeConfig_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_GetSchemeConfig on first request.
		/// </summary>
		static Delegate GetGetSchemeConfig_Ljava_lang_String_Handler ()
		{
			if (cb_getSchemeConfig_Ljava_lang_String_ == null)
				cb_getSchemeConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchemeConfig_Ljava_lang_String_);
			return cb_getSchemeConfig_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of GetSchemeConfig.
		/// </summary>
		static IntPtr n_GetSchemeConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual lookup by id and returns its result to Java as a fresh local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSchemeConfig (id!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getSchemeConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchemeConfig", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;", "GetGetSchemeConfig_Ljava_lang_String_Handler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO? GetSchemeConfig (string id)
		{
			const string __id = "getSchemeConfig.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;";
			// Builds the id argument as a Java string local reference.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The nullable SchemeConfigDTO result takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the id string reference after the call.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of GetSchemeConfigPhysicalReadMetaData, whose only
		/// argument is a byte array.
		/// </summary>
		static Delegate cb_getSchemeConfigPhysicalReadMetaData_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_GetSchemeConfigPhysicalReadMetaData.
		/// </summary>
		static Delegate GetGetSchemeConfigPhysicalReadMetaData_arrayBHandler ()
		{
			if (cb_getSchemeConfigPhysicalReadMetaData_arrayB == null)
				cb_getSchemeConfigPhysicalReadMetaData_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchemeConfigPhysicalReadMetaData_arrayB);
			return cb_getSchemeConfigPhysicalReadMetaData_arrayB;
		}

		/// <summary>
		/// Callback for a managed override that receives the Java byte[] as a raw reference.
		/// </summary>
		static IntPtr n_GetSchemeConfigPhysicalReadMetaData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_historicBytes)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray makes a managed byte[] with the Java array's contents, so the override
			// works on a copy rather than on Java's storage.
			byte[]? historicBytes = (byte[]?) JNIEnv.GetArray (native_historicBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the override and converts its SchemeConfigDTO result into a new local
			// reference before the array is written back.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSchemeConfigPhysicalReadMetaData (historicBytes!));
			// Writes the managed array back into the caller's Java array, so any change the
			// override made is visible to Java. For a 4-byte array, all 4 bytes are copied back
			// even if none changed.
			if (historicBytes != null)
				JNIEnv.CopyArray (historicBytes, native_historicBytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getSchemeConfigPhysicalReadMetaData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getSchemeConfigPhysicalReadMetaData", "([B)Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;", "GetGetSchemeConfigPhysicalReadMetaData_arrayBHandler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO? GetSchemeConfigPhysicalReadMetaData (byte[] historicBytes)
		{
			// The [B in the signature is a Java byte array parameter.
			const string __id = "getSchemeConfigPhysicalReadMetaData.([B)Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;";
			// NewArray creates a Java byte[] filled from historicBytes; for example, a 6-byte
			// input gives a 6-element Java array.
			IntPtr native_historicBytes = JNIEnv.NewArray (historicBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_historicBytes);
				// Passes the Java array to getSchemeConfigPhysicalReadMetaData and receives a
				// local object reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both steps inside are skipped when historicBytes is null.
				if (historicBytes != null) {
					// Copies the Java array's contents back into historicBytes after the call, so
					// any write Java made to the array appears in the caller's array.
					JNIEnv.CopyArray (native_historicBytes, historicBytes);
					// Drops the array's local reference only after the copy-back has read from it.
					JNIEnv.DeleteLocalRef (native_historicBytes);
				}
				// Keeps the managed array reachable until the copy-back and cleanup are finished.
				GC.KeepAlive (historicBytes);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of GetSchemeConfigsByATR.
		/// </summary>
		static Delegate cb_getSchemeConfigsByATR_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for n_GetSchemeConfigsByATR.
		/// </summary>
		static Delegate GetGetSchemeConfigsByATR_arrayBHandler ()
		{
			if (cb_getSchemeConfigsByATR_arrayB == null)
				cb_getSchemeConfigsByATR_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchemeConfigsByATR_arrayB);
			return cb_getSchemeConfigsByATR_arrayB;
		}

		/// <summary>
		/// Callback for a managed override that takes a byte array and returns a list.
		/// </summary>
		static IntPtr n_GetSchemeConfigsByATR_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_historicBytes)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java byte array into a managed copy for the override to use.
			byte[]? historicBytes = (byte[]?) JNIEnv.GetArray (native_historicBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the override and converts the returned list into a Java list local reference.
			IntPtr __ret = global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>.ToLocalJniHandle (__this.GetSchemeConfigsByATR (historicBytes!));
			// Pushes any change the override made to the copied bytes back into the Java caller's
			// array, but only when an array was produced.
			if (historicBytes != null)
				JNIEnv.CopyArray (historicBytes, native_historicBytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getSchemeConfigsByATR' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getSchemeConfigsByATR", "([B)Ljava/util/List;", "GetGetSchemeConfigsByATR_arrayBHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> GetSchemeConfigsByATR (byte[] historicBytes)
		{
			const string __id = "getSchemeConfigsByATR.([B)Ljava/util/List;";
			// Copies historicBytes into a new Java byte[] that is passed as the single argument.
			IntPtr native_historicBytes = JNIEnv.NewArray (historicBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_historicBytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Unlike GetSchemeConfigPhysicalReadMetaData, the result is a list of
				// SchemeConfigDTO, wrapped with ownership of the reference.
				return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (historicBytes != null) {
					// Reflects any write Java made to its array back into the caller's managed
					// bytes.
					JNIEnv.CopyArray (native_historicBytes, historicBytes);
					// Deletes the array reference once the copy-back has used it.
					JNIEnv.DeleteLocalRef (native_historicBytes);
				}
				// Keeps historicBytes alive until cleanup completes.
				GC.KeepAlive (historicBytes);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of GetSchemeInfo. The trailing Z in the field name
		/// marks the boolean parameter.
		/// </summary>
		static Delegate cb_getSchemeInfo_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetSchemeInfo_Ljava_lang_String_ZHandler ()
		{
			if (cb_getSchemeInfo_Ljava_lang_String_Z == null)
				cb_getSchemeInfo_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetSchemeInfo_Ljava_lang_String_Z);
			return cb_getSchemeInfo_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Callback for a managed override of GetSchemeInfo. ignoreIfHidden needs no conversion.
		/// </summary>
		static IntPtr n_GetSchemeInfo_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, bool ignoreIfHidden)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			// Converts the SchemeInfo returned by the override into a new local reference for
			// Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSchemeInfo (identifier!, ignoreIfHidden));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getSchemeInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("getSchemeInfo", "(Ljava/lang/String;Z)Luk/co/renravel/android/smartcard/sdk/client/SchemeInfo;", "GetGetSchemeInfo_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo? GetSchemeInfo (string identifier, bool ignoreIfHidden)
		{
			const string __id = "getSchemeInfo.(Ljava/lang/String;Z)Luk/co/renravel/android/smartcard/sdk/client/SchemeInfo;";
			// Only the identifier needs a JNI reference; the bool is passed by value.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				// Two argument slots: slot 0 holds the string handle and slot 1 holds the bool,
				// matching the (Ljava/lang/String;Z) order. For example, GetSchemeInfo(id, true)
				// sends the string reference and then a JNI true.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (ignoreIfHidden);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the SchemeInfo result, declared nullable, from the client package.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the string reference; the bool argument owns nothing.
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of GetSchemeInfoList.
		/// </summary>
		static Delegate cb_getSchemeInfoList_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_GetSchemeInfoList.
		/// </summary>
		static Delegate GetGetSchemeInfoList_ZHandler ()
		{
			if (cb_getSchemeInfoList_Z == null)
				cb_getSchemeInfoList_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetSchemeInfoList_Z);
			return cb_getSchemeInfoList_Z;
		}

		/// <summary>
		/// Callback that passes the includeHidden flag straight to a managed override.
		/// </summary>
		static IntPtr n_GetSchemeInfoList_Z (IntPtr jnienv, IntPtr native__this, bool includeHidden)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's list to Java as a new java.util.List reference.
			return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo>.ToLocalJniHandle (__this.GetSchemeInfoList (includeHidden));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getSchemeInfoList' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getSchemeInfoList", "(Z)Ljava/util/List;", "GetGetSchemeInfoList_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> GetSchemeInfoList (bool includeHidden)
		{
			const string __id = "getSchemeInfoList.(Z)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single bool argument needs no reference, which is why the finally block
				// below has nothing to release.
				__args [0] = new JniArgumentValue (includeHidden);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java list as IList<SchemeInfo>, taking over its reference.
				return global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of GetSyncStatus.
		/// </summary>
		static Delegate cb_getSyncStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_GetSyncStatus.
		/// </summary>
		static Delegate GetGetSyncStatus_Ljava_lang_String_Handler ()
		{
			if (cb_getSyncStatus_Ljava_lang_String_ == null)
				cb_getSyncStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSyncStatus_Ljava_lang_String_);
			return cb_getSyncStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override of GetSyncStatus.
		/// </summary>
		static IntPtr n_GetSyncStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// Converts the SyncStatusDTO returned by the override into a fresh local reference for
			// Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSyncStatus (id!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='getSyncStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSyncStatus", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SyncStatusDTO;", "GetGetSyncStatus_Ljava_lang_String_Handler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO? GetSyncStatus (string id)
		{
			const string __id = "getSyncStatus.(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SyncStatusDTO;";
			// Creates a Java string for id, which is released in finally.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the nullable SyncStatusDTO result and takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of Init.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// Builds the no-argument Action delegate for n_Init once.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Callback that forwards a Java init() call to a managed override.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			try {
				// A parameterless void call: there are no arguments to build and no result to
				// wrap.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of RefreshAIDATRs, whose name encodes a String and
		/// a List parameter.
		/// </summary>
		static Delegate cb_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_RefreshAIDATRs. Action&lt;IntPtr, IntPtr, IntPtr,
		/// IntPtr&gt; means environment, this and two reference arguments.
		/// </summary>
		static Delegate GetRefreshAIDATRs_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_ == null)
				cb_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RefreshAIDATRs_Ljava_lang_String_Ljava_util_List_);
			return cb_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for a managed override of RefreshAIDATRs that receives a scheme id and a Java
		/// list.
		/// </summary>
		static void n_RefreshAIDATRs_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemeId, IntPtr native_atrAIDs)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? schemeId = JNIEnv.GetString (native_schemeId, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's list as IList<ATRAID> with DoNotTransfer, leaving the reference
			// with Java.
			var atrAIDs = global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.ATRAID>.FromJniHandle (native_atrAIDs, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshAIDATRs (schemeId!, atrAIDs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='refreshAIDATRs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;uk.co.renravel.android.smartcard.sdk.models.ATRAID&gt;']]"
		[Register ("refreshAIDATRs", "(Ljava/lang/String;Ljava/util/List;)V", "GetRefreshAIDATRs_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void RefreshAIDATRs (string schemeId, global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.ATRAID> atrAIDs)
		{
			const string __id = "refreshAIDATRs.(Ljava/lang/String;Ljava/util/List;)V";
			// The first of two local references this method creates and must release.
			IntPtr native_schemeId = JNIEnv.NewString (schemeId);
			// Converts atrAIDs into a Java list local reference, the second argument.
			IntPtr native_atrAIDs = global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.ATRAID>.ToLocalJniHandle (atrAIDs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_schemeId);
				// Slot order follows the Java signature: the string first, then the list.
				__args [1] = new JniArgumentValue (native_atrAIDs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are deleted in finally. Only atrAIDs is kept alive,
				// because the Java string is independent of the managed schemeId.
				JNIEnv.DeleteLocalRef (native_schemeId);
				JNIEnv.DeleteLocalRef (native_atrAIDs);
				GC.KeepAlive (atrAIDs);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of RefreshSchemeATRs.
		/// </summary>
		static Delegate cb_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for n_RefreshSchemeATRs.
		/// </summary>
		static Delegate GetRefreshSchemeATRs_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_ == null)
				cb_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RefreshSchemeATRs_Ljava_lang_String_Ljava_util_List_);
			return cb_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for a managed override of RefreshSchemeATRs.
		/// </summary>
		static void n_RefreshSchemeATRs_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemeId, IntPtr native_schemeATRs)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? schemeId = JNIEnv.GetString (native_schemeId, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's list of SchemeATRDTO without taking over its reference.
			var schemeATRs = global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeATRDTO>.FromJniHandle (native_schemeATRs, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshSchemeATRs (schemeId!, schemeATRs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='refreshSchemeATRs' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;uk.co.renravel.android.smartcard.sdk.models.dto.SchemeATRDTO&gt;']]"
		[Register ("refreshSchemeATRs", "(Ljava/lang/String;Ljava/util/List;)V", "GetRefreshSchemeATRs_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void RefreshSchemeATRs (string schemeId, global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeATRDTO> schemeATRs)
		{
			const string __id = "refreshSchemeATRs.(Ljava/lang/String;Ljava/util/List;)V";
			// Builds the scheme id string reference for argument slot 0.
			IntPtr native_schemeId = JNIEnv.NewString (schemeId);
			// Converts schemeATRs into a Java list reference for argument slot 1.
			IntPtr native_schemeATRs = global::Android.Runtime.JavaList<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeATRDTO>.ToLocalJniHandle (schemeATRs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_schemeId);
				__args [1] = new JniArgumentValue (native_schemeATRs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases both references created above, then keeps the managed list alive until
				// cleanup has finished.
				JNIEnv.DeleteLocalRef (native_schemeId);
				JNIEnv.DeleteLocalRef (native_schemeATRs);
				GC.KeepAlive (schemeATRs);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of UpdateRenderItemsInSchemeConfig, which takes two
		/// strings.
		/// </summary>
		static Delegate cb_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_UpdateRenderItemsInSchemeConfig.
		/// </summary>
		static Delegate GetUpdateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override; both strings arrive as Java references.
		/// </summary>
		static void n_UpdateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemeId, IntPtr native_renderItemsJSON)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? schemeId = JNIEnv.GetString (native_schemeId, JniHandleOwnership.DoNotTransfer);
			// renderItemsJSON is read as an ordinary string; nothing on this side parses it.
			string? renderItemsJSON = JNIEnv.GetString (native_renderItemsJSON, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRenderItemsInSchemeConfig (schemeId!, renderItemsJSON!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='updateRenderItemsInSchemeConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateRenderItemsInSchemeConfig", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateRenderItemsInSchemeConfig (string schemeId, string renderItemsJSON)
		{
			const string __id = "updateRenderItemsInSchemeConfig.(Ljava/lang/String;Ljava/lang/String;)V";
			// First of two Java string references, both deleted in finally.
			IntPtr native_schemeId = JNIEnv.NewString (schemeId);
			// The JSON text is passed to Java unchanged as a plain string.
			IntPtr native_renderItemsJSON = JNIEnv.NewString (renderItemsJSON);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_schemeId);
				__args [1] = new JniArgumentValue (native_renderItemsJSON);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes both string references in the order they were created.
				JNIEnv.DeleteLocalRef (native_schemeId);
				JNIEnv.DeleteLocalRef (native_renderItemsJSON);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of UpdateSDKConfigAppValues, which takes four
		/// string parameters.
		/// </summary>
		static Delegate cb_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_UpdateSDKConfigAppValues once and then reuses it.
		/// </summary>
		static Delegate GetUpdateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed override that converts four Java strings and returns an
		/// SDKConfigDTO.
		/// </summary>
		static IntPtr n_UpdateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version, IntPtr native_friendlyName, IntPtr native_osVersion, IntPtr native_deviceModel)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each of the four strings is read with DoNotTransfer, so the caller keeps its
			// references.
			string? version = JNIEnv.GetString (native_version, JniHandleOwnership.DoNotTransfer);
			string? friendlyName = JNIEnv.GetString (native_friendlyName, JniHandleOwnership.DoNotTransfer);
			string? osVersion = JNIEnv.GetString (native_osVersion, JniHandleOwnership.DoNotTransfer);
			string? deviceModel = JNIEnv.GetString (native_deviceModel, JniHandleOwnership.DoNotTransfer);
			// Runs the override and converts its SDKConfigDTO into a new local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateSDKConfigAppValues (version!, friendlyName!, osVersion!, deviceModel!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='updateSDKConfigAppValues' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("updateSDKConfigAppValues", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;", "GetUpdateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO? UpdateSDKConfigAppValues (string version, string friendlyName, string osVersion, string deviceModel)
		{
			// The key lists four String parameters and an SDKConfigDTO result; the argument order
			// must match it.
			const string __id = "updateSDKConfigAppValues.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;";
			// Creates the first of four string references. Each call creates and later frees
			// exactly four.
			IntPtr native_version = JNIEnv.NewString (version);
			IntPtr native_friendlyName = JNIEnv.NewString (friendlyName);
			IntPtr native_osVersion = JNIEnv.NewString (osVersion);
			IntPtr native_deviceModel = JNIEnv.NewString (deviceModel);
			try {
				// Four argument slots filled in parameter order: version, friendlyName, osVersion,
				// deviceModel.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_version);
				__args [1] = new JniArgumentValue (native_friendlyName);
				__args [2] = new JniArgumentValue (native_osVersion);
				__args [3] = new JniArgumentValue (native_deviceModel);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the updated config that Java returns, declared nullable, and takes over
				// its reference.
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees all four string references regardless of whether the Java call threw.
				JNIEnv.DeleteLocalRef (native_version);
				JNIEnv.DeleteLocalRef (native_friendlyName);
				JNIEnv.DeleteLocalRef (native_osVersion);
				JNIEnv.DeleteLocalRef (native_deviceModel);
			}
		}

		/// <summary>
		/// Delegate cache for the four-parameter overload of UpdateSyncStatusFailed, the one that
		/// takes a Throwable. It is kept separate from the three-parameter overload's cache.
		/// </summary>
		static Delegate cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the Throwable overload's callback.
		/// </summary>
		static Delegate GetUpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler ()
		{
			if (cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ == null)
				cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_);
			return cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
		}

		/// <summary>
		/// Callback for a managed override of the four-parameter overload. The Throwable and error
		/// code arrive as object references.
		/// </summary>
		static void n_UpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_syncId, IntPtr native_syncFailureMsg, IntPtr native_e, IntPtr native_syncErrCode)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? syncId = JNIEnv.GetString (native_syncId, JniHandleOwnership.DoNotTransfer);
			string? syncFailureMsg = JNIEnv.GetString (native_syncFailureMsg, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Throwable as Java.Lang.Throwable, borrowing the caller's reference.
			global::Java.Lang.Throwable? e = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_e, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java error code object as EnumSyncErrorCode, again without taking
			// ownership.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode? syncErrCode = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (native_syncErrCode, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSyncStatusFailed (syncId!, syncFailureMsg!, e, syncErrCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='updateSyncStatusFailed' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='uk.co.renravel.android.smartcard.sdk.enums.enumSyncErrorCode']]"
		[Register ("updateSyncStatusFailed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", "GetUpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler")]
		public virtual unsafe void UpdateSyncStatusFailed (string syncId, string syncFailureMsg, global::Java.Lang.Throwable? e, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode? syncErrCode)
		{
			// The full parameter list in the key is what tells this overload apart from the
			// three-parameter one, which has the same Java name.
			const string __id = "updateSyncStatusFailed.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V";
			// Only the two strings need new references; the Throwable and the error code already
			// have handles.
			IntPtr native_syncId = JNIEnv.NewString (syncId);
			IntPtr native_syncFailureMsg = JNIEnv.NewString (syncFailureMsg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_syncId);
				__args [1] = new JniArgumentValue (native_syncFailureMsg);
				// e is used through its own Handle, without the Java.Lang.Object cast applied to
				// the other wrappers; null is sent as IntPtr.Zero.
				__args [2] = new JniArgumentValue ((e == null) ? IntPtr.Zero : e.Handle);
				// The error code's handle, or a null reference, fills the last slot.
				__args [3] = new JniArgumentValue ((syncErrCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) syncErrCode).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the two string references, then keeps e and syncErrCode reachable until
				// the call has finished with their handles.
				JNIEnv.DeleteLocalRef (native_syncId);
				JNIEnv.DeleteLocalRef (native_syncFailureMsg);
				GC.KeepAlive (e);
				GC.KeepAlive (syncErrCode);
			}
		}

		/// <summary>
		/// Delegate cache for the three-parameter overload of UpdateSyncStatusFailed, which has no
		/// Throwable.
		/// </summary>
		static Delegate cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for this overload's callback.
		/// </summary>
		static Delegate GetUpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler ()
		{
			if (cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ == null)
				cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_);
			return cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
		}

		/// <summary>
		/// Callback for a managed override of the three-parameter overload.
		/// </summary>
		static void n_UpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_syncId, IntPtr native_syncFailureMsg, IntPtr native_syncErrCode)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? syncId = JNIEnv.GetString (native_syncId, JniHandleOwnership.DoNotTransfer);
			string? syncFailureMsg = JNIEnv.GetString (native_syncFailureMsg, JniHandleOwnership.DoNotTransfer);
			// Wraps the error code object without taking over its reference.
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode? syncErrCode = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (native_syncErrCode, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSyncStatusFailed (syncId!, syncFailureMsg!, syncErrCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='updateSyncStatusFailed' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='uk.co.renravel.android.smartcard.sdk.enums.enumSyncErrorCode']]"
		[Register ("updateSyncStatusFailed", "(Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", "GetUpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler")]
		public virtual unsafe void UpdateSyncStatusFailed (string syncId, string syncFailureMsg, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode? syncErrCode)
		{
			// Same Java name as the overload above. Only this signature tells them apart, so the
			// key must keep the exact parameter list.
			const string __id = "updateSyncStatusFailed.(Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V";
			IntPtr native_syncId = JNIEnv.NewString (syncId);
			IntPtr native_syncFailureMsg = JNIEnv.NewString (syncFailureMsg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_syncId);
				__args [1] = new JniArgumentValue (native_syncFailureMsg);
				// The error code is passed by its existing handle, or IntPtr.Zero when it is null.
				__args [2] = new JniArgumentValue ((syncErrCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) syncErrCode).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees both string references and keeps syncErrCode alive through the cleanup.
				JNIEnv.DeleteLocalRef (native_syncId);
				JNIEnv.DeleteLocalRef (native_syncFailureMsg);
				GC.KeepAlive (syncErrCode);
			}
		}

		/// <summary>
		/// Delegate cache for the callback path of UpdateSyncStatusSuccess.
		/// </summary>
		static Delegate cb_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_UpdateSyncStatusSuccess.
		/// </summary>
		static Delegate GetUpdateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Handler ()
		{
			if (cb_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ == null)
				cb_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_);
			return cb_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_;
		}

		/// <summary>
		/// Callback for a managed override. The last-updated value arrives as a string while the
		/// server time arrives as a Java Date object.
		/// </summary>
		static void n_UpdateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_syncId, IntPtr native_dateLastUpdated, IntPtr native_serverTimeUtc)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Implementation.RealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? syncId = JNIEnv.GetString (native_syncId, JniHandleOwnership.DoNotTransfer);
			string? dateLastUpdated = JNIEnv.GetString (native_dateLastUpdated, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Date as Java.Util.Date, borrowing its reference.
			global::Java.Util.Date? serverTimeUtc = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_serverTimeUtc, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSyncStatusSuccess (syncId!, dateLastUpdated!, serverTimeUtc);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.implementation']/class[@name='RealmManager']/method[@name='updateSyncStatusSuccess' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Date']]"
		[Register ("updateSyncStatusSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V", "GetUpdateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Handler")]
		public virtual unsafe void UpdateSyncStatusSuccess (string syncId, string dateLastUpdated, global::Java.Util.Date? serverTimeUtc)
		{
			// The key's parameter order, String, String, Date, fixes which slot each value fills
			// below.
			const string __id = "updateSyncStatusSuccess.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V";
			IntPtr native_syncId = JNIEnv.NewString (syncId);
			// dateLastUpdated is sent as text; only serverTimeUtc travels as a Date object.
			IntPtr native_dateLastUpdated = JNIEnv.NewString (dateLastUpdated);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_syncId);
				__args [1] = new JniArgumentValue (native_dateLastUpdated);
				// The Date's existing handle is passed, or a null reference when serverTimeUtc is
				// null, so it needs no deletion.
				__args [2] = new JniArgumentValue ((serverTimeUtc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverTimeUtc).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the two string references and keeps the Date wrapper alive until the
				// call is complete.
				JNIEnv.DeleteLocalRef (native_syncId);
				JNIEnv.DeleteLocalRef (native_dateLastUpdated);
				GC.KeepAlive (serverTimeUtc);
			}
		}

	}
}
#pragma warning restore 1591
