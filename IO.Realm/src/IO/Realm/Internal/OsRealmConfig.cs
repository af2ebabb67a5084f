/*
 * Exposes the Java class io.realm.internal.OsRealmConfig, its nested Builder, and three Java enums
 * to managed code by forwarding each property and method over JNI to the underlying Java object.
 * Each wrapper class keeps one static JniPeerMembers table keyed by its JNI class name. Every call
 * looks up its Java method by a name-plus-signature string, passes arguments in a stack-allocated
 * JniArgumentValue array, and wraps any returned reference as a managed peer. Virtual members are
 * paired with a cached delegate and a static n_ callback, so Java code can reach managed
 * overrides. A caller constructs a Builder from a RealmConfiguration, chains its setters, then
 * calls Build to get an OsRealmConfig.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig']"
	[global::Android.Runtime.Register ("io/realm/internal/OsRealmConfig", DoNotGenerateAcw=true)]
	public class OsRealmConfig : global::Java.Lang.Object, global::IO.Realm.Internal.INativeObject {
		/// <summary>
		/// Static member table bound to the JNI class io/realm/internal/OsRealmConfig. It resolves
		/// and caches method and field IDs from the __id strings below, so the class name here must
		/// match the Java class exactly or every lookup fails at call time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("io/realm/internal/OsRealmConfig", typeof (global::IO.Realm.Internal.OsRealmConfig));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table instead of being
		/// looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding this makes the base Java.Lang.Object route its calls through this class's own
		/// table rather than the base type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds. The runtime uses them to choose between virtual and non-virtual JNI
		/// dispatch when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered with the member table, which is OsRealmConfig
		/// itself, not the runtime type of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor used when an existing Java object is wrapped. The transfer value
		/// says whether this wrapper takes over the given reference or leaves it with the caller,
		/// as with DoNotTransfer.
		/// </summary>
		protected OsRealmConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig']/field[@name='CLIENT_RESYNC_MODE_DISCARD']"
		[Register ("CLIENT_RESYNC_MODE_DISCARD")]
		public const sbyte ClientResyncModeDiscard = (sbyte) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig']/field[@name='CLIENT_RESYNC_MODE_MANUAL']"
		[Register ("CLIENT_RESYNC_MODE_MANUAL")]
		public const sbyte ClientResyncModeManual = (sbyte) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig']/field[@name='CLIENT_RESYNC_MODE_RECOVER']"
		[Register ("CLIENT_RESYNC_MODE_RECOVER")]
		public const sbyte ClientResyncModeRecover = (sbyte) 0;

		/// <summary>
		/// Delegate created lazily and then kept for the life of the process. The Register
		/// attribute on NativeFinalizerPtr names GetGetNativeFinalizerPtrHandler, and the runtime
		/// uses that handler when a managed subclass overrides the property, so Java calls reach
		/// n_GetNativeFinalizerPtr.
		/// </summary>
		static Delegate cb_getNativeFinalizerPtr;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call only and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps the callback so a managed exception is handled at
		/// the JNI boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetNativeFinalizerPtrHandler ()
		{
			if (cb_getNativeFinalizerPtr == null)
				cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeFinalizerPtr);
			return cb_getNativeFinalizerPtr;
		}

		/// <summary>
		/// Entry point called from Java. The first argument is the JNIEnv pointer and the second is
		/// the Java this reference; the long return matches the J in the "()J" signature.
		/// </summary>
		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call frame.
			// GetObject finds or creates the managed peer without taking ownership. The trailing !
			// only silences the nullable warning and adds no runtime check.
			global::IO.Realm.Internal.OsRealmConfig __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed override supplies the value Java
			// receives.
			return __this.NativeFinalizerPtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the 64-bit long returned by the Java getNativeFinalizerPtr(). The shown code
		/// only passes the value along and never dereferences it.
		/// </summary>
		public virtual unsafe long NativeFinalizerPtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
			[Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
			get {
				// Lookup key made of the Java method name, a dot, then the JNI signature; "()J"
				// means no parameters and a long result. If this does not match the Java
				// declaration, the failure shows up only when the call is made.
				const string __id = "getNativeFinalizerPtr.()J";
			// The finally block is empty because a primitive result with no arguments leaves no
			// JNI references or pinned objects to release.
			try {
				// A null argument pointer is passed because the method has no parameters. The call
				// goes through the member table so that dispatch follows the threshold rules
				// above.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached handler delegate for NativePtr, created the same way as the finalizer-pointer
		/// handler and wired by name through the Register attribute below.
		/// </summary>
		static Delegate cb_getNativePtr;
#pragma warning disable 0169
		/// <summary>
		/// Lazy one-time creation; after the first call every call returns the same delegate
		/// instance.
		/// </summary>
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		/// <summary>
		/// Java-to-managed bridge for getNativePtr, so a managed subclass's override answers calls
		/// that originate in Java.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the incoming Java reference to its managed peer without taking ownership of the
			// frame-owned reference.
			global::IO.Realm.Internal.OsRealmConfig __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NativePtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors the Java getNativePtr() value as a long. NULLPTR in InterfaceConsts is the zero
		/// long of the same type.
		/// </summary>
		public virtual unsafe long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				// The signature "()J" again: no arguments, long result.
				const string __id = "getNativePtr.()J";
			try {
				// Returns the Java long unchanged; no conversion is needed because both sides use
				// 64 bits.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for the RealmConfiguration getter, used only when a managed subclass
		/// overrides it.
		/// </summary>
		static Delegate cb_getRealmConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// Builds the handler once, the same way as the other handler getters in this class.
		/// </summary>
		static Delegate GetGetRealmConfigurationHandler ()
		{
			if (cb_getRealmConfiguration == null)
				cb_getRealmConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealmConfiguration);
			return cb_getRealmConfiguration;
		}

		/// <summary>
		/// Bridge for getRealmConfiguration. It returns an IntPtr because the Java caller expects
		/// an object reference, not a managed object.
		/// </summary>
		static IntPtr n_GetRealmConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer of the Java receiver, leaving its reference with the JNI
			// frame.
			global::IO.Realm.Internal.OsRealmConfig __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference for Java to receive while the managed
			// wrapper keeps its own. A null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.RealmConfiguration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the RealmConfiguration the Java object reports, wrapped as a managed peer.
		/// </summary>
		public virtual unsafe global::IO.Realm.RealmConfiguration RealmConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig']/method[@name='getRealmConfiguration' and count(parameter)=0]"
			[Register ("getRealmConfiguration", "()Lio/realm/RealmConfiguration;", "GetGetRealmConfigurationHandler")]
			get {
				// The L...; form in the signature names a reference return type, here
				// io/realm/RealmConfiguration.
				const string __id = "getRealmConfiguration.()Lio/realm/RealmConfiguration;";
			try {
				// InvokeVirtualObjectMethod returns a local JNI reference that must be released;
				// the next line hands it over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the wrapper ownership of the local reference, so it is
				// released rather than leaked. If Java returns null, the result is null despite
				// the ! operator.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for the ResolvedRealmURI getter, following the same lazy pattern.
		/// </summary>
		static Delegate cb_getResolvedRealmURI;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetResolvedRealmURIHandler ()
		{
			if (cb_getResolvedRealmURI == null)
				cb_getResolvedRealmURI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResolvedRealmURI);
			return cb_getResolvedRealmURI;
		}

		/// <summary>
		/// Bridge for getResolvedRealmURI that lets an overriding managed subclass supply the URI
		/// to Java callers.
		/// </summary>
		static IntPtr n_GetResolvedRealmURI (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup as the other bridges; the receiver reference is not owned here.
			global::IO.Realm.Internal.OsRealmConfig __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Java.Net.URI back to a fresh local JNI reference for the Java
			// caller, or to a zero handle for null.
			return JNIEnv.ToLocalJniHandle (__this.ResolvedRealmURI);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the URI object from the Java getResolvedRealmURI() as a Java.Net.URI wrapper,
		/// not a System.Uri.
		/// </summary>
		public virtual unsafe global::Java.Net.URI ResolvedRealmURI {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig']/method[@name='getResolvedRealmURI' and count(parameter)=0]"
			[Register ("getResolvedRealmURI", "()Ljava/net/URI;", "GetGetResolvedRealmURIHandler")]
			get {
				// The signature returns java/net/URI, so the result is wrapped as the Java.Net.URI
				// binding type.
				const string __id = "getResolvedRealmURI.()Ljava/net/URI;";
			try {
				// No arguments are passed; the returned local reference is consumed by the wrapper
				// on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the local reference moves to the new or reused URI wrapper. A null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// Static holder for the Java NULLPTR field. As a C# const, its value 0 is copied into each
		/// calling assembly at build time rather than read from Java at run time.
		/// </summary>
		public static class InterfaceConsts {
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig']/field[@name='NULLPTR']"
			[Register ("NULLPTR")]
			public const long Nullptr = (long) 0L;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Builder']"
		[global::Android.Runtime.Register ("io/realm/internal/OsRealmConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder's own member table. The $ in the class name is the JNI spelling of the
			/// nested Java class OsRealmConfig.Builder.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("io/realm/internal/OsRealmConfig$Builder", typeof (global::IO.Realm.Internal.OsRealmConfig.Builder));

			/// <summary>
			/// JNI class handle for the Builder, shared by all instances through the static table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Routes Builder calls through the Builder table instead of the outer class's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold values for the Builder, used in the same way as for OsRealmConfig when
			/// choosing the dispatch kind.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type bound to the Builder's Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor. GetObject uses it when it wraps a Builder returned from a
			/// setter or from Java.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Builder']/constructor[@name='OsRealmConfig.Builder' and count(parameter)=1 and parameter[1][@type='io.realm.RealmConfiguration']]"
			[Register (".ctor", "(Lio/realm/RealmConfiguration;)V", "")]
			public unsafe Builder (global::IO.Realm.RealmConfiguration configuration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when the Java instance was created first and this
				// constructor runs during activation. Creating a second Java object here would
				// leave one of the two without a peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A single stack slot for the RealmConfiguration argument. It is freed
					// automatically when the method returns, so the finally block has nothing to
					// release for it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null configuration is passed as a null JNI reference. The cast to
					// Java.Lang.Object exposes the raw handle of a non-null argument.
					__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
					// GetType() is used instead of typeof(Builder), so a managed subclass gets its
					// own Java class instantiated. The constructor is selected by the signature
					// string.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/RealmConfiguration;)V", GetType (), __args);
					// Attaches the new Java object to this wrapper and takes over its local
					// reference before construction is finished.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the two-step creation. Because the handle is already set, any call
					// from the Java constructor back into managed code finds this instance.
					_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/RealmConfiguration;)V", this, __args);
				} finally {
					// Keeps configuration reachable until the JNI call has finished, so its
					// finalizer cannot release the Java reference that was passed only as a raw
					// handle.
					GC.KeepAlive (configuration);
				}
			}

			/// <summary>
			/// Cached delegate for AutoUpdateNotification, registered for managed overrides of the
			/// virtual setter.
			/// </summary>
			static Delegate cb_autoUpdateNotification_Z;
#pragma warning disable 0169
			/// <summary>
			/// Lazy single creation of the handler delegate.
			/// </summary>
			static Delegate GetAutoUpdateNotification_ZHandler ()
			{
				if (cb_autoUpdateNotification_Z == null)
					cb_autoUpdateNotification_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_AutoUpdateNotification_Z);
				return cb_autoUpdateNotification_Z;
			}

			/// <summary>
			/// The bool parameter matches the Z in the "(Z)" signature. The return value is a local
			/// reference to a Builder, which allows chaining from Java.
			/// </summary>
			static IntPtr n_AutoUpdateNotification_Z (IntPtr jnienv, IntPtr native__this, bool autoUpdateNotification)
			{
				// Resolves the receiving Builder peer without taking the frame's reference.
				global::IO.Realm.Internal.OsRealmConfig.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards through the virtual method so an override runs, then converts the
				// returned Builder into a new local reference owned by the Java caller.
				return JNIEnv.ToLocalJniHandle (__this.AutoUpdateNotification (autoUpdateNotification));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Builder']/method[@name='autoUpdateNotification' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("autoUpdateNotification", "(Z)Lio/realm/internal/OsRealmConfig$Builder;", "GetAutoUpdateNotification_ZHandler")]
			public virtual unsafe global::IO.Realm.Internal.OsRealmConfig.Builder AutoUpdateNotification (bool autoUpdateNotification)
			{
				// Takes a boolean and returns a Builder, so calls can be chained, for example
				// AutoUpdateNotification(true).Build().
				const string __id = "autoUpdateNotification.(Z)Lio/realm/internal/OsRealmConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored in the argument slot as a JNI boolean value.
					__args [0] = new JniArgumentValue (autoUpdateNotification);
					// The receiver is this; the single argument is read from the stack slot.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// GetObject returns the existing managed peer when one is registered for the
					// returned Java object and otherwise creates one. A chained call may therefore
					// yield this same managed instance.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Build, used when a managed subclass overrides it.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Creates the Build handler once and returns it on later calls.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Bridge from Java's build() into the virtual managed Build.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Peer lookup for the receiving Builder; the JNI frame keeps the reference.
				global::IO.Realm.Internal.OsRealmConfig.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the managed OsRealmConfig result as a new local reference, or a zero
				// handle if it is null.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lio/realm/internal/OsRealmConfig;", "GetBuildHandler")]
			public virtual unsafe global::IO.Realm.Internal.OsRealmConfig Build ()
			{
				// The signature returns io/realm/internal/OsRealmConfig, the outer wrapper type.
				const string __id = "build.()Lio/realm/internal/OsRealmConfig;";
				try {
					// No arguments; the local reference in the result is handed over on the next
					// line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the built Java object as an OsRealmConfig. A new peer is created
					// through the protected activation constructor.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for FifoFallbackDir, registered with the virtual setter through its
			/// Register attribute.
			/// </summary>
			static Delegate cb_fifoFallbackDir_Ljava_io_File_;
#pragma warning disable 0169
			/// <summary>
			/// One-time lazy creation of the handler.
			/// </summary>
			static Delegate GetFifoFallbackDir_Ljava_io_File_Handler ()
			{
				if (cb_fifoFallbackDir_Ljava_io_File_ == null)
					cb_fifoFallbackDir_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FifoFallbackDir_Ljava_io_File_);
				return cb_fifoFallbackDir_Ljava_io_File_;
			}

			/// <summary>
			/// Bridge that receives the directory as a raw JNI reference alongside the receiver.
			/// </summary>
			static IntPtr n_FifoFallbackDir_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dir)
			{
				global::IO.Realm.Internal.OsRealmConfig.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java reference yields null here, so the nullable type is kept and the
				// null is passed on to the managed method unchanged.
				global::Java.IO.File? dir = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_dir, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual setter and hands back a new local reference to the Builder it
				// returns.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FifoFallbackDir (dir));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Builder']/method[@name='fifoFallbackDir' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
			[Register ("fifoFallbackDir", "(Ljava/io/File;)Lio/realm/internal/OsRealmConfig$Builder;", "GetFifoFallbackDir_Ljava_io_File_Handler")]
			public virtual unsafe global::IO.Realm.Internal.OsRealmConfig.Builder FifoFallbackDir (global::Java.IO.File? dir)
			{
				// Takes a java/io/File and returns a Builder for chaining.
				const string __id = "fifoFallbackDir.(Ljava/io/File;)Lio/realm/internal/OsRealmConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null dir becomes a null JNI reference, so the Java method receives null;
					// otherwise the File's own handle is passed.
					__args [0] = new JniArgumentValue ((dir == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dir).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned Builder is mapped to its peer, which may be this instance.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps dir alive until the call returns, so its handle stays valid for the
					// duration of the JNI call.
					GC.KeepAlive (dir);
				}
			}

			/// <summary>
			/// Cached delegate for InitializationCallback, so Java can call a managed override of
			/// this setter.
			/// </summary>
			static Delegate cb_initializationCallback_Lio_realm_internal_OsSharedRealm_InitializationCallback_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the handler the first time it is needed and reuses it afterwards.
			/// </summary>
			static Delegate GetInitializationCallback_Lio_realm_internal_OsSharedRealm_InitializationCallback_Handler ()
			{
				if (cb_initializationCallback_Lio_realm_internal_OsSharedRealm_InitializationCallback_ == null)
					cb_initializationCallback_Lio_realm_internal_OsSharedRealm_InitializationCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitializationCallback_Lio_realm_internal_OsSharedRealm_InitializationCallback_);
				return cb_initializationCallback_Lio_realm_internal_OsSharedRealm_InitializationCallback_;
			}

			/// <summary>
			/// Bridge carrying the callback as a raw JNI reference to an object that implements the
			/// Java interface.
			/// </summary>
			static IntPtr n_InitializationCallback_Lio_realm_internal_OsSharedRealm_InitializationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_initializationCallback)
			{
				global::IO.Realm.Internal.OsRealmConfig.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// When the callback was implemented in managed code, GetObject returns that
				// object. Otherwise the runtime supplies a wrapper that implements the managed
				// interface over the Java object.
				global::IO.Realm.Internal.OsSharedRealm.IInitializationCallback? initializationCallback = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsSharedRealm.IInitializationCallback> (native_initializationCallback, JniHandleOwnership.DoNotTransfer);
				// Forwards the possibly null callback to the virtual setter and returns a new
				// local reference to the resulting Builder.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InitializationCallback (initializationCallback));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Builder']/method[@name='initializationCallback' and count(parameter)=1 and parameter[1][@type='io.realm.internal.OsSharedRealm.InitializationCallback']]"
			[Register ("initializationCallback", "(Lio/realm/internal/OsSharedRealm$InitializationCallback;)Lio/realm/internal/OsRealmConfig$Builder;", "GetInitializationCallback_Lio_realm_internal_OsSharedRealm_InitializationCallback_Handler")]
			public virtual unsafe global::IO.Realm.Internal.OsRealmConfig.Builder InitializationCallback (global::IO.Realm.Internal.OsSharedRealm.IInitializationCallback? initializationCallback)
			{
				// The nested Java interface appears as OsSharedRealm$InitializationCallback in the
				// signature.
				const string __id = "initializationCallback.(Lio/realm/internal/OsSharedRealm$InitializationCallback;)Lio/realm/internal/OsRealmConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A non-null callback must be a Java.Lang.Object. If an implementation of the
					// interface is not one, this explicit cast throws InvalidCastException before
					// any JNI call is made.
					__args [0] = new JniArgumentValue ((initializationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initializationCallback).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Maps the Builder returned by Java back to a managed peer.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the callback object reachable until Java has received its handle.
					GC.KeepAlive (initializationCallback);
				}
			}

			/// <summary>
			/// Cached delegate for MigrationCallback, following the same lazy pattern as the other
			/// setters.
			/// </summary>
			static Delegate cb_migrationCallback_Lio_realm_internal_OsSharedRealm_MigrationCallback_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached handler, creating it on the first call.
			/// </summary>
			static Delegate GetMigrationCallback_Lio_realm_internal_OsSharedRealm_MigrationCallback_Handler ()
			{
				if (cb_migrationCallback_Lio_realm_internal_OsSharedRealm_MigrationCallback_ == null)
					cb_migrationCallback_Lio_realm_internal_OsSharedRealm_MigrationCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MigrationCallback_Lio_realm_internal_OsSharedRealm_MigrationCallback_);
				return cb_migrationCallback_Lio_realm_internal_OsSharedRealm_MigrationCallback_;
			}

			/// <summary>
			/// Java-side entry for the migration-callback setter when a managed subclass overrides
			/// it.
			/// </summary>
			static IntPtr n_MigrationCallback_Lio_realm_internal_OsSharedRealm_MigrationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_migrationCallback)
			{
				// Resolves the receiving Builder without taking ownership of the reference.
				global::IO.Realm.Internal.OsRealmConfig.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the incoming reference to the managed interface type; a null reference
				// gives null.
				global::IO.Realm.Internal.OsSharedRealm.IMigrationCallback? migrationCallback = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsSharedRealm.IMigrationCallback> (native_migrationCallback, JniHandleOwnership.DoNotTransfer);
				// Delegates to the virtual setter and returns its Builder as a new local reference
				// for Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MigrationCallback (migrationCallback));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Builder']/method[@name='migrationCallback' and count(parameter)=1 and parameter[1][@type='io.realm.internal.OsSharedRealm.MigrationCallback']]"
			[Register ("migrationCallback", "(Lio/realm/internal/OsSharedRealm$MigrationCallback;)Lio/realm/internal/OsRealmConfig$Builder;", "GetMigrationCallback_Lio_realm_internal_OsSharedRealm_MigrationCallback_Handler")]
			public virtual unsafe global::IO.Realm.Internal.OsRealmConfig.Builder MigrationCallback (global::IO.Realm.Internal.OsSharedRealm.IMigrationCallback? migrationCallback)
			{
				// The signature pairs an OsSharedRealm$MigrationCallback argument with a Builder
				// return.
				const string __id = "migrationCallback.(Lio/realm/internal/OsSharedRealm$MigrationCallback;)Lio/realm/internal/OsRealmConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed through as a null reference. A non-null callback is cast to
					// Java.Lang.Object to read its handle, which throws if the implementation does
					// not derive from that class.
					__args [0] = new JniArgumentValue ((migrationCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) migrationCallback).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The chained Builder comes back as its managed peer.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Prevents the callback's wrapper from being finalized while Java is still
					// using its handle during the call.
					GC.KeepAlive (migrationCallback);
				}
			}

			/// <summary>
			/// Cached delegate for SchemaInfo, registered for overrides of the virtual setter.
			/// </summary>
			static Delegate cb_schemaInfo_Lio_realm_internal_OsSchemaInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Lazy creation of the SchemaInfo handler, returned unchanged on later calls.
			/// </summary>
			static Delegate GetSchemaInfo_Lio_realm_internal_OsSchemaInfo_Handler ()
			{
				if (cb_schemaInfo_Lio_realm_internal_OsSchemaInfo_ == null)
					cb_schemaInfo_Lio_realm_internal_OsSchemaInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SchemaInfo_Lio_realm_internal_OsSchemaInfo_);
				return cb_schemaInfo_Lio_realm_internal_OsSchemaInfo_;
			}

			/// <summary>
			/// Bridge that receives the schema object reference along with the receiver.
			/// </summary>
			static IntPtr n_SchemaInfo_Lio_realm_internal_OsSchemaInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemaInfo)
			{
				global::IO.Realm.Internal.OsRealmConfig.Builder __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// OsSchemaInfo is a class wrapper, so GetObject finds or creates its peer; a null
				// reference gives null.
				global::IO.Realm.Internal.OsSchemaInfo? schemaInfo = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsSchemaInfo> (native_schemaInfo, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual setter and returns the resulting Builder to Java as a fresh
				// local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SchemaInfo (schemaInfo));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Builder']/method[@name='schemaInfo' and count(parameter)=1 and parameter[1][@type='io.realm.internal.OsSchemaInfo']]"
			[Register ("schemaInfo", "(Lio/realm/internal/OsSchemaInfo;)Lio/realm/internal/OsRealmConfig$Builder;", "GetSchemaInfo_Lio_realm_internal_OsSchemaInfo_Handler")]
			public virtual unsafe global::IO.Realm.Internal.OsRealmConfig.Builder SchemaInfo (global::IO.Realm.Internal.OsSchemaInfo? schemaInfo)
			{
				// Takes io/realm/internal/OsSchemaInfo and returns a Builder.
				const string __id = "schemaInfo.(Lio/realm/internal/OsSchemaInfo;)Lio/realm/internal/OsRealmConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes a null reference for a null schemaInfo; otherwise it passes the
					// wrapper's handle directly.
					__args [0] = new JniArgumentValue ((schemaInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) schemaInfo).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the Builder that Java returns, reusing an existing peer where one is
					// registered.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps schemaInfo reachable until the call has completed.
					GC.KeepAlive (schemaInfo);
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Durability']"
		[global::Android.Runtime.Register ("io/realm/internal/OsRealmConfig$Durability", DoNotGenerateAcw=true)]
		public sealed class Durability : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the Java enum OsRealmConfig.Durability. Each constant is a Java
			/// object read through this table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("io/realm/internal/OsRealmConfig$Durability", typeof (global::IO.Realm.Internal.OsRealmConfig.Durability));

			/// <summary>
			/// JNI class handle for the Durability enum.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Routes Durability's field and method lookups through its own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold values for the enum wrapper. The class is sealed, so no managed subclass
			/// can exist.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type bound to the Java Durability class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this assembly's runtime path wraps existing Java constants;
			/// managed code cannot create new enum values.
			/// </summary>
			internal Durability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Durability']/field[@name='FULL']"
			[Register ("FULL")]
			public static global::IO.Realm.Internal.OsRealmConfig.Durability Full {
				// Each access reads the static Java field FULL again. The text after the dot is
				// the field's JNI type descriptor, and the local reference from the read is handed
				// to the returned wrapper.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Durability> (_members.StaticFields.GetObjectValue ("FULL.Lio/realm/internal/OsRealmConfig$Durability;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Durability']/field[@name='MEM_ONLY']"
			[Register ("MEM_ONLY")]
			public static global::IO.Realm.Internal.OsRealmConfig.Durability MemOnly {
				// Same static-field read for MEM_ONLY. Nothing is cached on the managed side, so
				// every access crosses JNI.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Durability> (_members.StaticFields.GetObjectValue ("MEM_ONLY.Lio/realm/internal/OsRealmConfig$Durability;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Durability']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/realm/internal/OsRealmConfig$Durability;", "")]
			public static unsafe global::IO.Realm.Internal.OsRealmConfig.Durability ValueOf (string? name)
			{
				// NewString copies the managed string into a new Java string local reference. A
				// null name gives a null reference, which is passed to valueOf as is.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// A static call with no receiver. Java's enum valueOf matches names exactly
					// and case-sensitively: "FULL" returns the same constant as Full, while "full"
					// matches nothing and the resulting Java exception reaches the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/realm/internal/OsRealmConfig$Durability;", __args);
					// Wraps the constant that Java returns, taking over the local reference from
					// the call.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.Durability> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes the string's local reference even when valueOf throws, so repeated
					// calls do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.Durability']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/realm/internal/OsRealmConfig$Durability;", "")]
			public static unsafe global::IO.Realm.Internal.OsRealmConfig.Durability[] Values ()
			{
				// Java's values() returns a new array each time, holding the constants in their
				// Java declaration order.
				try {
					// A static call with no arguments; the array comes back as a single local
					// reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/realm/internal/OsRealmConfig$Durability;", null);
					// GetArray builds a managed Durability array from the Java array and takes
					// ownership of its local reference. Changing the managed array does not change
					// the enum.
					return (global::IO.Realm.Internal.OsRealmConfig.Durability[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.Internal.OsRealmConfig.Durability));
				} finally {
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']"
		[global::Android.Runtime.Register ("io/realm/internal/OsRealmConfig$SchemaMode", DoNotGenerateAcw=true)]
		public sealed class SchemaMode : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the Java enum OsRealmConfig.SchemaMode.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("io/realm/internal/OsRealmConfig$SchemaMode", typeof (global::IO.Realm.Internal.OsRealmConfig.SchemaMode));

			/// <summary>
			/// JNI class handle for the SchemaMode enum.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Routes SchemaMode lookups through its own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold values for the sealed SchemaMode wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type bound to the Java SchemaMode class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java constant; there is no public way to make a new mode.
			/// </summary>
			internal SchemaMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']/field[@name='SCHEMA_MODE_ADDITIVE']"
			[Register ("SCHEMA_MODE_ADDITIVE")]
			public static global::IO.Realm.Internal.OsRealmConfig.SchemaMode SchemaModeAdditive {
				// Reads SCHEMA_MODE_ADDITIVE from Java on every access and wraps the constant.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SchemaMode> (_members.StaticFields.GetObjectValue ("SCHEMA_MODE_ADDITIVE.Lio/realm/internal/OsRealmConfig$SchemaMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']/field[@name='SCHEMA_MODE_AUTOMATIC']"
			[Register ("SCHEMA_MODE_AUTOMATIC")]
			public static global::IO.Realm.Internal.OsRealmConfig.SchemaMode SchemaModeAutomatic {
				// Reads SCHEMA_MODE_AUTOMATIC on every access; the descriptor after the dot must
				// name this enum type or the field lookup fails.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SchemaMode> (_members.StaticFields.GetObjectValue ("SCHEMA_MODE_AUTOMATIC.Lio/realm/internal/OsRealmConfig$SchemaMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']/field[@name='SCHEMA_MODE_IMMUTABLE']"
			[Register ("SCHEMA_MODE_IMMUTABLE")]
			public static global::IO.Realm.Internal.OsRealmConfig.SchemaMode SchemaModeImmutable {
				// Reads SCHEMA_MODE_IMMUTABLE, with the same per-access JNI field read.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SchemaMode> (_members.StaticFields.GetObjectValue ("SCHEMA_MODE_IMMUTABLE.Lio/realm/internal/OsRealmConfig$SchemaMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']/field[@name='SCHEMA_MODE_MANUAL']"
			[Register ("SCHEMA_MODE_MANUAL")]
			public static global::IO.Realm.Internal.OsRealmConfig.SchemaMode SchemaModeManual {
				// Reads SCHEMA_MODE_MANUAL and hands the local reference to the wrapper.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SchemaMode> (_members.StaticFields.GetObjectValue ("SCHEMA_MODE_MANUAL.Lio/realm/internal/OsRealmConfig$SchemaMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']/field[@name='SCHEMA_MODE_READONLY']"
			[Register ("SCHEMA_MODE_READONLY")]
			public static global::IO.Realm.Internal.OsRealmConfig.SchemaMode SchemaModeReadonly {
				// Reads SCHEMA_MODE_READONLY from the Java class.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SchemaMode> (_members.StaticFields.GetObjectValue ("SCHEMA_MODE_READONLY.Lio/realm/internal/OsRealmConfig$SchemaMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']/field[@name='SCHEMA_MODE_RESET_FILE']"
			[Register ("SCHEMA_MODE_RESET_FILE")]
			public static global::IO.Realm.Internal.OsRealmConfig.SchemaMode SchemaModeResetFile {
				// Reads SCHEMA_MODE_RESET_FILE from the Java class.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SchemaMode> (_members.StaticFields.GetObjectValue ("SCHEMA_MODE_RESET_FILE.Lio/realm/internal/OsRealmConfig$SchemaMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/realm/internal/OsRealmConfig$SchemaMode;", "")]
			public static unsafe global::IO.Realm.Internal.OsRealmConfig.SchemaMode ValueOf (string? name)
			{
				// Creates a temporary Java string for the lookup; a null name becomes a null
				// reference.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java matching is exact: "SCHEMA_MODE_MANUAL" resolves to SchemaModeManual,
					// while the managed property name "SchemaModeManual" does not, and Java
					// throws.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/realm/internal/OsRealmConfig$SchemaMode;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SchemaMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the temporary string reference on both the success path and the
					// exception path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/realm/internal/OsRealmConfig$SchemaMode;", "")]
			public static unsafe global::IO.Realm.Internal.OsRealmConfig.SchemaMode[] Values ()
			{
				// Fetches a fresh Java array holding all the SchemaMode constants.
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/realm/internal/OsRealmConfig$SchemaMode;", null);
					// Copies the Java array into a managed SchemaMode array and takes over the
					// array's local reference.
					return (global::IO.Realm.Internal.OsRealmConfig.SchemaMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.Internal.OsRealmConfig.SchemaMode));
				} finally {
				}
			}

			/// <summary>
			/// Not virtual, and its Register attribute names no handler, so no managed override can
			/// answer Java calls to getNativeValue.
			/// </summary>
			public unsafe sbyte NativeValue {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SchemaMode']/method[@name='getNativeValue' and count(parameter)=0]"
				[Register ("getNativeValue", "()B", "")]
				get {
					// "()B" means no arguments and a Java byte result. A Java byte is signed,
					// hence the sbyte range of -128 to 127.
					const string __id = "getNativeValue.()B";
					try {
						// InvokeAbstractSByteMethod always uses normal virtual dispatch on the
						// Java object, so a constant that overrides getNativeValue in Java
						// supplies its own value.
						var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SyncSessionStopPolicy']"
		[global::Android.Runtime.Register ("io/realm/internal/OsRealmConfig$SyncSessionStopPolicy", DoNotGenerateAcw=true)]
		public sealed class SyncSessionStopPolicy : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the Java enum OsRealmConfig.SyncSessionStopPolicy.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("io/realm/internal/OsRealmConfig$SyncSessionStopPolicy", typeof (global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy));

			/// <summary>
			/// JNI class handle for SyncSessionStopPolicy.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Routes SyncSessionStopPolicy lookups through its own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold values for the sealed SyncSessionStopPolicy wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type bound to the Java SyncSessionStopPolicy class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal activation constructor; enum constants only come from Java.
			/// </summary>
			internal SyncSessionStopPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SyncSessionStopPolicy']/field[@name='AFTER_CHANGES_UPLOADED']"
			[Register ("AFTER_CHANGES_UPLOADED")]
			public static global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy AfterChangesUploaded {
				// Reads AFTER_CHANGES_UPLOADED from the Java class on every access.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy> (_members.StaticFields.GetObjectValue ("AFTER_CHANGES_UPLOADED.Lio/realm/internal/OsRealmConfig$SyncSessionStopPolicy;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SyncSessionStopPolicy']/field[@name='IMMEDIATELY']"
			[Register ("IMMEDIATELY")]
			public static global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy Immediately {
				// Reads IMMEDIATELY; the field descriptor must name the nested enum type exactly.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy> (_members.StaticFields.GetObjectValue ("IMMEDIATELY.Lio/realm/internal/OsRealmConfig$SyncSessionStopPolicy;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SyncSessionStopPolicy']/field[@name='LIVE_INDEFINITELY']"
			[Register ("LIVE_INDEFINITELY")]
			public static global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy LiveIndefinitely {
				// Reads LIVE_INDEFINITELY and wraps the returned constant.
				get {
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy> (_members.StaticFields.GetObjectValue ("LIVE_INDEFINITELY.Lio/realm/internal/OsRealmConfig$SyncSessionStopPolicy;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SyncSessionStopPolicy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/realm/internal/OsRealmConfig$SyncSessionStopPolicy;", "")]
			public static unsafe global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy ValueOf (string? name)
			{
				// Temporary Java string built from name, released in the finally block below.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Looks up a constant by its exact Java name, such as "IMMEDIATELY". The
					// managed name "Immediately" is not accepted.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/realm/internal/OsRealmConfig$SyncSessionStopPolicy;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes the temporary string reference whether or not the lookup succeeded.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SyncSessionStopPolicy']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/realm/internal/OsRealmConfig$SyncSessionStopPolicy;", "")]
			public static unsafe global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy[] Values ()
			{
				// Java returns a new array of all stop policies on each call.
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/realm/internal/OsRealmConfig$SyncSessionStopPolicy;", null);
					// Converts the array to managed wrappers and takes ownership of the array
					// reference.
					return (global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Realm.Internal.OsRealmConfig.SyncSessionStopPolicy));
				} finally {
				}
			}

			/// <summary>
			/// Byte-valued native code for the policy, read through JNI on each access; managed
			/// code cannot override it because no handler is registered.
			/// </summary>
			public unsafe sbyte NativeValue {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='OsRealmConfig.SyncSessionStopPolicy']/method[@name='getNativeValue' and count(parameter)=0]"
				[Register ("getNativeValue", "()B", "")]
				get {
					// Same "()B" signature as SchemaMode's getNativeValue, but looked up through
					// this enum's own table.
					const string __id = "getNativeValue.()B";
					try {
						// Abstract-style dispatch, so Java resolves getNativeValue on the
						// constant's own class.
						var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}
		}
	}
}
