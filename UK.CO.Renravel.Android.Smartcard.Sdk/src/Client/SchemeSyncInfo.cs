/*
 * Wraps the Java class SchemeSyncInfo so that managed code can build it from a SyncStatusDTO and
 * read or write four values: LastError, LastErrorDate, LastSuccessfulSync and SyncId. Managed
 * property reads and writes go to the Java getters and setters through the JNI peer members held
 * in _members. Calls can also come back from Java: the handler methods named in each Register
 * attribute build cached delegates to static n_ methods. Those n_ methods find the managed object
 * for the Java handle and call its managed property. Strings and Dates cross the boundary as JNI
 * handles, and each accessor either releases the local reference it makes or hands it to the
 * runtime to release.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client {
	/// <summary>A representation of the Java class SchemeSyncInfo</summary>
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/client/SchemeSyncInfo", DoNotGenerateAcw=true)]
	public class SchemeSyncInfo : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI name of the Java class and the managed type bound to it; every constructor
		/// call and method call in this class is looked up and invoked through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/SchemeSyncInfo", typeof (SchemeSyncInfo));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that _members resolves.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
				}
		}

		/// <summary>
		/// Returns the shared _members, so the Java.Lang.Object base class uses this class's Java
		/// type for the calls it makes itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class handle that this binding declares, which the runtime can compare against an
		/// instance's own class when dispatching.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that this binding declares, the managed side of the same comparison.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of javaReference and must release it.
		/// </summary>
		protected SchemeSyncInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java SchemeSyncInfo through its one-argument constructor, found by the JNI
		/// signature shown in the attribute.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Luk/co/renravel/android/smartcard/sdk/models/dto/SyncStatusDTO;)V", "")]
		public unsafe SchemeSyncInfo (global::UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto.SyncStatusDTO syncStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object to this wrapper, no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null syncStatus is sent as a zero handle, so the Java constructor receives
				// null.
				__args [0] = new JniArgumentValue (syncStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) syncStatus).Handle);
				// Passing GetType() lets a managed subclass get an instance of its matching Java
				// class, not only of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/models/dto/SyncStatusDTO;)V", GetType (), __args);
				// The wrapper takes over the new local reference before the Java constructor body
				// runs in FinishCreateInstance, so callbacks made during construction can find
				// this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Luk/co/renravel/android/smartcard/sdk/models/dto/SyncStatusDTO;)V", this, __args);
			} finally {
				// Only the raw handle of syncStatus is passed to JNI, so the managed object is
				// kept reachable until the call is finished and the handle stays valid.
				global::System.GC.KeepAlive (syncStatus);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLastError; warning 0169 is turned off around these
		/// fields because they are read only through the handler methods.
		/// </summary>
		static Delegate cb_getLastError;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it after that; the Register attribute on
		/// the LastError getter names this method, and the runtime calls it to link the Java method
		/// to n_GetLastError.
		/// </summary>
		static Delegate GetGetLastErrorHandler ()
		{
			if (cb_getLastError == null)
				cb_getLastError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastError);
			return cb_getLastError;
		}

		/// <summary>
		/// Runs when Java calls getLastError on a managed object. The handle is only borrowed
		/// (DoNotTransfer), and the string result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetLastError (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastError);
		}

		static Delegate cb_setLastError_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLastError_Ljava_lang_String_Handler ()
		{
			if (cb_setLastError_Ljava_lang_String_ == null)
				cb_setLastError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastError_Ljava_lang_String_);
			return cb_setLastError_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string argument into a managed string without taking ownership of its
		/// reference, then sets the managed property, so an overriding subclass sees the value.
		/// </summary>
		static void n_SetLastError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastError)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string lastError = JNIEnv.GetString (native_lastError, JniHandleOwnership.DoNotTransfer);
			__this.LastError = lastError;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go straight to the Java object; no copy is kept on the managed side.
		/// </summary>
		public virtual unsafe string LastError {
			[global::Android.Runtime.Register ("getLastError", "()Ljava/lang/String;", "GetGetLastErrorHandler")] get {
				try {
					// The method is looked up by its name and JNI signature joined with a dot.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastError.()Ljava/lang/String;", this, null);
					// TransferLocalRef lets the conversion release the local reference returned by
					// the call once it has copied the string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLastError", "(Ljava/lang/String;)V", "GetSetLastError_Ljava_lang_String_Handler")] set {
				// The managed string is turned into a Java string local reference that must be
				// deleted by hand.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLastError.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting in finally frees the local reference even when the Java setter
					// throws, so repeated sets do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getLastErrorDate;
#pragma warning disable 0169
		static Delegate GetGetLastErrorDateHandler ()
		{
			if (cb_getLastErrorDate == null)
				cb_getLastErrorDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastErrorDate);
			return cb_getLastErrorDate;
		}

		static IntPtr n_GetLastErrorDate (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a new local reference to the Date that the managed property returns.
			return JNIEnv.ToLocalJniHandle (__this.LastErrorDate);
		}

		static Delegate cb_setLastErrorDate_Ljava_util_Date_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLastErrorDate_Ljava_util_Date_Handler ()
		{
			if (cb_setLastErrorDate_Ljava_util_Date_ == null)
				cb_setLastErrorDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastErrorDate_Ljava_util_Date_);
			return cb_setLastErrorDate_Ljava_util_Date_;
		}

		static void n_SetLastErrorDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastErrorDate)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Date handle without taking ownership, because Java still owns the
			// argument.
			global::Java.Util.Date lastErrorDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_lastErrorDate, JniHandleOwnership.DoNotTransfer);
			__this.LastErrorDate = lastErrorDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the Java Date of the last error, read and written on the Java object as LastError
		/// is.
		/// </summary>
		public virtual unsafe global::Java.Util.Date LastErrorDate {
			[global::Android.Runtime.Register ("getLastErrorDate", "()Ljava/util/Date;", "GetGetLastErrorDateHandler")] get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastErrorDate.()Ljava/util/Date;", this, null);
					// Wraps the returned Date and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLastErrorDate", "(Ljava/util/Date;)V", "GetSetLastErrorDate_Ljava_util_Date_Handler")] set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which clears the Java field to null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLastErrorDate.(Ljava/util/Date;)V", this, __args);
				} finally {
					// Keeps the managed Date alive until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getLastSuccessfulSync;
#pragma warning disable 0169
		static Delegate GetGetLastSuccessfulSyncHandler ()
		{
			if (cb_getLastSuccessfulSync == null)
				cb_getLastSuccessfulSync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastSuccessfulSync);
			return cb_getLastSuccessfulSync;
		}

		static IntPtr n_GetLastSuccessfulSync (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastSuccessfulSync);
		}

		static Delegate cb_setLastSuccessfulSync_Ljava_util_Date_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLastSuccessfulSync_Ljava_util_Date_Handler ()
		{
			if (cb_setLastSuccessfulSync_Ljava_util_Date_ == null)
				cb_setLastSuccessfulSync_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastSuccessfulSync_Ljava_util_Date_);
			return cb_setLastSuccessfulSync_Ljava_util_Date_;
		}

		static void n_SetLastSuccessfulSync_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastSuccessfulSync)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date lastSuccessfulSync = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_lastSuccessfulSync, JniHandleOwnership.DoNotTransfer);
			__this.LastSuccessfulSync = lastSuccessfulSync;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the Java Date of the last successful sync; null handling and lifetime work as in
		/// LastErrorDate.
		/// </summary>
		public virtual unsafe global::Java.Util.Date LastSuccessfulSync {
			[global::Android.Runtime.Register ("getLastSuccessfulSync", "()Ljava/util/Date;", "GetGetLastSuccessfulSyncHandler")] get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastSuccessfulSync.()Ljava/util/Date;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLastSuccessfulSync", "(Ljava/util/Date;)V", "GetSetLastSuccessfulSync_Ljava_util_Date_Handler")] set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLastSuccessfulSync.(Ljava/util/Date;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getSyncId;
#pragma warning disable 0169
		static Delegate GetGetSyncIdHandler ()
		{
			if (cb_getSyncId == null)
				cb_getSyncId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSyncId);
			return cb_getSyncId;
		}

		static IntPtr n_GetSyncId (IntPtr jnienv, IntPtr native__this)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands back the managed SyncId to Java as a new local string reference.
			return JNIEnv.NewString (__this.SyncId);
		}

		static Delegate cb_setSyncId_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetSyncId_Ljava_lang_String_Handler ()
		{
			if (cb_setSyncId_Ljava_lang_String_ == null)
				cb_setSyncId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSyncId_Ljava_lang_String_);
			return cb_setSyncId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_name carries the new SyncId value, even though the parameter has a different
		/// name.
		/// </summary>
		static void n_SetSyncId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo __this = global::Java.Lang.Object.GetObject<global::UK.CO.Renravel.Android.Smartcard.Sdk.Client.SchemeSyncInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.SyncId = name;
		}
#pragma warning restore 0169

		/// <summary>
		/// Identifier string stored on the Java object; the setter makes and deletes a local string
		/// reference as the LastError setter does.
		/// </summary>
		public virtual unsafe string SyncId {
			[global::Android.Runtime.Register ("getSyncId", "()Ljava/lang/String;", "GetGetSyncIdHandler")] get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSyncId", "(Ljava/lang/String;)V", "GetSetSyncId_Ljava_lang_String_Handler")] set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSyncId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
