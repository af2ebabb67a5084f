/*
 * Wraps a Java SDKSchemeList object so managed code can read and write its five values: an image
 * library count, lists of IntegrationInfo and SchemeInfo, the last sync attempt date and the last
 * sync error code. Each managed getter or setter looks up the matching Java accessor by name and
 * JNI signature through the shared _members table and calls it virtually on the peer object. Calls
 * also run the other way. Each accessor's Register attribute names a static handler that builds,
 * once, a delegate to an n_ method. Java calls that method when a managed subclass overrides the
 * property, and it finds the managed peer and forwards to the property.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='SDKSchemeList']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/SDKSchemeList", DoNotGenerateAcw=true)]
	public class SDKSchemeList : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member below. It binds the Java class name to this managed type and
		/// caches method IDs keyed by the "name.signature" strings used in each accessor. If a
		/// string does not match the Java class, the lookup fails at run time rather than at build
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/SDKSchemeList", typeof (SDKSchemeList));

		/// <summary>
		/// JNI class handle of the Java type, exposed inside the assembly for code that needs the
		/// raw class reference.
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
		/// Both this override and ThresholdType below report SDKSchemeList's own Java class and
		/// managed type, so they do not refer to the Java.Lang.Object base.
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
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SDKSchemeList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='SDKSchemeList']/constructor[@name='SDKSchemeList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SDKSchemeList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already exists, for example when Java created
			// the object and is activating this managed peer. Creating a second Java object would
			// leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get its own Java counterpart rather
				// than a plain SDKSchemeList. SetHandle with TransferLocalRef makes the wrapper
				// own the new local reference before FinishCreateInstance completes the
				// no-argument construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback. It starts null, is built on
		/// first request and is then reused.
		/// </summary>
		static Delegate cb_getImageLibraryCount;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter below names this handler. It is used when Java must
		/// call a managed override of ImageLibraryCount, and it returns the same cached delegate on
		/// every call after the first.
		/// </summary>
		static Delegate GetGetImageLibraryCountHandler ()
		{
			if (cb_getImageLibraryCount == null)
				cb_getImageLibraryCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetImageLibraryCount);
			return cb_getImageLibraryCount;
		}

		/// <summary>
		/// Java calls this for getImageLibraryCount on a managed subclass. DoNotTransfer leaves the
		/// incoming this reference with the JNI caller while GetObject finds the managed peer,
		/// whose property value goes back as a Java long.
		/// </summary>
		static long n_GetImageLibraryCount (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageLibraryCount;
		}
#pragma warning restore 0169

		static Delegate cb_setImageLibraryCount_J;
#pragma warning disable 0169
		static Delegate GetSetImageLibraryCount_JHandler ()
		{
			if (cb_setImageLibraryCount_J == null)
				cb_setImageLibraryCount_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetImageLibraryCount_J);
			return cb_setImageLibraryCount_J;
		}

		/// <summary>
		/// Setter counterpart of the callback above. The Java long arrives as a C# long and is
		/// stored through the managed property.
		/// </summary>
		static void n_SetImageLibraryCount_J (IntPtr jnienv, IntPtr native__this, long imageLibraryCount)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImageLibraryCount = imageLibraryCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java long maps straight to a C# long, so the full 64-bit range passes both ways with
		/// no conversion. Both accessors call the Java methods virtually, so an override in a Java
		/// subclass is the one that runs.
		/// </summary>
		public virtual unsafe long ImageLibraryCount {
			[Register ("getImageLibraryCount", "()J", "GetGetImageLibraryCountHandler")]
			get {
				const string __id = "getImageLibraryCount.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setImageLibraryCount", "(J)V", "GetSetImageLibraryCount_JHandler")]
			set {
				const string __id = "setImageLibraryCount.(J)V";
				try {
					// The single argument slot lives on the stack for the call only. Nothing is
					// allocated, so the empty finally has nothing to release.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the list getter callback, built on first use by the handler below.
		/// </summary>
		static Delegate cb_getIntegrationInfoList;
#pragma warning disable 0169
		static Delegate GetGetIntegrationInfoListHandler ()
		{
			if (cb_getIntegrationInfoList == null)
				cb_getIntegrationInfoList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntegrationInfoList);
			return cb_getIntegrationInfoList;
		}

		/// <summary>
		/// Converts the managed list into a new local JNI reference, which the JNI caller then
		/// owns, and returns it.
		/// </summary>
		static IntPtr n_GetIntegrationInfoList (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo>.ToLocalJniHandle (__this.IntegrationInfoList);
		}
#pragma warning restore 0169

		static Delegate cb_setIntegrationInfoList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetIntegrationInfoList_Ljava_util_List_Handler ()
		{
			if (cb_setIntegrationInfoList_Ljava_util_List_ == null)
				cb_setIntegrationInfoList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIntegrationInfoList_Ljava_util_List_);
			return cb_setIntegrationInfoList_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list reference belongs to the JNI caller, hence DoNotTransfer.
		/// FromJniHandle wraps it as an IList of IntegrationInfo before it is stored through the
		/// property.
		/// </summary>
		static void n_SetIntegrationInfoList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_integrationInfoList)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> integrationInfoList = JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo>.FromJniHandle (native_integrationInfoList, JniHandleOwnership.DoNotTransfer);
			__this.IntegrationInfoList = integrationInfoList;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the IntegrationInfo list held by the Java object. Lists cross as
		/// java.util.List, so the element type is fixed by the JavaList conversion and not by the
		/// Java signature.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo> IntegrationInfoList {
			[Register ("getIntegrationInfoList", "()Ljava/util/List;", "GetGetIntegrationInfoListHandler")]
			get {
				const string __id = "getIntegrationInfoList.()Ljava/util/List;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference from the call to the returned
					// list wrapper, so the reference is released with the wrapper rather than left
					// behind.
					return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setIntegrationInfoList", "(Ljava/util/List;)V", "GetSetIntegrationInfoList_Ljava_util_List_Handler")]
			set {
				const string __id = "setIntegrationInfoList.(Ljava/util/List;)V";
				// The managed list is turned into a local Java reference before the try, so the
				// finally block always deletes it. KeepAlive holds value until the Java call has
				// returned.
				IntPtr native_value = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.IntegrationInfo>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the temporary reference here, even when the Java call throws, stops
					// repeated sets from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getLastSyncAttemptDateLocal;
#pragma warning disable 0169
		static Delegate GetGetLastSyncAttemptDateLocalHandler ()
		{
			if (cb_getLastSyncAttemptDateLocal == null)
				cb_getLastSyncAttemptDateLocal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastSyncAttemptDateLocal);
			return cb_getLastSyncAttemptDateLocal;
		}

		/// <summary>
		/// Lets Java read a managed override of LastSyncAttemptDateLocal. The Date is returned as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetLastSyncAttemptDateLocal (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastSyncAttemptDateLocal);
		}
#pragma warning restore 0169

		static Delegate cb_setLastSyncAttemptDateLocal_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetLastSyncAttemptDateLocal_Ljava_util_Date_Handler ()
		{
			if (cb_setLastSyncAttemptDateLocal_Ljava_util_Date_ == null)
				cb_setLastSyncAttemptDateLocal_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastSyncAttemptDateLocal_Ljava_util_Date_);
			return cb_setLastSyncAttemptDateLocal_Ljava_util_Date_;
		}

		/// <summary>
		/// The incoming Date reference stays with the JNI caller (DoNotTransfer). GetObject wraps
		/// it before it is stored through the property.
		/// </summary>
		static void n_SetLastSyncAttemptDateLocal_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastSyncAttemptDateLocal)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date lastSyncAttemptDateLocal = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_lastSyncAttemptDateLocal, JniHandleOwnership.DoNotTransfer);
			__this.LastSyncAttemptDateLocal = lastSyncAttemptDateLocal;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the last sync attempt date as a java.util.Date rather than a .NET
		/// DateTime, so no time-zone conversion happens here.
		/// </summary>
		public virtual unsafe global::Java.Util.Date LastSyncAttemptDateLocal {
			[Register ("getLastSyncAttemptDateLocal", "()Ljava/util/Date;", "GetGetLastSyncAttemptDateLocalHandler")]
			get {
				const string __id = "getLastSyncAttemptDateLocal.()Ljava/util/Date;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes ownership of the returned local reference. A null Java
					// result gives a null managed value.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setLastSyncAttemptDateLocal", "(Ljava/util/Date;)V", "GetSetLastSyncAttemptDateLocal_Ljava_util_Date_Handler")]
			set {
				const string __id = "setLastSyncAttemptDateLocal.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A Date is already a Java object, so its existing handle is passed directly
					// and no local reference is created or deleted. A null value becomes
					// IntPtr.Zero, which Java sees as null.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive stops value from being collected, and its handle released, while
					// Java is still using the raw handle.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getLastSyncErrorCode;
#pragma warning disable 0169
		static Delegate GetGetLastSyncErrorCodeHandler ()
		{
			if (cb_getLastSyncErrorCode == null)
				cb_getLastSyncErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastSyncErrorCode);
			return cb_getLastSyncErrorCode;
		}

		/// <summary>
		/// Lets Java read a managed override of LastSyncErrorCode. The enum object is returned as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetLastSyncErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastSyncErrorCode);
		}
#pragma warning restore 0169

		static Delegate cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
#pragma warning disable 0169
		static Delegate GetSetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler ()
		{
			if (cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ == null)
				cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_);
			return cb_setLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_;
		}

		/// <summary>
		/// Converts the incoming Java enum reference, without taking ownership, into its managed
		/// wrapper before storing it.
		/// </summary>
		static void n_SetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastSyncErrorCode)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode lastSyncErrorCode = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (native_lastSyncErrorCode, JniHandleOwnership.DoNotTransfer);
			__this.LastSyncErrorCode = lastSyncErrorCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The error code is a Java enum object, not a C# enum. It therefore crosses by handle like
		/// the date, and a null on either side maps to null.
		/// </summary>
		public virtual unsafe global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode LastSyncErrorCode {
			[Register ("getLastSyncErrorCode", "()Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;", "GetGetLastSyncErrorCodeHandler")]
			get {
				const string __id = "getLastSyncErrorCode.()Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Enums.EnumSyncErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setLastSyncErrorCode", "(Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V", "GetSetLastSyncErrorCode_Luk_co_renravel_android_smartcard_sdk_enums_enumSyncErrorCode_Handler")]
			set {
				const string __id = "setLastSyncErrorCode.(Luk/co/renravel/android/smartcard/sdk/enums/enumSyncErrorCode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing handle of the enum object, or IntPtr.Zero for null.
					// KeepAlive in the finally block covers the call, just as in the date setter.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getSchemeInfoList;
#pragma warning disable 0169
		static Delegate GetGetSchemeInfoListHandler ()
		{
			if (cb_getSchemeInfoList == null)
				cb_getSchemeInfoList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemeInfoList);
			return cb_getSchemeInfoList;
		}

		/// <summary>
		/// Callback for getSchemeInfoList on a managed subclass. It converts the same way as the
		/// IntegrationInfo list getter, but for SchemeInfo elements.
		/// </summary>
		static IntPtr n_GetSchemeInfoList (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo>.ToLocalJniHandle (__this.SchemeInfoList);
		}
#pragma warning restore 0169

		static Delegate cb_setSchemeInfoList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetSchemeInfoList_Ljava_util_List_Handler ()
		{
			if (cb_setSchemeInfoList_Ljava_util_List_ == null)
				cb_setSchemeInfoList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSchemeInfoList_Ljava_util_List_);
			return cb_setSchemeInfoList_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming reference stays with the JNI caller. FromJniHandle wraps it as an IList of
		/// SchemeInfo for the property.
		/// </summary>
		static void n_SetSchemeInfoList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schemeInfoList)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SDKSchemeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> schemeInfoList = JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo>.FromJniHandle (native_schemeInfoList, JniHandleOwnership.DoNotTransfer);
			__this.SchemeInfoList = schemeInfoList;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the SchemeInfo list of the Java object. It uses the same reference
		/// handling as IntegrationInfoList: ownership passes to the wrapper on read, and a
		/// temporary local reference is deleted after write.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo> SchemeInfoList {
			[Register ("getSchemeInfoList", "()Ljava/util/List;", "GetGetSchemeInfoListHandler")]
			get {
				const string __id = "getSchemeInfoList.()Ljava/util/List;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setSchemeInfoList", "(Ljava/util/List;)V", "GetSetSchemeInfoList_Ljava_util_List_Handler")]
			set {
				const string __id = "setSchemeInfoList.(Ljava/util/List;)V";
				IntPtr native_value = global::Android.Runtime.JavaList<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeInfo>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary list reference whether or not setSchemeInfoList
					// threw. KeepAlive keeps value reachable until this point.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}
	}
}
