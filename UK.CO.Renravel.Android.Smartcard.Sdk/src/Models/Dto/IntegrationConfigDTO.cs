/*
 * Wraps a Java object of the SDK's integration-config class so managed code can read and write its
 * public string fields, call its getId, isIntegration and getDataSchemaBlock methods, and build
 * one from a GetIntegrationConfigAllResponse. Every field access, method call and constructor call
 * goes through the shared static _members table, addressed by a JNI member name joined with its
 * type signature. The three static handler methods build delegates that the runtime registers so
 * Java can call back into managed overrides of Id, IsIntegration and GetDataSchemaBlock. Each
 * callback finds the managed peer for the Java this pointer and forwards to the virtual member.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.models.dto']/class[@name='IntegrationConfigDTO']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO", DoNotGenerateAcw=true)]
	public class IntegrationConfigDTO : global::Java.Lang.Object, global::UK.CO.Renravel.Android.Smartcard.Sdk.Interfaces.ICardDataSchema {


		/// <summary>
		/// Calls the Java getDataSchemaBlock(int) through a virtual JNI call, so an override in a
		/// Java subclass runs. The index goes into a one-slot stack array; any range check on it is
		/// left to the Java method. The returned local reference is handed to GetObject with
		/// TransferLocalRef, so the wrapper takes ownership and the caller has nothing to free. A
		/// null Java result comes back as null.
		/// </summary>
		[Register ("getDataSchemaBlock", "(I)Luk/co/renravel/android/smartcard/sdk/models/response/DataSchemaBlock;", "GetGetDataSchemaBlock_IHandler")]
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.DataSchemaBlock GetDataSchemaBlock (int index)
		{
			// The lookup key is the Java method name followed by its JNI signature, and it must
			// match the Java method exactly for the call to resolve.
			const string __id = "getDataSchemaBlock.(I)Luk/co/renravel/android/smartcard/sdk/models/response/DataSchemaBlock;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.DataSchemaBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, built at most once by GetGetIdHandler and reused after that.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Id's getter; the runtime calls it to
		/// get the delegate bound to n_GetId.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point for Java calls to getId on a managed subclass. DoNotTransfer leaves the
		/// caller's this reference untouched, and the managed string is turned into a new Java
		/// string local reference that is returned to Java.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_isIntegration;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsIntegration, caching its delegate in the same lazy way as
		/// GetGetIdHandler.
		/// </summary>
		static Delegate GetIsIntegrationHandler ()
		{
			if (cb_isIntegration == null)
				cb_isIntegration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIntegration);
			return cb_isIntegration;
		}

		/// <summary>
		/// The managed bool goes back to Java as a primitive, so no reference is created.
		/// </summary>
		static bool n_IsIntegration (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIntegration;
		}
#pragma warning restore 0169

		static Delegate cb_getDataSchemaBlock_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetDataSchemaBlock; it builds the
		/// n_GetDataSchemaBlock_I delegate once.
		/// </summary>
		static Delegate GetGetDataSchemaBlock_IHandler ()
		{
			if (cb_getDataSchemaBlock_I == null)
				cb_getDataSchemaBlock_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetDataSchemaBlock_I);
			return cb_getDataSchemaBlock_I;
		}

		/// <summary>
		/// Forwards Java's index unchanged to the managed virtual method and wraps the result as a
		/// local JNI handle for Java; a null block becomes a zero handle.
		/// </summary>
		static IntPtr n_GetDataSchemaBlock_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.IntegrationConfigDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDataSchemaBlock (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// One peer-member table for this class, keyed by the Java class path; it resolves the
		/// field and method IDs that every accessor below looks up by name and signature, so the
		/// path must match the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/dto/IntegrationConfigDTO", typeof (IntegrationConfigDTO));

		/// <summary>
		/// Handle of the Java class object, read through _members.
		/// </summary>
		internal static IntPtr class_ref {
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
			// ThresholdClass and ThresholdType report the Java class handle and the managed type
			// covered by this binding to the Java.Lang.Object base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer tells the base how to treat the
		/// given reference.
		/// </summary>
		protected IntegrationConfigDTO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java object from the response. The base gets a zero handle, so no Java
		/// object exists yet; if Handle is already set, the Java side began this construction for a
		/// managed subclass and nothing more is done.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Luk/co/renravel/android/smartcard/sdk/models/response/GetIntegrationConfigAllResponse;)V", "")]
		public unsafe IntegrationConfigDTO (global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response.GetIntegrationConfigAllResponse response) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// StartCreateInstance allocates the Java object, SetHandle binds this wrapper to
				// it and takes over the local reference, and only then does FinishCreateInstance
				// run the Java constructor with the arguments, so the wrapper is already bound
				// while the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/models/response/GetIntegrationConfigAllResponse;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/models/response/GetIntegrationConfigAllResponse;)V", this, __args);
			} finally {
				// Keeps the response wrapper reachable until the Java call has finished, since
				// only its raw handle was passed on.
				global::System.GC.KeepAlive (response);
			}
		}
		
		/// <summary>
		/// Reads and writes the Java field directly, without calling any Java method. The getter
		/// fetches the field and converts it to a managed string, releasing the local reference.
		/// The setter creates a Java string, stores it, then deletes its own local reference in
		/// finally so it is freed even if the store throws; the field keeps its own reference. The
		/// other string properties below follow this same pattern.
		/// </summary>
		[Register ("dataSchemaJSON")]
		public string DataSchemaJSON {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("dataSchemaJSON.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("dataSchemaJSON.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field pattern as DataSchemaJSON; each read makes a fresh JNI call and a new managed
		/// string.
		/// </summary>
		[Register ("dateLastUpdated")]
		public string DateLastUpdated {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("dateLastUpdated.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("dateLastUpdated.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("description")]
		public string Description {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("description.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("description.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field pattern; the value is stored and returned as a plain string, and nothing here
		/// parses it.
		/// </summary>
		[Register ("fullIntegrationConfigJSON")]
		public string FullIntegrationConfigJSON {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("fullIntegrationConfigJSON.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("fullIntegrationConfigJSON.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("logo")]
		public string Logo {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("logo.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("logo.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("logoThumbnail")]
		public string LogoThumbnail {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("logoThumbnail.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("logoThumbnail.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("name")]
		public string Name {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access as the properties above.
		/// </summary>
		[Register ("physicalReadMetadataJSON")]
		public string PhysicalReadMetadataJSON {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("physicalReadMetadataJSON.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("physicalReadMetadataJSON.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("supportTelephoneNumber")]
		public string SupportTelephoneNumber {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("supportTelephoneNumber.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("supportTelephoneNumber.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Unlike the fields above, Id calls the Java getId method virtually, so an override
		/// supplies the value, whether written in Java or in managed code reached through n_GetId.
		/// The returned local reference is released once it has been converted to a string.
		/// </summary>
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls Java isIntegration() virtually; a primitive boolean comes back, so there is no
		/// reference to release.
		/// </summary>
		public virtual unsafe bool IsIntegration {
			[Register ("isIntegration", "()Z", "GetIsIntegrationHandler")]
			get {
				const string __id = "isIntegration.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
