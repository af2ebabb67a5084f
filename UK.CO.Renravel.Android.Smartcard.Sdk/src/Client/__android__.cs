/*
 * Lets managed code create, read and change a Java card-validation result object (CPLC bytes, ATR
 * bytes, a list of applet checksums and a validity flag) through JNI. It also registers how one
 * Java package maps to managed types, and provides invoker wrappers for five Java proxy
 * interfaces. For each call, managed byte arrays and lists become JNI local references and are
 * packed into JniArgumentValue slots. A nonvirtual Java method is then invoked through the class's
 * static `_members` cache, and the results are converted back into managed arrays or lists. Each
 * class shares one static `_members` instance, keyed by its Java class name, across all its
 * instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/ValidateCardTaskResult", DoNotGenerateAcw=true)]
	public sealed class ValidateCardTaskResult : global::Java.Lang.Object {
		/// <summary>
		/// Reads the Java class handle from the shared `_members` cache, so it needs no
		/// per-instance state and gives the same value for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base Java.Lang.Object code looks up method IDs through this member, so it must
			// return the same `_members` that the properties below use.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Both threshold members point at this class itself, which tells the runtime that
			// calls made through this wrapper go straight to the Java class's own methods.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point used when an existing Java object reaches managed code; `transfer`
		/// decides whether the wrapper takes over, copies or leaves the incoming reference.
		/// </summary>
		internal ValidateCardTaskResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']/constructor[@name='ValidateCardTaskResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ValidateCardTaskResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and is bound to this
			// wrapper, so building a second Java object would orphan one of them.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
				

			try {
				// "()V" is the JNI signature of the no-argument Java constructor; passing the
				// runtime type lets the cache pick the Java class that matches it.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes ownership of the new local reference. This has to happen
				// before FinishCreateInstance, which completes construction against the handle now
				// bound to `this`.
				base.SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']/constructor[@name='ValidateCardTaskResult' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.util.List&lt;byte[]&gt;']]"
		[global::Android.Runtime.Register (".ctor", "([B[BLjava/util/List;)V", "")]
		public unsafe ValidateCardTaskResult (byte[] cplc, byte[] atr, global::System.Collections.Generic.IList<byte[]> checksums) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
				
			// Converts all three arguments to JNI local references before the try block, so the
			// finally block can always release whatever was created.
			IntPtr native_cplc = global::Android.Runtime.JNIEnv.NewArray (cplc);
			IntPtr native_atr = global::Android.Runtime.JNIEnv.NewArray (atr);
			IntPtr native_checksums = global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (checksums);
			try {
				// Three slots, filled in the same order as the parameters in the signature: cplc,
				// atr, then checksums.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_cplc);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_atr);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_checksums);
				// Signature "([B[BLjava/util/List;)V" reads as byte[], byte[], java.util.List,
				// returning void; it must match the Java constructor exactly or the method lookup
				// fails.
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("([B[BLjava/util/List;)V", this.GetType (), __args);
				base.SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B[BLjava/util/List;)V", this, __args);
			} finally {
        // Copies the Java array back into the caller's managed array, so any change the Java
        // constructor made to the bytes shows up there, then frees the local reference. A null
        // array skips both steps.
        if (cplc != null) {
          global::Android.Runtime.JNIEnv.CopyArray (native_cplc, cplc);
        	global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cplc);
        }
        if (atr != null) {
          global::Android.Runtime.JNIEnv.CopyArray (native_atr, atr);
        	global::Android.Runtime.JNIEnv.DeleteLocalRef (native_atr);
        }
				// The checksum list reference is released unconditionally, since no copy-back is
				// done for lists.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_checksums);
        // Keeps the managed arguments reachable until every JNI call above has finished with the
        // references built from them.
        global::System.GC.KeepAlive (cplc);
        global::System.GC.KeepAlive (atr);
        global::System.GC.KeepAlive (checksums);
			}
		}

		// Metadata.xml XPath reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']/method[@name='getAppletCheckSums' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<byte[]> AppletCheckSums {
			// The getter maps to Java `getAppletCheckSums`, which returns a java.util.List.
			[global::Android.Runtime.Register ("getAppletCheckSums", "()Ljava/util/List;", "")]
			get {
				const string __id = "getAppletCheckSums.()Ljava/util/List;";
				try {
					// The `__id` key is "name.signature"; `_members` uses it to resolve and cache
					// the Java method ID on first use.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list in a managed IList<byte[]> and takes over the
					// local reference, so it must not be deleted here.
					return global::Android.Runtime.JavaList<byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAppletCheckSums", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setAppletCheckSums.(Ljava/util/List;)V";
				// Builds a Java list from the managed one before the call; this local reference is
				// owned here and freed in the finally block.
				IntPtr native_value = global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Released even if the Java setter throws, so a failing call does not leak a
					// local reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
          global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java boolean through `isValid` and `setValid`; JNI signature "Z" is
		/// boolean, so no conversion or reference cleanup is needed.
		/// </summary>
		public unsafe bool Valid {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']/method[@name='isValid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isValid", "()Z", "")]
			get {
				const string __id = "isValid.()Z";
				try {
					// Primitive results come back by value, which is why this finally block has
					// nothing to release.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']/method[@name='setValid' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setValid", "(Z)V", "")]
			set {
				const string __id = "setValid.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A single boolean slot goes to `setValid`, matching its signature "(Z)V".
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']/method[@name='getAtr' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAtr", "()[B", "")]
		public unsafe byte[] GetAtr ()
		{
			// Calls Java `getAtr` nonvirtually, so the Java class's own implementation always
			// runs.
			const string __id = "getAtr.()[B";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the returned Java byte[] into a new managed byte array and takes
				// ownership of the local reference, so later edits to the returned array do not
				// reach the Java object.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']/method[@name='getCplc' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCplc", "()[B", "")]
		public unsafe byte[] GetCplc ()
		{
			// Same path as the ATR getter, but for the CPLC bytes via `getCplc`.
			const string __id = "getCplc.()[B";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']/method[@name='setAtr' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setAtr", "([B)V", "")]
		public unsafe void SetAtr (byte[] value)
		{
			const string __id = "setAtr.([B)V";
			// The managed array is converted before the try block, so the finally block can copy
			// it back and release it.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
        // After `setAtr` runs, the Java array contents are copied back into `value`, then the
        // local reference is freed; a null `value` skips both.
        if (value != null) {
          global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
        	global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
        global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='ValidateCardTaskResult']/method[@name='setCplc' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setCplc", "([B)V", "")]
		public unsafe void SetCplc (byte[] value)
		{
			const string __id = "setCplc.([B)V";
			// Mirrors the ATR setter, passing the CPLC bytes to `setCplc` with signature "([B)V".
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
        // Copy-back and release happen in this order because the copy reads through the reference
        // that is deleted next.
        if (value != null) {
          global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
        	global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
        global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// One static peer-member cache for the class, keyed by its Java class name; every
		/// constructor, property and method above resolves its Java IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/ValidateCardTaskResult", typeof (ValidateCardTaskResult));
	}
}

namespace Java.Interop {
	/// <summary>Type Registration stub to force registration of Xamarin.Bindings.</summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Filled lazily by the package lookup below; it stays null until the first type lookup in
		/// that package.
		/// </summary>
		static string[] package_uk_co_renravel_android_smartcard_sdk_models_response_mappings;

		/// <summary>
		/// Tells the runtime's TypeManager to use the lookup function below when it needs a managed
		/// type for a Java class in the listed package.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The package array and the converter array are matched by position, so entry 0 of
			// each belongs together.
			global::Java.Interop.TypeManager.RegisterPackages (new[] { "uk/co/renravel/android/smartcard/sdk/models/response" }, new System.Converter<string, System.Type>[] { lookup_uk_co_renravel_android_smartcard_sdk_models_response_package });
		}

		/// <summary>
		/// Finds the managed type name for `javaType` in `mappings` and loads it; returns null when
		/// the Java class has no entry.
		/// </summary>
		static System.Type Lookup (string[] mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// Type.GetType also returns null if the mapped name cannot be loaded, so callers see
			// null in either case.
			return type == null ? null : Type.GetType (type);
		}


		/// <summary>
		/// Builds the mapping table on the first call and reuses it afterward. Each entry has the
		/// form "javaName:managedTypeName".
		/// </summary>
		static Type lookup_uk_co_renravel_android_smartcard_sdk_models_response_package (string klass)
		{
			// For example, the Java HardwareTypes class in this package resolves to the managed
			// HardwareTypesBindingChange type, and any other class name gives null.
			if (package_uk_co_renravel_android_smartcard_sdk_models_response_mappings == null) {
				package_uk_co_renravel_android_smartcard_sdk_models_response_mappings = new string[] {
					"uk/co/renravel/android/smartcard/sdk/models/response/HardwareTypes:UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.HardwareTypesBindingChange",
				};
			}
			return Lookup (package_uk_co_renravel_android_smartcard_sdk_models_response_mappings, klass);
		}
	}
}

namespace IO.Realm {

	/// <summary>
	/// Wraps a Java object that implements the proxy interface so managed code can use it through
	/// the matching managed interface.
	/// </summary>
	[global::Android.Runtime.Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterface", DoNotGenerateAcw=true)]
	internal class IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterfaceInvoker : global::Java.Lang.Object, IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterface {
		/// <summary>
		/// Global reference to the wrapped object's own Java class; it is owned by this instance
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's Java class, shared by all instances through `_members`; Validate checks
		/// incoming objects against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object, not the interface class, so
			// threshold checks use the object's real type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed wrapper for `handle`, reusing one already bound to that Java object
		/// when the runtime has one.
		/// </summary>
		public static IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor binds the handle, so an object of the wrong type is
		/// rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the object's actual Java class and the expected interface,
			// which helps diagnose a failed cast.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.realm.uk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only once; zeroing the field makes a repeated
			// Dispose do nothing here.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after this instance has released its own global reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is inside the base-constructor call so the type check happens before the base
		/// class takes over the reference.
		/// </summary>
		public IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference is valid only for the current JNI frame, so it is promoted
			// to a global reference for storage and the local one is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache keyed by the interface's Java name and shared by every instance of this
		/// invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterface", typeof (IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmAIDATRRealmProxyInterfaceInvoker));
	}

	/// <summary>
	/// Invoker for the integration-config proxy interface; it follows the same validate, bind,
	/// hold-class and release lifecycle as the other invokers here.
	/// </summary>
	[global::Android.Runtime.Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterface", DoNotGenerateAcw=true)]
	internal class IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterfaceInvoker : global::Java.Lang.Object, IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterface {
		/// <summary>
		/// Per-instance global class reference, set in the constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reads the per-instance class reference, so after Dispose this returns IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gets or creates the managed wrapper for a Java object, letting `transfer` decide how the
		/// incoming reference is treated.
		/// </summary>
		public static IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Only Java objects implementing this interface pass; anything else throws
			// InvalidCastException before a wrapper is built.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.realm.uk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is released before the base class disposes the wrapped object's
			// handle.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the class of the object now bound by the base constructor, so `Handle` is
			// already set at this point.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The Java name here must match the Register attribute on the class, since both identify
		/// the same interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterface", typeof (IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmIntegrationConfigRealmProxyInterfaceInvoker));
	}

	/// <summary>
	/// Invoker for the render-image proxy interface, with the same lifecycle as the other invokers
	/// in this namespace.
	/// </summary>
	[global::Android.Runtime.Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterface", DoNotGenerateAcw=true)]
	internal class IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterfaceInvoker : global::Java.Lang.Object, IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterface {
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Per-instance concrete class, which can differ between wrapped objects that implement
			// the same interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Delegates to the runtime, which may hand back a wrapper already bound to that Java
		/// object.
		/// </summary>
		public static IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks the object against the interface's class from `_members`, not against
			// `class_ref`, which is not yet set during this check.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.realm.uk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skipped when the reference was already released, so double disposal is harmless for
			// this field.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local reference to the object's class, promoted and then freed in the next two
			// lines.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterface", typeof (IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmRenderImageRealmProxyInterfaceInvoker));
	}

	/// <summary>
	/// Invoker for the scheme-ATR proxy interface, structured like the other invokers here.
	/// </summary>
	[global::Android.Runtime.Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterface", DoNotGenerateAcw=true)]
	internal class IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterfaceInvoker : global::Java.Lang.Object, IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterface {
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch, the thrown message reports the Java class name of the rejected
			// object.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.realm.uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference and zeroes it so later reads of ThresholdClass see
			// no class.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The three steps here leave exactly one global reference held by this instance.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterface", typeof (IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeATRRealmProxyInterfaceInvoker));
	}

	/// <summary>
	/// Invoker for the scheme-config proxy interface, the last of the five with the same structure.
	/// </summary>
	[global::Android.Runtime.Register ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterface", DoNotGenerateAcw=true)]
	internal class IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterfaceInvoker : global::Java.Lang.Object, IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterface {
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects Java objects that do not implement the interface before the base constructor
			// runs.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.realm.uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases this instance's global class reference before base disposal.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference kept in `class_ref` for
			// ThresholdClass.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static peer-member cache for the scheme-config interface, shared by all instances of
		/// this invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/uk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterface", typeof (IUk_co_renravel_android_smartcard_sdk_realm_tables_RealmSchemeConfigRealmProxyInterfaceInvoker));
	}

}
