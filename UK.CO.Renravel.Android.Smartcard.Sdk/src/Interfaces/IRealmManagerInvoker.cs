/*
 * Wraps a Java object implementing the IRealmManager interface as an IRealmManager, forwarding
 * each member across JNI. Managed-to-Java calls go through the public members: each caches a
 * method ID looked up on the object's runtime class, converts arguments to JValues, invokes the
 * Java method, wraps the result and deletes the local references it made. Java-to-managed calls
 * enter through the static n_ callbacks, whose delegates the matching handler getters build once
 * and cache. Each callback finds the managed object behind the Java this pointer, converts
 * arguments without taking ownership and returns results as local references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Java.Interop;


namespace UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces
{
	// Maps this type to the Java interface name, so the runtime can pick this class when it wraps
	// a Java instance of that interface. DoNotGenerateAcw=true means the build emits no Java-side
	// wrapper class for it. The instance already exists in Java and is only wrapped here. The
	// class keeps two class handles: the static interface class, used for the instance-of check,
	// and a per-instance global reference to the concrete runtime class, used for every method-ID
	// lookup.
	[global::Android.Runtime.RegisterAttribute ("uk/co/renravel/android/smartcard/sdk/interfaces/IRealmManager", DoNotGenerateAcw=true)]
	#region IRealmManager

		internal class IRealmManagerInvoker : Java.Lang.Object, IRealmManager {
		/// <summary>
		/// Static member table for the Java interface type, shared by every invoker instance. It
		/// resolves the interface's class and serves as the JniPeerMembers the base class uses for
		/// its own JNI helpers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/interfaces/IRealmManager", typeof (IRealmManagerInvoker));

			/// <summary>
			/// Handle of the interface class itself, not of the wrapped object's concrete class. It
			/// must be static because Validate needs it inside the base-constructor call, before
			/// any instance field has been set.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hands the base class the interface-level member table. The attributes hide it from
			/// debugger views and editor completion without changing what it does.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the concrete runtime class captured by the constructor rather than the
			/// interface class. Base-class lookups made through it therefore resolve against the
			/// actual implementing class. It reads zero once Dispose has run.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type recorded in the shared member table, paired with ThresholdClass for
			/// the base class's JNI dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, set in the constructor and
			/// released in Dispose. Every method ID in this class is looked up against it, so it
			/// must stay valid while any member can still be called. A global reference is needed
			/// because a local one stops being valid when the JNI frame that created it ends.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a raw handle as an IRealmManager, reusing an existing
			/// wrapper when the runtime already has one. The transfer value says whether this call
			/// takes over the caller's reference. For example, with TransferLocalRef the caller
			/// must not delete the local reference afterwards.
			/// </summary>
			public static IRealmManager GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRealmManager> (handle, transfer);
			}

			/// <summary>
			/// Called in the constructor's base-call, so it runs before the base class adopts the
			/// handle. On success it returns the handle unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// When the object does not implement the interface, the constructor fails here
				// with InvalidCastException. The message names the object's actual Java class,
				// read from the instance, next to the expected interface name.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "uk.co.renravel.android.smartcard.sdk.interfaces.IRealmManager"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base class disposes the object handle
			/// itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check makes a repeated Dispose harmless: the second pass finds the
				// field already cleared and deletes nothing.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Clearing the field means later method-ID lookups would run against a zero class.
				// No member may be called on an invoker after it is disposed.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Order matters. The handle is validated first, then the base class stores it
			/// according to transfer, and only then can Handle be read to find the runtime class.
			/// </summary>
			public IRealmManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
			// GetObjectClass returns the object's concrete class, which may be any class
			// implementing the interface, as a new local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference so it outlives the current JNI frame. Later
			// calls from other frames or threads can then use class_ref.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Deleting the local reference at once means the constructor leaves no local reference
			// in the caller's frame. The global reference just made stays in place.
			JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed path of getAIDATRResolvers. Being static,
			/// one delegate serves all instances, and the static field keeps it reachable for as
			/// long as the type is loaded.
			/// </summary>
			static Delegate cb_getAIDATRResolvers;
#pragma warning disable 0169
			/// <summary>
			/// Returns the callback delegate, creating it only on the first request. Later requests
			/// return the same instance.
			/// </summary>
			static Delegate GetGetAIDATRResolversHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_GetAIDATRResolvers with the runtime's
				// handling for exceptions thrown during a JNI callback.
				if (cb_getAIDATRResolvers == null)
					cb_getAIDATRResolvers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAIDATRResolvers);
				return cb_getAIDATRResolvers;
			}

			/// <summary>
			/// Java-to-managed entry for the getter. jnienv is the calling thread's JNI environment
			/// and native__this is the Java object the call arrived on.
			/// </summary>
			static IntPtr n_GetAIDATRResolvers (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer: the reference belongs to the JNI caller's frame, so the wrapper
				// must neither delete it nor take it over.
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the managed property and turns the list into a new local JNI reference.
				// The JNI caller owns that reference once the method returns.
				return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.AIDATRResolverDTO>.ToLocalJniHandle (__this.AIDATRResolvers);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getAIDATRResolvers, where zero means not yet looked up. It is an
			/// instance field because the ID belongs to class_ref, and class_ref can differ between
			/// invokers wrapping different implementing classes.
			/// </summary>
			IntPtr id_getAIDATRResolvers;
			public unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.AIDATRResolverDTO> AIDATRResolvers {
				get {
					// The first read looks up the ID and later reads reuse it. The signature
					// ()Ljava/util/List; declares no parameters and a java.util.List result.
					if (id_getAIDATRResolvers == IntPtr.Zero)
						id_getAIDATRResolvers = JNIEnv.GetMethodID (class_ref, "getAIDATRResolvers", "()Ljava/util/List;");
					// Each read calls Java again and returns a new managed list wrapper.
					// TransferLocalRef gives the returned local reference to that wrapper, so this
					// code does not delete it.
					return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.AIDATRResolverDTO>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAIDATRResolvers), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback delegate for getAllSchemeConfigs, built once on first request by the
			/// handler getter below.
			/// </summary>
			static Delegate cb_getAllSchemeConfigs;
#pragma warning disable 0169
			static Delegate GetGetAllSchemeConfigsHandler ()
			{
				if (cb_getAllSchemeConfigs == null)
					cb_getAllSchemeConfigs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSchemeConfigs);
				return cb_getAllSchemeConfigs;
			}

			/// <summary>
			/// Java-to-managed entry that converts the managed AllSchemeConfigs list into a local
			/// reference owned by the JNI caller.
			/// </summary>
			static IntPtr n_GetAllSchemeConfigs (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>.ToLocalJniHandle (__this.AllSchemeConfigs);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily filled method ID for getAllSchemeConfigs, tied to this instance's class_ref.
			/// </summary>
			IntPtr id_getAllSchemeConfigs;
			public unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> AllSchemeConfigs {
				get {
					if (id_getAllSchemeConfigs == IntPtr.Zero)
						id_getAllSchemeConfigs = JNIEnv.GetMethodID (class_ref, "getAllSchemeConfigs", "()Ljava/util/List;");
					// Wraps the returned Java list as an IList of SchemeConfigDTO, passing
					// ownership of the local reference to the wrapper. Each read makes a new Java
					// call rather than reusing an earlier list.
					return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSchemeConfigs), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback delegate for getAllSchemeResolvers, shared by all instances.
			/// </summary>
			static Delegate cb_getAllSchemeResolvers;
#pragma warning disable 0169
			static Delegate GetGetAllSchemeResolversHandler ()
			{
				if (cb_getAllSchemeResolvers == null)
					cb_getAllSchemeResolvers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSchemeResolvers);
				return cb_getAllSchemeResolvers;
			}

			static IntPtr n_GetAllSchemeResolvers (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The map goes back to Java as a local reference, converted through JavaDictionary
				// with string keys and string values.
				return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSchemeResolvers);
			}
#pragma warning restore 0169

			IntPtr id_getAllSchemeResolvers;
			/// <summary>
			/// Exposes the Java map as an IDictionary of string to string. Its JNI signature
			/// ()Ljava/util/Map; declares a java.util.Map result with no parameters.
			/// </summary>
			public unsafe global::System.Collections.Generic.IDictionary<string, string> AllSchemeResolvers {
				get {
					if (id_getAllSchemeResolvers == IntPtr.Zero)
						id_getAllSchemeResolvers = JNIEnv.GetMethodID (class_ref, "getAllSchemeResolvers", "()Ljava/util/Map;");
					// JavaDictionary takes over the returned local reference, so the managed
					// dictionary is backed by the map Java returned on this call.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSchemeResolvers), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback delegate for getAllSyncStatus.
			/// </summary>
			static Delegate cb_getAllSyncStatus;
#pragma warning disable 0169
			static Delegate GetGetAllSyncStatusHandler ()
			{
				if (cb_getAllSyncStatus == null)
					cb_getAllSyncStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSyncStatus);
				return cb_getAllSyncStatus;
			}

			/// <summary>
			/// Java-to-managed entry that returns the managed AllSyncStatus list to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_GetAllSyncStatus (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO>.ToLocalJniHandle (__this.AllSyncStatus);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getAllSyncStatus, where zero means not yet resolved.
			/// </summary>
			IntPtr id_getAllSyncStatus;
			public unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO> AllSyncStatus {
				get {
					if (id_getAllSyncStatus == IntPtr.Zero)
						id_getAllSyncStatus = JNIEnv.GetMethodID (class_ref, "getAllSyncStatus", "()Ljava/util/List;");
					// Converts the Java list of sync status objects into an IList of SyncStatusDTO
					// that owns the returned local reference.
					return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSyncStatus), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback delegate for getFirstVirtualSchemeConfig.
			/// </summary>
			static Delegate cb_getFirstVirtualSchemeConfig;
#pragma warning disable 0169
			static Delegate GetGetFirstVirtualSchemeConfigHandler ()
			{
				if (cb_getFirstVirtualSchemeConfig == null)
					cb_getFirstVirtualSchemeConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstVirtualSchemeConfig);
				return cb_getFirstVirtualSchemeConfig;
			}

			static IntPtr n_GetFirstVirtualSchemeConfig (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A single object rather than a list: JNIEnv.ToLocalJniHandle yields a new local
				// reference to the DTO's Java peer for the JNI caller.
				return JNIEnv.ToLocalJniHandle (__this.FirstVirtualSchemeConfig);
			}
#pragma warning restore 0169

			IntPtr id_getFirstVirtualSchemeConfig;
			/// <summary>
			/// Returns one SchemeConfigDTO, whatever the Java getter yields. Each read performs a
			/// fresh call.
			/// </summary>
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO FirstVirtualSchemeConfig {
				get {
					if (id_getFirstVirtualSchemeConfig == IntPtr.Zero)
						id_getFirstVirtualSchemeConfig = JNIEnv.GetMethodID (class_ref, "getFirstVirtualSchemeConfig", "()Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;");
					// Java.Lang.Object.GetObject finds or creates the managed wrapper for the
					// returned object and takes ownership of the local reference. A null Java
					// result comes back as null.
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> (JNIEnv.CallObjectMethod  (Handle, id_getFirstVirtualSchemeConfig), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback delegate for getIntegrationInfoList.
			/// </summary>
			static Delegate cb_getIntegrationInfoList;
#pragma warning disable 0169
			static Delegate GetGetIntegrationInfoListHandler ()
			{
				if (cb_getIntegrationInfoList == null)
					cb_getIntegrationInfoList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntegrationInfoList);
				return cb_getIntegrationInfoList;
			}

			static IntPtr n_GetIntegrationInfoList (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed IntegrationInfo list to Java as a local reference the JNI
				// caller owns.
				return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo>.ToLocalJniHandle (__this.IntegrationInfoList);
			}
#pragma warning restore 0169

			IntPtr id_getIntegrationInfoList;
			/// <summary>
			/// Exposes the Java list as an IList of IntegrationInfo. Like the other list getters,
			/// it looks up its ID once and calls Java on every read.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> IntegrationInfoList {
				get {
					if (id_getIntegrationInfoList == IntPtr.Zero)
						id_getIntegrationInfoList = JNIEnv.GetMethodID (class_ref, "getIntegrationInfoList", "()Ljava/util/List;");
					return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getIntegrationInfoList), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback delegate for getRenderImageCount. Its Func type returns long instead
			/// of a handle.
			/// </summary>
			static Delegate cb_getRenderImageCount;
#pragma warning disable 0169
			static Delegate GetGetRenderImageCountHandler ()
			{
				if (cb_getRenderImageCount == null)
					cb_getRenderImageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRenderImageCount);
				return cb_getRenderImageCount;
			}

			/// <summary>
			/// Primitive result: the managed count is returned directly, with no JNI reference to
			/// create or release.
			/// </summary>
			static long n_GetRenderImageCount (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.RenderImageCount;
			}
#pragma warning restore 0169

			IntPtr id_getRenderImageCount;
			/// <summary>
			/// The signature ()J declares a Java long result. Java long and C# long are both 64-bit
			/// signed, so the value passes through without narrowing.
			/// </summary>
			public unsafe long RenderImageCount {
				get {
					if (id_getRenderImageCount == IntPtr.Zero)
						id_getRenderImageCount = JNIEnv.GetMethodID (class_ref, "getRenderImageCount", "()J");
					// CallLongMethod returns the primitive directly. No local reference is
					// produced, so nothing needs deleting.
					return JNIEnv.CallLongMethod (Handle, id_getRenderImageCount);
				}
			}

			/// <summary>
			/// Cached callback delegate for getSDKConfig.
			/// </summary>
			static Delegate cb_getSDKConfig;
#pragma warning disable 0169
			static Delegate GetGetSDKConfigHandler ()
			{
				if (cb_getSDKConfig == null)
					cb_getSDKConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKConfig);
				return cb_getSDKConfig;
			}

			static IntPtr n_GetSDKConfig (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed SDKConfig object into a local reference handed back to the JNI
				// caller.
				return JNIEnv.ToLocalJniHandle (__this.SDKConfig);
			}
#pragma warning restore 0169

			IntPtr id_getSDKConfig;
			/// <summary>
			/// Returns the SDKConfigDTO produced by the Java getter, with the method ID looked up
			/// on first use.
			/// </summary>
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO SDKConfig {
				get {
					if (id_getSDKConfig == IntPtr.Zero)
						id_getSDKConfig = JNIEnv.GetMethodID (class_ref, "getSDKConfig", "()Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;");
					// Wraps the returned object and takes its local reference. Two reads return
					// wrappers for whatever Java returned on each call.
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO> (JNIEnv.CallObjectMethod  (Handle, id_getSDKConfig), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached callback delegate for getSchemeConfigCount, typed to return a long.
			/// </summary>
			static Delegate cb_getSchemeConfigCount;
#pragma warning disable 0169
			static Delegate GetGetSchemeConfigCountHandler ()
			{
				if (cb_getSchemeConfigCount == null)
					cb_getSchemeConfigCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSchemeConfigCount);
				return cb_getSchemeConfigCount;
			}

			static long n_GetSchemeConfigCount (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed count as a primitive, with no reference handling.
				return __this.SchemeConfigCount;
			}
#pragma warning restore 0169

			IntPtr id_getSchemeConfigCount;
			/// <summary>
			/// Signature ()J again: a 64-bit count read straight from Java on every access.
			/// </summary>
			public unsafe long SchemeConfigCount {
				get {
					if (id_getSchemeConfigCount == IntPtr.Zero)
						id_getSchemeConfigCount = JNIEnv.GetMethodID (class_ref, "getSchemeConfigCount", "()J");
					// No caching of the value itself; only the method ID is reused between reads.
					return JNIEnv.CallLongMethod (Handle, id_getSchemeConfigCount);
				}
			}

			/// <summary>
			/// Cached callback delegate for addOrOverwriteSDKConfig. It is an Action because the
			/// Java method returns void.
			/// </summary>
			static Delegate cb_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_;
#pragma warning disable 0169
			static Delegate GetAddOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_Handler ()
			{
				if (cb_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_ == null)
					cb_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_);
				return cb_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_;
			}

			/// <summary>
			/// Java-to-managed entry taking the Java this pointer and one object argument.
			/// </summary>
			static void n_AddOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped without ownership, because its reference belongs to the
				// JNI caller's frame.
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO p0 = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddOrOverwriteSDKConfig (p0);
			}
#pragma warning restore 0169

			IntPtr id_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_;
			/// <summary>
			/// Passes an SDKConfigDTO to the Java method. Its signature takes one object of the
			/// DTO's Java class and returns V, meaning void.
			/// </summary>
			public unsafe void AddOrOverwriteSDKConfig (global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO p0)
			{
				if (id_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_ == IntPtr.Zero)
					id_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_ = JNIEnv.GetMethodID (class_ref, "addOrOverwriteSDKConfig", "(Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;)V");
				// One JValue is allocated on the stack per Java parameter, here a single slot. The
				// memory is freed when the method returns.
				JValue* __args = stackalloc JValue [1];
				// A null DTO becomes IntPtr.Zero, which the Java method receives as null.
				// Otherwise the DTO's own handle is passed, and since no new reference is created
				// there is nothing to delete afterwards.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java method; any result would be void, so nothing is converted back.
				JNIEnv.CallVoidMethod  (Handle, id_addOrOverwriteSDKConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SDKConfigDTO_, __args);
			}

			/// <summary>
			/// Cached callback delegate for addOrUpdateBaseRenderImages.
			/// </summary>
			static Delegate cb_addOrUpdateBaseRenderImages_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetAddOrUpdateBaseRenderImages_Ljava_util_List_Handler ()
			{
				if (cb_addOrUpdateBaseRenderImages_Ljava_util_List_ == null)
					cb_addOrUpdateBaseRenderImages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOrUpdateBaseRenderImages_Ljava_util_List_);
				return cb_addOrUpdateBaseRenderImages_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed entry for the list-taking update method.
			/// </summary>
			static void n_AddOrUpdateBaseRenderImages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the caller's Java list as an IList of BaseRenderImage without taking
				// ownership of its reference.
				global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.BaseRenderImage> p0 = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.BaseRenderImage>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddOrUpdateBaseRenderImages (p0);
			}
#pragma warning restore 0169

			IntPtr id_addOrUpdateBaseRenderImages_Ljava_util_List_;
			/// <summary>
			/// Sends a managed list of BaseRenderImage to Java. The signature (Ljava/util/List;)V
			/// declares one List parameter and no result.
			/// </summary>
			public unsafe void AddOrUpdateBaseRenderImages (global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.BaseRenderImage> p0)
			{
				if (id_addOrUpdateBaseRenderImages_Ljava_util_List_ == IntPtr.Zero)
					id_addOrUpdateBaseRenderImages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addOrUpdateBaseRenderImages", "(Ljava/util/List;)V");
				// Produces a local reference to a Java list carrying the items. Unlike a wrapped
				// DTO handle, this reference belongs to this method and must be released.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.BaseRenderImage>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_addOrUpdateBaseRenderImages_Ljava_util_List_, __args);
				// Deleting the list reference after the call keeps the local reference table from
				// growing when this method is called repeatedly in one JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached callback delegate for addOrUpdateIntegrationConfig.
			/// </summary>
			static Delegate cb_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_;
#pragma warning disable 0169
			static Delegate GetAddOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_Handler ()
			{
				if (cb_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_ == null)
					cb_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_);
				return cb_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_;
			}

			static void n_AddOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The IntegrationConfigDTO argument is wrapped without taking over the caller's
				// reference.
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO p0 = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddOrUpdateIntegrationConfig (p0);
			}
#pragma warning restore 0169

			IntPtr id_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_;
			/// <summary>
			/// Passes one IntegrationConfigDTO to Java, whose method returns void.
			/// </summary>
			public unsafe void AddOrUpdateIntegrationConfig (global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO p0)
			{
				if (id_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_ == IntPtr.Zero)
					id_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_ = JNIEnv.GetMethodID (class_ref, "addOrUpdateIntegrationConfig", "(Luk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO;)V");
				JValue* __args = stackalloc JValue [1];
				// Null maps to a zero handle, and a non-null DTO passes its existing handle. No
				// cleanup follows because no reference was created.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_addOrUpdateIntegrationConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_IntegrationConfigDTO_, __args);
			}

			/// <summary>
			/// Cached callback delegate for addOrUpdateSchemeConfig.
			/// </summary>
			static Delegate cb_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_;
#pragma warning disable 0169
			static Delegate GetAddOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_Handler ()
			{
				if (cb_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_ == null)
					cb_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_);
				return cb_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_;
			}

			static void n_AddOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO p0 = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards the wrapped SchemeConfigDTO to the managed implementation. There is no
				// return value to convert.
				__this.AddOrUpdateSchemeConfig (p0);
			}
#pragma warning restore 0169

			IntPtr id_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_;
			/// <summary>
			/// Passes one SchemeConfigDTO to Java, following the same pattern as the other
			/// DTO-taking update methods.
			/// </summary>
			public unsafe void AddOrUpdateSchemeConfig (global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO p0)
			{
				if (id_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_ == IntPtr.Zero)
					id_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_ = JNIEnv.GetMethodID (class_ref, "addOrUpdateSchemeConfig", "(Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The single argument slot holds either the DTO's handle or zero for null.
				JNIEnv.CallVoidMethod  (Handle, id_addOrUpdateSchemeConfig_Luk_co_renravel_android_smartcard_sdk_models_dto_SchemeConfigDTO_, __args);
			}

			/// <summary>
			/// Cached callback delegate for clear. It takes only the environment and the this
			/// pointer.
			/// </summary>
			static Delegate cb_clear;
#pragma warning disable 0169
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
				return cb_clear;
			}

			/// <summary>
			/// Java-to-managed entry with no arguments to convert.
			/// </summary>
			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Clear ();
			}
#pragma warning restore 0169

			IntPtr id_clear;
			/// <summary>
			/// Calls the Java clear method with no arguments. The signature ()V has no parameters
			/// and no result.
			/// </summary>
			public unsafe void Clear ()
			{
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				// With no arguments, the call needs no JValue array and leaves no local references
				// to delete.
				JNIEnv.CallVoidMethod  (Handle, id_clear);
			}

			/// <summary>
			/// Cached callback delegate for deleteIntegrationConfig, which takes a single String.
			/// </summary>
			static Delegate cb_deleteIntegrationConfig_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetDeleteIntegrationConfig_Ljava_lang_String_Handler ()
			{
				if (cb_deleteIntegrationConfig_Ljava_lang_String_ == null)
					cb_deleteIntegrationConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteIntegrationConfig_Ljava_lang_String_);
				return cb_deleteIntegrationConfig_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry receiving one Java string reference.
			/// </summary>
			static void n_DeleteIntegrationConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java string into a managed string. The trailing ! only
				// silences the nullable warning, so a null Java string still arrives as null.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.DeleteIntegrationConfig (p0);
			}
#pragma warning restore 0169

			IntPtr id_deleteIntegrationConfig_Ljava_lang_String_;
			/// <summary>
			/// Passes one string to Java, using the signature (Ljava/lang/String;)V.
			/// </summary>
			public unsafe void DeleteIntegrationConfig (string p0)
			{
				if (id_deleteIntegrationConfig_Ljava_lang_String_ == IntPtr.Zero)
					id_deleteIntegrationConfig_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteIntegrationConfig", "(Ljava/lang/String;)V");
				// NewString creates a Java string copy of p0 as a local reference owned by this
				// method.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_deleteIntegrationConfig_Ljava_lang_String_, __args);
				// The string reference is released right after the call; the Java side does not
				// need it once the call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached callback delegate for deleteSchemeConfig.
			/// </summary>
			static Delegate cb_deleteSchemeConfig_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetDeleteSchemeConfig_Ljava_lang_String_Handler ()
			{
				if (cb_deleteSchemeConfig_Ljava_lang_String_ == null)
					cb_deleteSchemeConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteSchemeConfig_Ljava_lang_String_);
				return cb_deleteSchemeConfig_Ljava_lang_String_;
			}

			static void n_DeleteSchemeConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string argument into managed memory before forwarding it to the
				// implementation.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.DeleteSchemeConfig (p0);
			}
#pragma warning restore 0169

			IntPtr id_deleteSchemeConfig_Ljava_lang_String_;
			/// <summary>
			/// Same steps as DeleteIntegrationConfig, for the Java method deleteSchemeConfig:
			/// create a string reference, call, then delete the reference.
			/// </summary>
			public unsafe void DeleteSchemeConfig (string p0)
			{
				if (id_deleteSchemeConfig_Ljava_lang_String_ == IntPtr.Zero)
					id_deleteSchemeConfig_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteSchemeConfig", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_deleteSchemeConfig_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Cached callback delegate for getIntegrationConfig. It is a Func with three handles
			/// in and one handle out.
			/// </summary>
			static Delegate cb_getIntegrationConfig_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGetIntegrationConfig_Ljava_lang_String_Handler ()
			{
				if (cb_getIntegrationConfig_Ljava_lang_String_ == null)
					cb_getIntegrationConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIntegrationConfig_Ljava_lang_String_);
				return cb_getIntegrationConfig_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry taking a string key and returning an object reference.
			/// </summary>
			static IntPtr n_GetIntegrationConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// The DTO returned by the implementation is handed back as a new local reference
				// for the JNI caller.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetIntegrationConfig (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getIntegrationConfig_Ljava_lang_String_;
			/// <summary>
			/// Looks up an IntegrationConfigDTO by a string passed to Java. The signature takes a
			/// String and returns the DTO class.
			/// </summary>
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO GetIntegrationConfig (string p0)
			{
				if (id_getIntegrationConfig_Ljava_lang_String_ == IntPtr.Zero)
					id_getIntegrationConfig_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getIntegrationConfig", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is wrapped first and takes its local reference, so only the argument
				// string remains to release.
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO __ret = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO> (JNIEnv.CallObjectMethod  (Handle, id_getIntegrationConfig_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// The argument reference is deleted after wrapping. Deleting it earlier would not
				// affect the result, but the call needs it to be valid until it returns.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for getRenderImage.
			/// </summary>
			static Delegate cb_getRenderImage_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGetRenderImage_Ljava_lang_String_Handler ()
			{
				if (cb_getRenderImage_Ljava_lang_String_ == null)
					cb_getRenderImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRenderImage_Ljava_lang_String_);
				return cb_getRenderImage_Ljava_lang_String_;
			}

			static IntPtr n_GetRenderImage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Converts the RenderImageDTO returned by the managed implementation into a local
				// reference for Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRenderImage (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getRenderImage_Ljava_lang_String_;
			/// <summary>
			/// Fetches a RenderImageDTO for the given string key from the Java object.
			/// </summary>
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.RenderImageDTO GetRenderImage (string p0)
			{
				if (id_getRenderImage_Ljava_lang_String_ == IntPtr.Zero)
					id_getRenderImage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRenderImage", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/RenderImageDTO;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Wrapping with TransferLocalRef makes the managed DTO the owner of the returned
				// reference. A null result yields null.
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.RenderImageDTO __ret = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.RenderImageDTO> (JNIEnv.CallObjectMethod  (Handle, id_getRenderImage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for getSchemeConfig.
			/// </summary>
			static Delegate cb_getSchemeConfig_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGetSchemeConfig_Ljava_lang_String_Handler ()
			{
				if (cb_getSchemeConfig_Ljava_lang_String_ == null)
					cb_getSchemeConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchemeConfig_Ljava_lang_String_);
				return cb_getSchemeConfig_Ljava_lang_String_;
			}

			static IntPtr n_GetSchemeConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed SchemeConfigDTO for the given key as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSchemeConfig (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getSchemeConfig_Ljava_lang_String_;
			/// <summary>
			/// Fetches a SchemeConfigDTO by string key. It follows the same create, call, wrap and
			/// delete order as GetIntegrationConfig.
			/// </summary>
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO GetSchemeConfig (string p0)
			{
				if (id_getSchemeConfig_Ljava_lang_String_ == IntPtr.Zero)
					id_getSchemeConfig_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSchemeConfig", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO __ret = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> (JNIEnv.CallObjectMethod  (Handle, id_getSchemeConfig_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for getSchemeConfigPhysicalReadMetaData, whose Java
			/// parameter is a byte array.
			/// </summary>
			static Delegate cb_getSchemeConfigPhysicalReadMetaData_arrayB;
#pragma warning disable 0169
			static Delegate GetGetSchemeConfigPhysicalReadMetaData_arrayBHandler ()
			{
				if (cb_getSchemeConfigPhysicalReadMetaData_arrayB == null)
					cb_getSchemeConfigPhysicalReadMetaData_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchemeConfigPhysicalReadMetaData_arrayB);
				return cb_getSchemeConfigPhysicalReadMetaData_arrayB;
			}

			/// <summary>
			/// Java-to-managed entry for the byte-array lookup. Arrays are copied in both
			/// directions, not shared.
			/// </summary>
			static IntPtr n_GetSchemeConfigPhysicalReadMetaData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray copies the Java byte[] into a new managed byte array. A null Java array
				// gives a null p0.
				byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSchemeConfigPhysicalReadMetaData (p0));
				// After the managed call, writes p0 back into the Java array, so in-place changes
				// made by the implementation reach the Java caller. For example, if the
				// implementation sets element 0 of {1,2,3} to 9, the Java array becomes {9,2,3}.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getSchemeConfigPhysicalReadMetaData_arrayB;
			/// <summary>
			/// Passes a byte array to Java. The signature ([B)… declares a byte[] parameter and
			/// returns the SchemeConfigDTO class.
			/// </summary>
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO GetSchemeConfigPhysicalReadMetaData (byte[] p0)
			{
				if (id_getSchemeConfigPhysicalReadMetaData_arrayB == IntPtr.Zero)
					id_getSchemeConfigPhysicalReadMetaData_arrayB = JNIEnv.GetMethodID (class_ref, "getSchemeConfigPhysicalReadMetaData", "([B)Luk/co/renravel/android/smartcard/sdk/models/dto/SchemeConfigDTO;");
				// NewArray copies the managed bytes into a new Java byte[] local reference, so
				// Java works on its own copy during the call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is wrapped before any copy-back, and it owns its returned local
				// reference.
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO __ret = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> (JNIEnv.CallObjectMethod  (Handle, id_getSchemeConfigPhysicalReadMetaData_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				// Copies the Java array's contents back into p0, so the caller sees any changes
				// the Java method made, and then releases the array reference. Both steps sit
				// inside the non-null branch.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for getSchemeConfigsByATR.
			/// </summary>
			static Delegate cb_getSchemeConfigsByATR_arrayB;
#pragma warning disable 0169
			static Delegate GetGetSchemeConfigsByATR_arrayBHandler ()
			{
				if (cb_getSchemeConfigsByATR_arrayB == null)
					cb_getSchemeConfigsByATR_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchemeConfigsByATR_arrayB);
				return cb_getSchemeConfigsByATR_arrayB;
			}

			/// <summary>
			/// Java-to-managed entry that looks up a list of configs by a byte array.
			/// </summary>
			static IntPtr n_GetSchemeConfigsByATR_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// The managed list of configs is turned into a local reference before the array
				// copy-back; the copy-back does not depend on the result.
				IntPtr __ret = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>.ToLocalJniHandle (__this.GetSchemeConfigsByATR (p0));
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getSchemeConfigsByATR_arrayB;
			/// <summary>
			/// Looks up SchemeConfigDTO entries by a byte array. The signature ([B)Ljava/util/List;
			/// declares byte[] in and a List out.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> GetSchemeConfigsByATR (byte[] p0)
			{
				if (id_getSchemeConfigsByATR_arrayB == IntPtr.Zero)
					id_getSchemeConfigsByATR_arrayB = JNIEnv.GetMethodID (class_ref, "getSchemeConfigsByATR", "([B)Ljava/util/List;");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Java list is wrapped as an IList that owns its reference.
				global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO> __ret = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeConfigDTO>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSchemeConfigsByATR_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				// Mirrors the copy-back in GetSchemeConfigPhysicalReadMetaData: Java's view of the
				// bytes is written into p0, then the temporary Java array is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for getSchemeInfo, which takes a String and a boolean.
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
			/// The boolean arrives as a plain bool parameter; only the string needs converting.
			/// </summary>
			static IntPtr n_GetSchemeInfo_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Forwards both arguments and returns the SchemeInfo as a local reference for the
				// JNI caller.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSchemeInfo (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getSchemeInfo_Ljava_lang_String_Z;
			/// <summary>
			/// Calls Java getSchemeInfo with a string and a flag. Z in the signature marks the Java
			/// boolean parameter.
			/// </summary>
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo GetSchemeInfo (string p0, bool p1)
			{
				if (id_getSchemeInfo_Ljava_lang_String_Z == IntPtr.Zero)
					id_getSchemeInfo_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getSchemeInfo", "(Ljava/lang/String;Z)Luk/co/renravel/android/smartcard/sdk/client/SchemeInfo;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Two stack slots, one per Java parameter, in signature order: slot 0 the string,
				// slot 1 the boolean.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The bool is stored directly in the JValue, so there is no reference to release
				// for it; only native_p0 is deleted below.
				__args [1] = new JValue (p1);
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo __ret = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> (JNIEnv.CallObjectMethod  (Handle, id_getSchemeInfo_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for getSchemeInfoList, whose only parameter is a boolean.
			/// </summary>
			static Delegate cb_getSchemeInfoList_Z;
#pragma warning disable 0169
			static Delegate GetGetSchemeInfoList_ZHandler ()
			{
				if (cb_getSchemeInfoList_Z == null)
					cb_getSchemeInfoList_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetSchemeInfoList_Z);
				return cb_getSchemeInfoList_Z;
			}

			/// <summary>
			/// Java-to-managed entry: forwards the flag and returns the managed SchemeInfo list as
			/// a local reference.
			/// </summary>
			static IntPtr n_GetSchemeInfoList_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo>.ToLocalJniHandle (__this.GetSchemeInfoList (p0));
			}
#pragma warning restore 0169

			IntPtr id_getSchemeInfoList_Z;
			/// <summary>
			/// Fetches a SchemeInfo list from Java. The signature (Z)Ljava/util/List; takes a
			/// boolean and returns a List.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> GetSchemeInfoList (bool p0)
			{
				if (id_getSchemeInfoList_Z == IntPtr.Zero)
					id_getSchemeInfoList_Z = JNIEnv.GetMethodID (class_ref, "getSchemeInfoList", "(Z)Ljava/util/List;");
				// The only argument is a primitive, so no local reference is created and none is
				// deleted after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSchemeInfoList_Z, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for getSyncStatus.
			/// </summary>
			static Delegate cb_getSyncStatus_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetGetSyncStatus_Ljava_lang_String_Handler ()
			{
				if (cb_getSyncStatus_Ljava_lang_String_ == null)
					cb_getSyncStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSyncStatus_Ljava_lang_String_);
				return cb_getSyncStatus_Ljava_lang_String_;
			}

			static IntPtr n_GetSyncStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Returns the SyncStatusDTO from the managed implementation as a new local
				// reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSyncStatus (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getSyncStatus_Ljava_lang_String_;
			/// <summary>
			/// Fetches a SyncStatusDTO by string key, in the same order as the other string-keyed
			/// lookups.
			/// </summary>
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO GetSyncStatus (string p0)
			{
				if (id_getSyncStatus_Ljava_lang_String_ == IntPtr.Zero)
					id_getSyncStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSyncStatus", "(Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SyncStatusDTO;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO __ret = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO> (JNIEnv.CallObjectMethod  (Handle, id_getSyncStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for init, which takes no arguments.
			/// </summary>
			static Delegate cb_init;
#pragma warning disable 0169
			static Delegate GetInitHandler ()
			{
				if (cb_init == null)
					cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
				return cb_init;
			}

			/// <summary>
			/// Java-to-managed entry that forwards straight to the managed Init.
			/// </summary>
			static void n_Init (IntPtr jnienv, IntPtr native__this)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Init ();
			}
#pragma warning restore 0169

			IntPtr id_init;
			/// <summary>
			/// Calls the Java init method with signature ()V. Nothing is passed and nothing is
			/// returned.
			/// </summary>
			public unsafe void Init ()
			{
				if (id_init == IntPtr.Zero)
					id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
				// Any work or ordering requirement of init lives on the Java side; this wrapper
				// only forwards the call.
				JNIEnv.CallVoidMethod  (Handle, id_init);
			}

			/// <summary>
			/// Cached callback delegate for refreshAIDATRs, taking a String and a List.
			/// </summary>
			static Delegate cb_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetRefreshAIDATRs_Ljava_lang_String_Ljava_util_List_Handler ()
			{
				if (cb_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_ == null)
					cb_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RefreshAIDATRs_Ljava_lang_String_Ljava_util_List_);
				return cb_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_;
			}

			static void n_RefreshAIDATRs_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// The second argument is wrapped as an IList of ATRAID over the caller's Java
				// list, without taking ownership of its reference.
				global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.ATRAID> p1 = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.ATRAID>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RefreshAIDATRs (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_;
			/// <summary>
			/// Sends a string and an ATRAID list to Java. The signature declares (String, List) and
			/// void.
			/// </summary>
			public unsafe void RefreshAIDATRs (string p0, global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.ATRAID> p1)
			{
				if (id_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
					id_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "refreshAIDATRs", "(Ljava/lang/String;Ljava/util/List;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Both arguments become local references owned by this method, the string from
				// NewString and the list from ToLocalJniHandle.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.ATRAID>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_refreshAIDATRs_Ljava_lang_String_Ljava_util_List_, __args);
				// Both references are released after the call, in creation order; neither is
				// needed once Java has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Cached callback delegate for refreshSchemeATRs.
			/// </summary>
			static Delegate cb_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetRefreshSchemeATRs_Ljava_lang_String_Ljava_util_List_Handler ()
			{
				if (cb_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_ == null)
					cb_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RefreshSchemeATRs_Ljava_lang_String_Ljava_util_List_);
				return cb_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_;
			}

			static void n_RefreshSchemeATRs_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java list of SchemeATRDTO for the managed call, leaving ownership with
				// the JNI caller.
				global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeATRDTO> p1 = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeATRDTO>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.RefreshSchemeATRs (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_;
			/// <summary>
			/// Same shape as RefreshAIDATRs, but carries SchemeATRDTO items to the Java method
			/// refreshSchemeATRs.
			/// </summary>
			public unsafe void RefreshSchemeATRs (string p0, global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeATRDTO> p1)
			{
				if (id_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
					id_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "refreshSchemeATRs", "(Ljava/lang/String;Ljava/util/List;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SchemeATRDTO>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_refreshSchemeATRs_Ljava_lang_String_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Cached callback delegate for updateRenderItemsInSchemeConfig, which takes two
			/// strings.
			/// </summary>
			static Delegate cb_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetUpdateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_);
				return cb_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_;
			}

			static void n_UpdateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Both Java strings are copied into managed strings before the call, so the
				// implementation never touches the JNI references.
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.UpdateRenderItemsInSchemeConfig (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Sends two strings to Java. Parameter order in the JValue array must match the
			/// (String, String) order in the signature.
			/// </summary>
			public unsafe void UpdateRenderItemsInSchemeConfig (string p0, string p1)
			{
				if (id_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateRenderItemsInSchemeConfig", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Each NewString creates a separate local reference, and each is deleted after the
				// call.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_updateRenderItemsInSchemeConfig_Ljava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Cached callback delegate for updateSDKConfigAppValues. Its Func type lists
			/// environment, this, four string handles and the returned handle.
			/// </summary>
			static Delegate cb_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetUpdateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				// Created once on first request, like the other handler getters; the seven-type
				// Func must match the n_ method's parameters exactly.
				if (cb_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
				return cb_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry taking four strings and returning an SDKConfigDTO reference.
			/// </summary>
			static IntPtr n_UpdateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateSDKConfigAppValues (p0, p1, p2, p3));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Sends four strings to Java and returns the SDKConfigDTO that Java hands back.
			/// </summary>
			public unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO UpdateSDKConfigAppValues (string p0, string p1, string p2, string p3)
			{
				if (id_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateSDKConfigAppValues", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Luk/co/renravel/android/smartcard/sdk/models/dto/SDKConfigDTO;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				// Four stack slots, filled in signature order from native_p0 to native_p3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// The result takes ownership of its returned reference, so only the four argument
				// strings are deleted afterwards.
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO __ret = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SDKConfigDTO> (JNIEnv.CallObjectMethod  (Handle, id_updateSDKConfigAppValues_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				return __ret;
			}

			/// <summary>
			/// Cached callback delegate for the four-argument overload of updateSyncStatusFailed.
			/// Overloads need separate delegates because their JNI signatures differ.
			/// </summary>
			static Delegate cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
#pragma warning disable 0169
			static Delegate GetUpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler ()
			{
				if (cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ == null)
					cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_);
				return cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
			}

			static void n_UpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				// The Throwable is wrapped without ownership. The ! only affects nullability
				// analysis and adds no null check.
				global::Java.Lang.Throwable p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p2, JniHandleOwnership.DoNotTransfer)!;
				// EnumSyncErrorCode is a bound Java object rather than a C# enum, so it is
				// obtained through GetObject like any other Java object.
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode p3 = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (native_p3, JniHandleOwnership.DoNotTransfer)!;
				__this.UpdateSyncStatusFailed (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			IntPtr id_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
			/// <summary>
			/// Four-argument overload: two strings, a Throwable and the error code object. It has
			/// its own method ID, distinct from the three-argument overload.
			/// </summary>
			public unsafe void UpdateSyncStatusFailed (string p0, string p1, global::Java.Lang.Throwable p2, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode p3)
			{
				if (id_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ == IntPtr.Zero)
					id_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ = JNIEnv.GetMethodID (class_ref, "updateSyncStatusFailed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The Throwable is passed by its existing handle, or zero for null, so no
				// reference is created for it.
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
				// The error code is passed the same way, as the handle of an existing Java object.
				__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_, __args);
				// Only the two strings were created here, so only those two references are
				// deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Cached callback delegate for the three-argument overload of updateSyncStatusFailed,
			/// the one without a Throwable.
			/// </summary>
			static Delegate cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
#pragma warning disable 0169
			static Delegate GetUpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler ()
			{
				if (cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ == null)
					cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_);
				return cb_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
			}

			static void n_UpdateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				// The error code is the third argument in this overload, wrapped without taking
				// ownership.
				global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode p2 = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (native_p2, JniHandleOwnership.DoNotTransfer)!;
				__this.UpdateSyncStatusFailed (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
			/// <summary>
			/// Three-argument overload. Its signature omits the Throwable, so GetMethodID resolves
			/// a different Java method than the four-argument form.
			/// </summary>
			public unsafe void UpdateSyncStatusFailed (string p0, string p1, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode p2)
			{
				if (id_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ == IntPtr.Zero)
					id_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ = JNIEnv.GetMethodID (class_ref, "updateSyncStatusFailed", "(Ljava/lang/String;Ljava/lang/String;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The error code's handle goes in the third slot; null becomes zero.
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_updateSyncStatusFailed_Ljava_lang_String_Ljava_lang_String_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Cached callback delegate for updateSyncStatusSuccess, taking two strings and a Date.
			/// </summary>
			static Delegate cb_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_;
#pragma warning disable 0169
			static Delegate GetUpdateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_Handler ()
			{
				if (cb_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ == null)
					cb_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_);
				return cb_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_;
			}

			static void n_UpdateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				IRealmManager __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.IRealmManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				// The java.util.Date is wrapped as a Java.Util.Date without taking ownership of
				// the caller's reference.
				global::Java.Util.Date p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p2, JniHandleOwnership.DoNotTransfer)!;
				__this.UpdateSyncStatusSuccess (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_;
			/// <summary>
			/// Reports success to Java with two strings and a Java.Util.Date. The signature's third
			/// parameter is java.util.Date.
			/// </summary>
			public unsafe void UpdateSyncStatusSuccess (string p0, string p1, global::Java.Util.Date p2)
			{
				if (id_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ == IntPtr.Zero)
					id_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "updateSyncStatusSuccess", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The Date's existing handle is passed directly, or zero for null, so it needs no
				// cleanup.
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_updateSyncStatusSuccess_Ljava_lang_String_Ljava_lang_String_Ljava_util_Date_, __args);
				// Only the two NewString references are released; the Date reference is not owned
				// by this method.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}
	#endregion
}
