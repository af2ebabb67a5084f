/*
 * Lets .NET code drive a Java io.realm.internal.PendingRow, reading and writing column values by
 * index, and lets managed subclasses override its methods. Each Java method has a static delegate
 * cache, a connector that lazily wraps the matching n_ method, and a public virtual method.
 * Outbound calls put their arguments in a stackalloc buffer, invoke through _members keyed by
 * "name.signature", and convert the result. Inbound calls through the n_ methods resolve the
 * managed peer and its arguments without taking ownership, run the virtual method and hand any
 * result back as a JNI reference. Object arguments are kept alive and temporary strings and arrays
 * are freed in finally blocks.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='PendingRow']"
	[global::Android.Runtime.Register ("io/realm/internal/PendingRow", DoNotGenerateAcw=true)]
	public partial class PendingRow : global::Java.Lang.Object, global::IO.Realm.Internal.IRow {
		/// <summary>
		/// Holds the delegate that serves as the native body of checkIfAttached; the static field
		/// keeps it reachable once created, so the function pointer handed to the runtime stays
		/// valid.
		/// </summary>
		static Delegate cb_checkIfAttached;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CheckIfAttached; the runtime asks it for
		/// the delegate when a managed subclass overrides the method, and the delegate is built on
		/// the first request and reused afterwards.
		/// </summary>
		static Delegate GetCheckIfAttachedHandler ()
		{
			if (cb_checkIfAttached == null)
				cb_checkIfAttached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckIfAttached);
			return cb_checkIfAttached;
		}

		/// <summary>
		/// Entry point Java reaches when a subclass overrides checkIfAttached: it finds the managed
		/// peer for native__this without taking ownership, because that reference belongs to the
		/// JNI frame, then calls the virtual method so the override runs. The ! assumes a peer
		/// exists.
		/// </summary>
		static void n_CheckIfAttached (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckIfAttached ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("checkIfAttached", "()V", "GetCheckIfAttachedHandler")]
		public virtual unsafe void CheckIfAttached ()
		{
			// The "name.signature" key lets _members find the JNI method ID on first use and reuse
			// it on later calls.
			const string __id = "checkIfAttached.()V";
			try {
				// InvokeVirtual dispatches through Java when this object is exactly a PendingRow,
				// but calls the Java implementation non-virtually for a managed subclass, so an
				// override that calls base reaches Java instead of looping back into itself. A
				// null argument pointer fits a method with no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_executeQuery;
#pragma warning disable 0169
		/// <summary>
		/// The Action&lt;IntPtr, IntPtr&gt; shape matches a native method that receives only the
		/// JNIEnv pointer and this, with no parameters and no result.
		/// </summary>
		static Delegate GetExecuteQueryHandler ()
		{
			if (cb_executeQuery == null)
				cb_executeQuery = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecuteQuery);
			return cb_executeQuery;
		}

		/// <summary>
		/// Runs a managed override of executeQuery when Java calls it on this peer.
		/// </summary>
		static void n_ExecuteQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteQuery ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("executeQuery", "()V", "GetExecuteQueryHandler")]
		public virtual unsafe void ExecuteQuery ()
		{
			// executeQuery takes no arguments, so nothing is marshaled and the finally block has
			// nothing to release.
			const string __id = "executeQuery.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getBinaryByteArray_J;
#pragma warning disable 0169
		static Delegate GetGetBinaryByteArray_JHandler ()
		{
			// The delegate shape is JNIEnv, this, the column index as a Java long, and the result
			// array returned as a JNI reference.
			if (cb_getBinaryByteArray_J == null)
				cb_getBinaryByteArray_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetBinaryByteArray_J);
			return cb_getBinaryByteArray_J;
		}

		/// <summary>
		/// JNIEnv.NewArray copies the managed result into a new Java byte array whose local
		/// reference becomes the return value seen by Java; a null result is passed as a null
		/// reference.
		/// </summary>
		static IntPtr n_GetBinaryByteArray_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetBinaryByteArray (columnIndex));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getBinaryByteArray", "(J)[B", "GetGetBinaryByteArray_JHandler")]
		public virtual unsafe byte[]? GetBinaryByteArray (long columnIndex)
		{
			const string __id = "getBinaryByteArray.(J)[B";
			try {
				// One JniArgumentValue per Java parameter, allocated on the stack so nothing needs
				// freeing after the call; the column index goes in as a Java long (J).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java array into a new managed byte[] and, through
				// TransferLocalRef, deletes the local reference; changes to the returned array do
				// not reach the row, and a null Java result gives null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getBoolean_J;
#pragma warning disable 0169
		static Delegate GetGetBoolean_JHandler ()
		{
			if (cb_getBoolean_J == null)
				cb_getBoolean_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBoolean_J);
			return cb_getBoolean_J;
		}

		/// <summary>
		/// A Java boolean maps straight to bool, so the override's result is returned without
		/// conversion.
		/// </summary>
		static bool n_GetBoolean_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBoolean (columnIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getBoolean", "(J)Z", "GetGetBoolean_JHandler")]
		public virtual unsafe bool GetBoolean (long columnIndex)
		{
			const string __id = "getBoolean.(J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getColumnIndex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetColumnIndex_Ljava_lang_String_Handler ()
		{
			if (cb_getColumnIndex_Ljava_lang_String_ == null)
				cb_getColumnIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetColumnIndex_Ljava_lang_String_);
			return cb_getColumnIndex_Ljava_lang_String_;
		}

		/// <summary>
		/// The column name arrives as a Java string handle owned by the caller; it is copied to a
		/// managed string, and a null name is passed on as null despite the non-null parameter
		/// type.
		/// </summary>
		static long n_GetColumnIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetColumnIndex (columnName!);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getColumnIndex", "(Ljava/lang/String;)J", "GetGetColumnIndex_Ljava_lang_String_Handler")]
		public virtual unsafe long GetColumnIndex (string columnName)
		{
			const string __id = "getColumnIndex.(Ljava/lang/String;)J";
			// The Java string is created before the try, so the finally block deletes its local
			// reference whether getColumnIndex returns or throws.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		static Delegate cb_getColumnName_J;
#pragma warning disable 0169
		static Delegate GetGetColumnName_JHandler ()
		{
			if (cb_getColumnName_J == null)
				cb_getColumnName_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetColumnName_J);
			return cb_getColumnName_J;
		}

		/// <summary>
		/// NewString builds a Java string from the managed result and returns its local reference
		/// to Java as getColumnName's result.
		/// </summary>
		static IntPtr n_GetColumnName_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetColumnName (columnIndex));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getColumnName", "(J)Ljava/lang/String;", "GetGetColumnName_JHandler")]
		public virtual unsafe string? GetColumnName (long columnIndex)
		{
			const string __id = "getColumnName.(J)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString converts the returned Java string and, with TransferLocalRef, deletes
				// its local reference; a null Java string becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getColumnType_J;
#pragma warning disable 0169
		static Delegate GetGetColumnType_JHandler ()
		{
			if (cb_getColumnType_J == null)
				cb_getColumnType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetColumnType_J);
			return cb_getColumnType_J;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a fresh local reference to the Java object behind the
		/// returned managed peer, or a null reference when the override returns null.
		/// </summary>
		static IntPtr n_GetColumnType_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetColumnType (columnIndex));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getColumnType", "(J)Lio/realm/RealmFieldType;", "GetGetColumnType_JHandler")]
		public virtual unsafe global::IO.Realm.RealmFieldType? GetColumnType (long columnIndex)
		{
			const string __id = "getColumnType.(J)Lio/realm/RealmFieldType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject returns the managed peer already registered for the returned Java
				// object, or wraps it in a new RealmFieldType; TransferLocalRef hands it the local
				// reference, and a null result gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getDate_J;
#pragma warning disable 0169
		static Delegate GetGetDate_JHandler ()
		{
			if (cb_getDate_J == null)
				cb_getDate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetDate_J);
			return cb_getDate_J;
		}

		/// <summary>
		/// Dates cross as java.util.Date peers, not System.DateTime; no time conversion is made in
		/// either direction.
		/// </summary>
		static IntPtr n_GetDate_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetDate (columnIndex));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getDate", "(J)Ljava/util/Date;", "GetGetDate_JHandler")]
		public virtual unsafe global::Java.Util.Date? GetDate (long columnIndex)
		{
			const string __id = "getDate.(J)Ljava/util/Date;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getDouble_J;
#pragma warning disable 0169
		static Delegate GetGetDouble_JHandler ()
		{
			if (cb_getDouble_J == null)
				cb_getDouble_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double>) n_GetDouble_J);
			return cb_getDouble_J;
		}

		/// <summary>
		/// Java double and float map to double and float directly, so this entry point and
		/// n_GetFloat_J return the override's value as is.
		/// </summary>
		static double n_GetDouble_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDouble (columnIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getDouble", "(J)D", "GetGetDouble_JHandler")]
		public virtual unsafe double GetDouble (long columnIndex)
		{
			const string __id = "getDouble.(J)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getFloat_J;
#pragma warning disable 0169
		static Delegate GetGetFloat_JHandler ()
		{
			if (cb_getFloat_J == null)
				cb_getFloat_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float>) n_GetFloat_J);
			return cb_getFloat_J;
		}

		static float n_GetFloat_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetFloat (columnIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getFloat", "(J)F", "GetGetFloat_JHandler")]
		public virtual unsafe float GetFloat (long columnIndex)
		{
			const string __id = "getFloat.(J)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// The Single form matches the Java float signature (F); float in C# is
				// System.Single.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getLink_J;
#pragma warning disable 0169
		static Delegate GetGetLink_JHandler ()
		{
			if (cb_getLink_J == null)
				cb_getLink_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_GetLink_J);
			return cb_getLink_J;
		}

		static long n_GetLink_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetLink (columnIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getLink", "(J)J", "GetGetLink_JHandler")]
		public virtual unsafe long GetLink (long columnIndex)
		{
			// getLink and getLong share the signature (J)J; only the method name in __id gives
			// them separate method IDs.
			const string __id = "getLink.(J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getLong_J;
#pragma warning disable 0169
		static Delegate GetGetLong_JHandler ()
		{
			if (cb_getLong_J == null)
				cb_getLong_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_GetLong_J);
			return cb_getLong_J;
		}

		static long n_GetLong_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetLong (columnIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getLong", "(J)J", "GetGetLong_JHandler")]
		public virtual unsafe long GetLong (long columnIndex)
		{
			const string __id = "getLong.(J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getModelList_J;
#pragma warning disable 0169
		static Delegate GetGetModelList_JHandler ()
		{
			if (cb_getModelList_J == null)
				cb_getModelList_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetModelList_J);
			return cb_getModelList_J;
		}

		static IntPtr n_GetModelList_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetModelList (columnIndex));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getModelList", "(J)Lio/realm/internal/OsList;", "GetGetModelList_JHandler")]
		public virtual unsafe global::IO.Realm.Internal.OsList? GetModelList (long columnIndex)
		{
			const string __id = "getModelList.(J)Lio/realm/internal/OsList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java result comes back as null here, so a caller must check before using
				// the list.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getString_J;
#pragma warning disable 0169
		static Delegate GetGetString_JHandler ()
		{
			if (cb_getString_J == null)
				cb_getString_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetString_J);
			return cb_getString_J;
		}

		static IntPtr n_GetString_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetString (columnIndex));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getString", "(J)Ljava/lang/String;", "GetGetString_JHandler")]
		public virtual unsafe string? GetString (long columnIndex)
		{
			const string __id = "getString.(J)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getValueList_JLio_realm_RealmFieldType_;
#pragma warning disable 0169
		static Delegate GetGetValueList_JLio_realm_RealmFieldType_Handler ()
		{
			if (cb_getValueList_JLio_realm_RealmFieldType_ == null)
				cb_getValueList_JLio_realm_RealmFieldType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_GetValueList_JLio_realm_RealmFieldType_);
			return cb_getValueList_JLio_realm_RealmFieldType_;
		}

		/// <summary>
		/// Both references arrive from Java; fieldType is looked up as a RealmFieldType peer
		/// without taking ownership, and a null fieldType reaches the override as null.
		/// </summary>
		static IntPtr n_GetValueList_JLio_realm_RealmFieldType_ (IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_fieldType)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Realm.RealmFieldType? fieldType = global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (native_fieldType, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValueList (columnIndex, fieldType!));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getValueList", "(JLio/realm/RealmFieldType;)Lio/realm/internal/OsList;", "GetGetValueList_JLio_realm_RealmFieldType_Handler")]
		public virtual unsafe global::IO.Realm.Internal.OsList? GetValueList (long columnIndex, global::IO.Realm.RealmFieldType fieldType)
		{
			const string __id = "getValueList.(JLio/realm/RealmFieldType;)Lio/realm/internal/OsList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// Only the raw handle of fieldType goes to Java; a null argument passes as a null
				// reference.
				__args [1] = new JniArgumentValue ((fieldType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds fieldType reachable until the call returns, since only its
				// handle is on the stack and collecting the peer could release that handle
				// mid-call.
				global::System.GC.KeepAlive (fieldType);
			}
		}

		static Delegate cb_hasColumn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasColumn_Ljava_lang_String_Handler ()
		{
			if (cb_hasColumn_Ljava_lang_String_ == null)
				cb_hasColumn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasColumn_Ljava_lang_String_);
			return cb_hasColumn_Ljava_lang_String_;
		}

		static bool n_HasColumn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasColumn (fieldName!);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("hasColumn", "(Ljava/lang/String;)Z", "GetHasColumn_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasColumn (string fieldName)
		{
			const string __id = "hasColumn.(Ljava/lang/String;)Z";
			// fieldName becomes a Java string local reference, deleted in finally whether
			// hasColumn returns or throws.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		static Delegate cb_isNull_J;
#pragma warning disable 0169
		static Delegate GetIsNull_JHandler ()
		{
			if (cb_isNull_J == null)
				cb_isNull_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsNull_J);
			return cb_isNull_J;
		}

		static bool n_IsNull_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNull (columnIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isNull", "(J)Z", "GetIsNull_JHandler")]
		public virtual unsafe bool IsNull (long columnIndex)
		{
			const string __id = "isNull.(J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_isNullLink_J;
#pragma warning disable 0169
		static Delegate GetIsNullLink_JHandler ()
		{
			if (cb_isNullLink_J == null)
				cb_isNullLink_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsNullLink_J);
			return cb_isNullLink_J;
		}

		static bool n_IsNullLink_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNullLink (columnIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isNullLink", "(J)Z", "GetIsNullLink_JHandler")]
		public virtual unsafe bool IsNullLink (long columnIndex)
		{
			const string __id = "isNullLink.(J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_nullifyLink_J;
#pragma warning disable 0169
		static Delegate GetNullifyLink_JHandler ()
		{
			if (cb_nullifyLink_J == null)
				cb_nullifyLink_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_NullifyLink_J);
			return cb_nullifyLink_J;
		}

		/// <summary>
		/// A void Java method with one long parameter: the column index is the only value marshaled
		/// and nothing comes back.
		/// </summary>
		static void n_NullifyLink_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NullifyLink (columnIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("nullifyLink", "(J)V", "GetNullifyLink_JHandler")]
		public virtual unsafe void NullifyLink (long columnIndex)
		{
			const string __id = "nullifyLink.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setBinaryByteArray_JarrayB;
#pragma warning disable 0169
		static Delegate GetSetBinaryByteArray_JarrayBHandler ()
		{
			if (cb_setBinaryByteArray_JarrayB == null)
				cb_setBinaryByteArray_JarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetBinaryByteArray_JarrayB);
			return cb_setBinaryByteArray_JarrayB;
		}

		/// <summary>
		/// The override gets a managed copy of the Java array. After it returns, CopyArray writes
		/// the managed contents back into the Java array so in-place changes reach the Java caller.
		/// A null array skips the copy-back.
		/// </summary>
		static void n_SetBinaryByteArray_JarrayB (IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_data)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBinaryByteArray (columnIndex, data!);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setBinaryByteArray", "(J[B)V", "GetSetBinaryByteArray_JarrayBHandler")]
		public virtual unsafe void SetBinaryByteArray (long columnIndex, byte[] data)
		{
			const string __id = "setBinaryByteArray.(J[B)V";
			// NewArray copies data into a new Java array before the try; Java receives only that
			// copy.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call the Java array is copied back into data, so any in-place change
				// made by setBinaryByteArray shows in the caller's array; with data null there is
				// nothing to copy back or delete.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back has finished.
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate cb_setBoolean_JZ;
#pragma warning disable 0169
		static Delegate GetSetBoolean_JZHandler ()
		{
			if (cb_setBoolean_JZ == null)
				cb_setBoolean_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_SetBoolean_JZ);
			return cb_setBoolean_JZ;
		}

		static void n_SetBoolean_JZ (IntPtr jnienv, IntPtr native__this, long columnIndex, bool value)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBoolean (columnIndex, value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setBoolean", "(JZ)V", "GetSetBoolean_JZHandler")]
		public virtual unsafe void SetBoolean (long columnIndex, bool value)
		{
			const string __id = "setBoolean.(JZ)V";
			try {
				// Arguments fill the buffer in the order of the Java signature (JZ)V: column index
				// first, then the value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setDate_JLjava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetDate_JLjava_util_Date_Handler ()
		{
			if (cb_setDate_JLjava_util_Date_ == null)
				cb_setDate_JLjava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetDate_JLjava_util_Date_);
			return cb_setDate_JLjava_util_Date_;
		}

		static void n_SetDate_JLjava_util_Date_ (IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_date)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null date from Java reaches the override as null despite the non-null parameter
			// type.
			global::Java.Util.Date? date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
			__this.SetDate (columnIndex, date!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setDate", "(JLjava/util/Date;)V", "GetSetDate_JLjava_util_Date_Handler")]
		public virtual unsafe void SetDate (long columnIndex, global::Java.Util.Date date)
		{
			const string __id = "setDate.(JLjava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// A null date is sent to Java as a null reference; the KeepAlive below keeps the
				// Date peer and its handle valid through the call.
				__args [1] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (date);
			}
		}

		static Delegate cb_setDouble_JD;
#pragma warning disable 0169
		static Delegate GetSetDouble_JDHandler ()
		{
			if (cb_setDouble_JD == null)
				cb_setDouble_JD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, double>) n_SetDouble_JD);
			return cb_setDouble_JD;
		}

		static void n_SetDouble_JD (IntPtr jnienv, IntPtr native__this, long columnIndex, double value)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDouble (columnIndex, value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setDouble", "(JD)V", "GetSetDouble_JDHandler")]
		public virtual unsafe void SetDouble (long columnIndex, double value)
		{
			const string __id = "setDouble.(JD)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setFloat_JF;
#pragma warning disable 0169
		static Delegate GetSetFloat_JFHandler ()
		{
			if (cb_setFloat_JF == null)
				cb_setFloat_JF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, float>) n_SetFloat_JF);
			return cb_setFloat_JF;
		}

		static void n_SetFloat_JF (IntPtr jnienv, IntPtr native__this, long columnIndex, float value)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFloat (columnIndex, value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setFloat", "(JF)V", "GetSetFloat_JFHandler")]
		public virtual unsafe void SetFloat (long columnIndex, float value)
		{
			const string __id = "setFloat.(JF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setFrontEnd_Lio_realm_internal_PendingRow_FrontEnd_;
#pragma warning disable 0169
		static Delegate GetSetFrontEnd_Lio_realm_internal_PendingRow_FrontEnd_Handler ()
		{
			if (cb_setFrontEnd_Lio_realm_internal_PendingRow_FrontEnd_ == null)
				cb_setFrontEnd_Lio_realm_internal_PendingRow_FrontEnd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFrontEnd_Lio_realm_internal_PendingRow_FrontEnd_);
			return cb_setFrontEnd_Lio_realm_internal_PendingRow_FrontEnd_;
		}

		static void n_SetFrontEnd_Lio_realm_internal_PendingRow_FrontEnd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frontEnd)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the managed IFrontEnd already bound to native_frontEnd; a Java
			// implementation with no managed peer is wrapped in an IFrontEndInvoker, as named in
			// the interface's Register attribute.
			global::IO.Realm.Internal.PendingRow.IFrontEnd? frontEnd = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow.IFrontEnd> (native_frontEnd, JniHandleOwnership.DoNotTransfer);
			__this.SetFrontEnd (frontEnd!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setFrontEnd", "(Lio/realm/internal/PendingRow$FrontEnd;)V", "GetSetFrontEnd_Lio_realm_internal_PendingRow_FrontEnd_Handler")]
		public virtual unsafe void SetFrontEnd (global::IO.Realm.Internal.PendingRow.IFrontEnd frontEnd)
		{
			const string __id = "setFrontEnd.(Lio/realm/internal/PendingRow$FrontEnd;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the handle; an IFrontEnd implementation
				// that does not derive from Java.Lang.Object would throw InvalidCastException
				// here.
				__args [0] = new JniArgumentValue ((frontEnd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frontEnd).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps frontEnd reachable while Java holds only its raw handle during the call.
				global::System.GC.KeepAlive (frontEnd);
			}
		}

		static Delegate cb_setLink_JJ;
#pragma warning disable 0169
		static Delegate GetSetLink_JJHandler ()
		{
			if (cb_setLink_JJ == null)
				cb_setLink_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetLink_JJ);
			return cb_setLink_JJ;
		}

		static void n_SetLink_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long value)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLink (columnIndex, value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setLink", "(JJ)V", "GetSetLink_JJHandler")]
		public virtual unsafe void SetLink (long columnIndex, long value)
		{
			const string __id = "setLink.(JJ)V";
			try {
				// setLink and setLong both take (JJ)V: the column index, then the value as a Java
				// long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setLong_JJ;
#pragma warning disable 0169
		static Delegate GetSetLong_JJHandler ()
		{
			if (cb_setLong_JJ == null)
				cb_setLong_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_SetLong_JJ);
			return cb_setLong_JJ;
		}

		static void n_SetLong_JJ (IntPtr jnienv, IntPtr native__this, long columnIndex, long value)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLong (columnIndex, value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setLong", "(JJ)V", "GetSetLong_JJHandler")]
		public virtual unsafe void SetLong (long columnIndex, long value)
		{
			const string __id = "setLong.(JJ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setNull_J;
#pragma warning disable 0169
		static Delegate GetSetNull_JHandler ()
		{
			if (cb_setNull_J == null)
				cb_setNull_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetNull_J);
			return cb_setNull_J;
		}

		static void n_SetNull_J (IntPtr jnienv, IntPtr native__this, long columnIndex)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNull (columnIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setNull", "(J)V", "GetSetNull_JHandler")]
		public virtual unsafe void SetNull (long columnIndex)
		{
			const string __id = "setNull.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setString_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetString_JLjava_lang_String_Handler ()
		{
			if (cb_setString_JLjava_lang_String_ == null)
				cb_setString_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetString_JLjava_lang_String_);
			return cb_setString_JLjava_lang_String_;
		}

		static void n_SetString_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long columnIndex, IntPtr native_value)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string reaches the override as null despite the non-null parameter type.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetString (columnIndex, value!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setString", "(JLjava/lang/String;)V", "GetSetString_JLjava_lang_String_Handler")]
		public virtual unsafe void SetString (long columnIndex, string value)
		{
			const string __id = "setString.(JLjava/lang/String;)V";
			// The value becomes a Java string local reference, deleted in finally after setString
			// returns or throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// This method (.ctor) will never be part of the public .NET API, as it doesn't seem to be part of Java land API.
		// We'll use this to tell the runtime to not generate new code to execute New on the corresponding
		// managed type and use the constructor instead. For the most part, this will be used for constructors that
		// are never (intended) to be called from Java land but are nevertheless part of Java API.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1823:AvoidUnusedPrivateFields", Justification = "Used from native code.")]
		protected PendingRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Creates a new Java PendingRow from the given realm, query and descriptors. Each of these
		/// may be null and is then passed as a null reference. returnCheckedRow is forwarded as a
		/// Java boolean.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1823:AvoidUnusedPrivateFields", Justification = "Used from native code.")]
		[global::Android.Runtime.Register (".ctor", "(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/TableQuery;Lio/realm/internal/core/DescriptorOrdering;Z)V", "")]
		public unsafe PendingRow (global::IO.Realm.Internal.OsSharedRealm? sharedRealm, global::IO.Realm.Internal.TableQuery? query, global::IO.Realm.Internal.Core.DescriptorOrdering? queryDescriptors, bool returnCheckedRow) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/TableQuery;Lio/realm/internal/core/DescriptorOrdering;Z)V";
			// A non-zero Handle means a Java object is already bound to this peer, as when Java
			// itself created the instance; returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((sharedRealm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedRealm).Handle);
				__args [1] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				__args [2] = new JniArgumentValue ((queryDescriptors == null) ? IntPtr.Zero : ((global::Java.Lang.Object) queryDescriptors).Handle);
				__args [3] = new JniArgumentValue (returnCheckedRow);
				// StartCreateInstance makes the Java object for GetType(), so a managed subclass
				// gets an instance of its own Java class. For a subclass the Java constructor runs
				// in FinishCreateInstance, after SetHandle has bound the peer, so calls made back
				// into managed code during construction can find this object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The three peers stay reachable until both creation steps are done, since only
				// their handles were passed to Java.
				global::System.GC.KeepAlive (sharedRealm);
				global::System.GC.KeepAlive (query);
				global::System.GC.KeepAlive (queryDescriptors);
			}
		}

		static Delegate cb_getColumnCount;
#pragma warning disable 0169
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetColumnCount);
			return cb_getColumnCount;
		}

		/// <summary>
		/// Java reaches the ColumnCount getter through here, so a subclass that overrides the
		/// property answers getColumnCount.
		/// </summary>
		static long n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ColumnCount;
		}
#pragma warning restore 0169

		public virtual unsafe long ColumnCount {
			// Register sits on the get accessor because the Java method getColumnCount is exposed
			// as this property's getter.
			[global::Android.Runtime.Register ("getColumnCount", "()J", "GetGetColumnCountHandler")]
			get {
				const string __id = "getColumnCount.()J";
				try {
					// Each read calls into Java; the property holds no cached value.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getIndex;
#pragma warning disable 0169
		static Delegate GetGetIndexHandler ()
		{
			if (cb_getIndex == null)
				cb_getIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIndex);
			return cb_getIndex;
		}

		static long n_GetIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Index;
		}
#pragma warning restore 0169

		public virtual unsafe long Index {
			[global::Android.Runtime.Register ("getIndex", "()J", "GetGetIndexHandler")]
			get {
				const string __id = "getIndex.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isAttached;
#pragma warning disable 0169
		static Delegate GetIsAttachedHandler ()
		{
			if (cb_isAttached == null)
				cb_isAttached = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttached);
			return cb_isAttached;
		}

		static bool n_IsAttached (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAttached;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsAttached {
			[global::Android.Runtime.Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getTable;
#pragma warning disable 0169
		static Delegate GetGetTableHandler ()
		{
			if (cb_getTable == null)
				cb_getTable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTable);
			return cb_getTable;
		}

		static IntPtr n_GetTable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.PendingRow __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.PendingRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Table from the override is returned to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Table);
		}
#pragma warning restore 0169

		public virtual unsafe global::IO.Realm.Internal.Table? Table {
			[global::Android.Runtime.Register ("getTable", "()Lio/realm/internal/Table;", "GetGetTableHandler")]
			get {
				const string __id = "getTable.()Lio/realm/internal/Table;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Points the base class's member lookups at this type's _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give Java.Lang.Object the Java class and the managed
		/// type this class stands for; both come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The Java class reference owned by _members; nothing in this class deletes it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1823:AvoidUnusedPrivateFields", Justification = "Used from native code.")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// One table of method IDs for io/realm/internal/PendingRow, shared by all instances; every
		/// outbound call and the constructor resolve their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/realm/internal/PendingRow", typeof (PendingRow));
	}
}
