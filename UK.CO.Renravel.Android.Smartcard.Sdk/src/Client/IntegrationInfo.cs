/*
 * Binds a Java class so managed code can create it and read or write its eight values. Each
 * property accessor calls the matching Java getter or setter through the shared static _members,
 * using a "name.signature" key. Java strings made for a call are deleted afterwards, and object
 * arguments are kept alive until the call returns. Each accessor also has a lazily cached static
 * delegate and a handler factory named in its Register attribute; the n_ callbacks let Java reach
 * the virtual properties, so a managed subclass override runs when Java calls the getter or
 * setter. The Java object must exist, through the public constructor or the handle constructor,
 * before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/IntegrationInfo", DoNotGenerateAcw=true)]
	public class IntegrationInfo : global::Java.Lang.Object {
		/// <summary>
		/// Single static table binding this managed type to its Java class by JNI name. The
		/// constructor and every accessor resolve their Java method IDs through it, and class_ref,
		/// JniPeerMembers and ThresholdClass read their values from it, so all of them act on the
		/// same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/IntegrationInfo", typeof (IntegrationInfo));

		/// <summary>
		/// JNI handle of the Java class itself, not of an instance; it is the same handle that
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members lets the Java.Lang.Object base resolve methods against
		/// this Java class rather than its own base class; hidden from the debugger and from
		/// IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle the base type uses for JNI calls made on behalf of this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in _members, paired with ThresholdClass so the base can tell
			// this type apart from a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer decides whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected IntegrationInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/constructor[@name='IntegrationInfo' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.util.Date'] and parameter[8][@type='uk.co.renravel.android.smartcard.sdk.enums.enumSyncErrorCode']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", "")]
		public unsafe IntegrationInfo (string? integrationId, string? integrationName, string? description, string? logo, string? logoThumbnail, string? supportNumber, global::Java.Util.Date? lastServerUpdatedDateUTC, global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode? lastSyncErrorCode) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base was called with IntPtr.Zero, so a nonzero Handle here means a Java object
			// is already attached to this instance; creating and attaching a second one would
			// leave two Java objects for one managed wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Each of the six strings becomes a new JNI local reference, which must be created
			// before the try block so the finally can delete all six.
			IntPtr native_integrationId = global::Android.Runtime.JNIEnv.NewString (integrationId);
			IntPtr native_integrationName = global::Android.Runtime.JNIEnv.NewString (integrationName);
			IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
			IntPtr native_logo = global::Android.Runtime.JNIEnv.NewString (logo);
			IntPtr native_logoThumbnail = global::Android.Runtime.JNIEnv.NewString (logoThumbnail);
			IntPtr native_supportNumber = global::Android.Runtime.JNIEnv.NewString (supportNumber);
			// The try/finally releases the local string references even if the Java constructor
			// throws, so a failed construction does not leak them.
			try {
				// Eight slots, filled in the same order as the JNI signature: six strings, then
				// the Date, then the error code. Reordering them would hand values to the wrong
				// Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_integrationId);
				__args [1] = new JniArgumentValue (native_integrationName);
				__args [2] = new JniArgumentValue (native_description);
				__args [3] = new JniArgumentValue (native_logo);
				__args [4] = new JniArgumentValue (native_logoThumbnail);
				__args [5] = new JniArgumentValue (native_supportNumber);
				// A null Date is passed as a zero handle, which the Java constructor receives as
				// null; the same holds for the error code below.
				__args [6] = new JniArgumentValue (lastServerUpdatedDateUTC == null ? IntPtr.Zero : ((global::Java.Lang.Object) lastServerUpdatedDateUTC).Handle);
				__args [7] = new JniArgumentValue (lastSyncErrorCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) lastSyncErrorCode).Handle);
				// StartCreateInstance allocates the Java object for GetType(), so a subclass gets
				// its own Java type. SetHandle then takes over the returned local reference before
				// FinishCreateInstance runs the Java constructor, attaching this wrapper to the
				// new Java object first.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", this, __args);
			} finally {
				// The Java object keeps its own references to the strings it stores, so the local
				// references made for the call can be freed here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_integrationId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_integrationName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_logo);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_logoThumbnail);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_supportNumber);
				// Holds the two managed wrappers alive until here, so neither can be collected and
				// release its Java reference while its raw handle sits in __args.
				GC.KeepAlive (lastServerUpdatedDateUTC);
				GC.KeepAlive (lastSyncErrorCode);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getDescription, created the first time its handler is
		/// requested and then reused.
		/// </summary>
		static Delegate? cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the getter's Register attribute; it builds the delegate on the first
		/// call and returns the cached one afterwards. JNINativeWrapper wraps n_GetDescription so
		/// that managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java this without taking
		/// ownership of that reference, reads the virtual Description so an override takes effect,
		/// and returns a new local Java string to the caller.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setDescription; it is filled the same lazy way as
		/// cb_getDescription.
		/// </summary>
		static Delegate? cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string while leaving the caller's
		/// reference alone (DoNotTransfer), then assigns it through the virtual setter.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? description = global::Android.Runtime.JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer)!;
			__this.Description = description;
		}
#pragma warning restore 0169

		public virtual unsafe string? Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='getDescription' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// The "name.signature" key that _members uses to find and cache the Java method
				// ID; it must match the Java method exactly.
				const string __id = "getDescription.()Ljava/lang/String;";
				try {
					// Calls the Java getter with no arguments. GetString with TransferLocalRef
					// converts the returned string and releases its local reference in the same
					// step.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// The value becomes a local Java string passed as the single argument and deleted
				// in the finally once the Java setter has returned.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getIntegrationId, built lazily by the handler below.
		/// </summary>
		static Delegate? cb_getIntegrationId;
#pragma warning disable 0169
		static Delegate GetGetIntegrationIdHandler ()
		{
			if (cb_getIntegrationId == null)
				cb_getIntegrationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntegrationId);
			return cb_getIntegrationId;
		}

		/// <summary>
		/// Same path as n_GetDescription: look up the wrapper, read the virtual IntegrationId, and
		/// return a fresh local Java string.
		/// </summary>
		static IntPtr n_GetIntegrationId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.IntegrationId);
		}
#pragma warning restore 0169

		static Delegate? cb_setIntegrationId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIntegrationId_Ljava_lang_String_Handler ()
		{
			if (cb_setIntegrationId_Ljava_lang_String_ == null)
				cb_setIntegrationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIntegrationId_Ljava_lang_String_);
			return cb_setIntegrationId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into managed code without freeing the caller's reference, then
		/// stores it through the virtual IntegrationId setter.
		/// </summary>
		static void n_SetIntegrationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_integrationId)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? integrationId = global::Android.Runtime.JNIEnv.GetString (native_integrationId, JniHandleOwnership.DoNotTransfer)!;
			__this.IntegrationId = integrationId;
		}
#pragma warning restore 0169

		public virtual unsafe string? IntegrationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='getIntegrationId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIntegrationId", "()Ljava/lang/String;", "GetGetIntegrationIdHandler")]
			get {
				const string __id = "getIntegrationId.()Ljava/lang/String;";
				try {
					// Invokes getIntegrationId on the Java object; the returned local reference is
					// consumed by GetString.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='setIntegrationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setIntegrationId", "(Ljava/lang/String;)V", "GetSetIntegrationId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIntegrationId.(Ljava/lang/String;)V";
				// A new local Java string for the setter argument, released in the finally whether
				// or not the call throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getIntegrationName.
		/// </summary>
		static Delegate? cb_getIntegrationName;
#pragma warning disable 0169
		static Delegate GetGetIntegrationNameHandler ()
		{
			if (cb_getIntegrationName == null)
				cb_getIntegrationName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntegrationName);
			return cb_getIntegrationName;
		}

		static IntPtr n_GetIntegrationName (IntPtr jnienv, IntPtr native__this)
		{
			// Reads IntegrationName through the virtual property so a managed override answers
			// Java, and returns it as a new local Java string.
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.IntegrationName);
		}
#pragma warning restore 0169

		static Delegate? cb_setIntegrationName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIntegrationName_Ljava_lang_String_Handler ()
		{
			if (cb_setIntegrationName_Ljava_lang_String_ == null)
				cb_setIntegrationName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIntegrationName_Ljava_lang_String_);
			return cb_setIntegrationName_Ljava_lang_String_;
		}

		static void n_SetIntegrationName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_integrationName)
		{
			// Reads the Java argument without taking ownership, then assigns it to
			// IntegrationName.
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? integrationName = global::Android.Runtime.JNIEnv.GetString (native_integrationName, JniHandleOwnership.DoNotTransfer)!;
			__this.IntegrationName = integrationName;
		}
#pragma warning restore 0169

		public virtual unsafe string? IntegrationName {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='getIntegrationName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIntegrationName", "()Ljava/lang/String;", "GetGetIntegrationNameHandler")]
			get {
				const string __id = "getIntegrationName.()Ljava/lang/String;";
				try {
					// Java getter call; GetString takes over and frees the returned reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='setIntegrationName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setIntegrationName", "(Ljava/lang/String;)V", "GetSetIntegrationName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIntegrationName.(Ljava/lang/String;)V";
				// Same pattern as the other string setters: create a local string, call
				// setIntegrationName, delete the string.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLastServerUpdatedDateUTC, the first accessor here
		/// that deals in Java objects rather than strings.
		/// </summary>
		static Delegate? cb_getLastServerUpdatedDateUTC;
#pragma warning disable 0169
		static Delegate GetGetLastServerUpdatedDateUTCHandler ()
		{
			if (cb_getLastServerUpdatedDateUTC == null)
				cb_getLastServerUpdatedDateUTC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastServerUpdatedDateUTC);
			return cb_getLastServerUpdatedDateUTC;
		}

		static IntPtr n_GetLastServerUpdatedDateUTC (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No string conversion is needed: ToLocalJniHandle hands Java a local reference to the
			// Java object behind the managed Date.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LastServerUpdatedDateUTC);
		}
#pragma warning restore 0169

		static Delegate? cb_setLastServerUpdatedDateUTC_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetLastServerUpdatedDateUTC_Ljava_util_Date_Handler ()
		{
			if (cb_setLastServerUpdatedDateUTC_Ljava_util_Date_ == null)
				cb_setLastServerUpdatedDateUTC_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastServerUpdatedDateUTC_Ljava_util_Date_);
			return cb_setLastServerUpdatedDateUTC_Ljava_util_Date_;
		}

		static void n_SetLastServerUpdatedDateUTC_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastServerUpdatedDateUTC)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject wraps the incoming Date handle as a managed Java.Util.Date without taking
			// ownership of the caller's reference.
			var lastServerUpdatedDateUTC = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_lastServerUpdatedDateUTC, JniHandleOwnership.DoNotTransfer);
			__this.LastServerUpdatedDateUTC = lastServerUpdatedDateUTC;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Util.Date? LastServerUpdatedDateUTC {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='getLastServerUpdatedDateUTC' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLastServerUpdatedDateUTC", "()Ljava/util/Date;", "GetGetLastServerUpdatedDateUTCHandler")]
			get {
				const string __id = "getLastServerUpdatedDateUTC.()Ljava/util/Date;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The getter returns a Java object reference; GetObject with TransferLocalRef
					// wraps it and takes over the local reference.
					return global::Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='setLastServerUpdatedDateUTC' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[global::Android.Runtime.Register ("setLastServerUpdatedDateUTC", "(Ljava/util/Date;)V", "GetSetLastServerUpdatedDateUTC_Ljava_util_Date_Handler")]
			set {
				const string __id = "setLastServerUpdatedDateUTC.(Ljava/util/Date;)V";
				// No new reference is made here, so the finally only has to keep the value alive;
				// there is nothing to delete.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Date's existing Java handle directly, or zero so that Java
					// receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents the Date wrapper from being collected, which would release its Java
					// reference, before the Java setter has used the handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLastSyncErrorCode.
		/// </summary>
		static Delegate? cb_getLastSyncErrorCode;
#pragma warning disable 0169
		static Delegate GetGetLastSyncErrorCodeHandler ()
		{
			if (cb_getLastSyncErrorCode == null)
				cb_getLastSyncErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastSyncErrorCode);
			return cb_getLastSyncErrorCode;
		}

		static IntPtr n_GetLastSyncErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java object behind the managed error code value,
			// read through the virtual property.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LastSyncErrorCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
#pragma warning disable 0169
		static Delegate GetSetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler ()
		{
			if (cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ == null)
				cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_);
			return cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
		}

		static void n_SetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastSyncErrorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java object as the managed EnumSyncErrorCode type, leaving the
			// caller's reference owned by Java.
			var lastSyncErrorCode = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (native_lastSyncErrorCode, JniHandleOwnership.DoNotTransfer);
			__this.LastSyncErrorCode = lastSyncErrorCode;
		}
#pragma warning restore 0169

		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode? LastSyncErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='getLastSyncErrorCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLastSyncErrorCode", "()Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;", "GetGetLastSyncErrorCodeHandler")]
			get {
				const string __id = "getLastSyncErrorCode.()Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference and wraps it as EnumSyncErrorCode.
					return global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='setLastSyncErrorCode' and count(parameter)=1 and parameter[1][@type='uk.co.renravel.android.smartcard.sdk.enums.enumSyncErrorCode']]"
			[global::Android.Runtime.Register ("setLastSyncErrorCode", "(Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", "GetSetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler")]
			set {
				const string __id = "setLastSyncErrorCode.(Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The error code's own Java handle is the argument, or zero for null; like the
					// Date setter, no reference is created here that would need deleting.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the error code wrapper reachable until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLogo.
		/// </summary>
		static Delegate? cb_getLogo;
#pragma warning disable 0169
		static Delegate GetGetLogoHandler ()
		{
			if (cb_getLogo == null)
				cb_getLogo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogo);
			return cb_getLogo;
		}

		static IntPtr n_GetLogo (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the wrapper for the Java this, reads the virtual Logo, and converts it to a
			// new local Java string for Java to own.
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Logo);
		}
#pragma warning restore 0169

		static Delegate? cb_setLogo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLogo_Ljava_lang_String_Handler ()
		{
			if (cb_setLogo_Ljava_lang_String_ == null)
				cb_setLogo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogo_Ljava_lang_String_);
			return cb_setLogo_Ljava_lang_String_;
		}

		static void n_SetLogo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logo)
		{
			// Converts the argument without taking ownership, then calls the Logo setter, which
			// itself calls back into Java's setLogo unless a subclass overrides it.
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? logo = global::Android.Runtime.JNIEnv.GetString (native_logo, JniHandleOwnership.DoNotTransfer)!;
			__this.Logo = logo;
		}
#pragma warning restore 0169

		public virtual unsafe string? Logo {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='getLogo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogo", "()Ljava/lang/String;", "GetGetLogoHandler")]
			get {
				const string __id = "getLogo.()Ljava/lang/String;";
				try {
					// Calls getLogo; the string result is copied into managed code and its local
					// reference released.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='setLogo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setLogo", "(Ljava/lang/String;)V", "GetSetLogo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLogo.(Ljava/lang/String;)V";
				// The local string made for setLogo must outlive the call, so it is deleted only
				// in the finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLogoThumbnail.
		/// </summary>
		static Delegate? cb_getLogoThumbnail;
#pragma warning disable 0169
		static Delegate GetGetLogoThumbnailHandler ()
		{
			if (cb_getLogoThumbnail == null)
				cb_getLogoThumbnail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoThumbnail);
			return cb_getLogoThumbnail;
		}

		static IntPtr n_GetLogoThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual LogoThumbnail to Java as a new local string.
			return global::Android.Runtime.JNIEnv.NewString (__this.LogoThumbnail);
		}
#pragma warning restore 0169

		static Delegate? cb_setLogoThumbnail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLogoThumbnail_Ljava_lang_String_Handler ()
		{
			if (cb_setLogoThumbnail_Ljava_lang_String_ == null)
				cb_setLogoThumbnail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogoThumbnail_Ljava_lang_String_);
			return cb_setLogoThumbnail_Ljava_lang_String_;
		}

		static void n_SetLogoThumbnail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logoThumbnail)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores the Java string, copied into managed code, through the LogoThumbnail setter.
			string? logoThumbnail = global::Android.Runtime.JNIEnv.GetString (native_logoThumbnail, JniHandleOwnership.DoNotTransfer)!;
			__this.LogoThumbnail = logoThumbnail;
		}
#pragma warning restore 0169

		public virtual unsafe string? LogoThumbnail {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='getLogoThumbnail' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogoThumbnail", "()Ljava/lang/String;", "GetGetLogoThumbnailHandler")]
			get {
				const string __id = "getLogoThumbnail.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The getter's returned reference is consumed by GetString with
					// TransferLocalRef.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='setLogoThumbnail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setLogoThumbnail", "(Ljava/lang/String;)V", "GetSetLogoThumbnail_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLogoThumbnail.(Ljava/lang/String;)V";
				// Creates the argument string for setLogoThumbnail; the finally below frees it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getSupportNumber, the last of the eight values.
		/// </summary>
		static Delegate? cb_getSupportNumber;
#pragma warning disable 0169
		static Delegate GetGetSupportNumberHandler ()
		{
			if (cb_getSupportNumber == null)
				cb_getSupportNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportNumber);
			return cb_getSupportNumber;
		}

		static IntPtr n_GetSupportNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual SupportNumber and hands Java a new local string.
			return global::Android.Runtime.JNIEnv.NewString (__this.SupportNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setSupportNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSupportNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setSupportNumber_Ljava_lang_String_ == null)
				cb_setSupportNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSupportNumber_Ljava_lang_String_);
			return cb_setSupportNumber_Ljava_lang_String_;
		}

		static void n_SetSupportNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_supportNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument without freeing Java's reference and assigns SupportNumber.
			string? supportNumber = global::Android.Runtime.JNIEnv.GetString (native_supportNumber, JniHandleOwnership.DoNotTransfer)!;
			__this.SupportNumber = supportNumber;
		}
#pragma warning restore 0169

		public virtual unsafe string? SupportNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='getSupportNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSupportNumber", "()Ljava/lang/String;", "GetGetSupportNumberHandler")]
			get {
				const string __id = "getSupportNumber.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Calls getSupportNumber and converts the string result, releasing its local
					// reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='IntegrationInfo']/method[@name='setSupportNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSupportNumber", "(Ljava/lang/String;)V", "GetSetSupportNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSupportNumber.(Ljava/lang/String;)V";
				// As in the other string setters, the local reference made here is freed in the
				// finally after setSupportNumber returns or throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
