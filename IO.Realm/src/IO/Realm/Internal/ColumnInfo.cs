/*
 * Wraps the Java class io.realm.internal.ColumnInfo and its nested ColumnDetails so managed code
 * can call them over JNI, and lets managed subclasses override the Java methods. Calls from C# go
 * one way. They pack arguments into a stack-allocated JniArgumentValue array, turn strings into
 * Java local references, and invoke the Java method through the shared _members table. Those
 * references are then released in finally blocks. Calls from Java go the other way. A
 * Get...Handler method builds and caches a delegate to a static n_ method, which finds the managed
 * peer of the Java object, converts the arguments and calls the virtual C# member.
 * ColumnInfoInvoker gives the abstract class a concrete form whose Copy overloads call the Java
 * implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	/// <summary>
	/// <para>Provides access to retrieving column indices of specific columns for a table. </para>
	/// </summary>
	/// <java-name>
	/// io/realm/internal/ColumnInfo
	/// </java-name>
	[global::Android.Runtime.Register ("io/realm/internal/ColumnInfo", DoNotGenerateAcw=true)]
	public abstract class ColumnInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate that lets Java calls to getIndicesMap reach the managed IndicesMap
		/// getter; it stays null until GetGetIndicesMapHandler first runs, then that same delegate
		/// is reused.
		/// </summary>
		static Delegate cb_getIndicesMap;
#pragma warning disable 0169
		/// <summary>
		/// Each of these fields caches the delegate for one overridable Java method and is filled
		/// on first use by the Get...Handler method with the matching name.
		/// </summary>
		static Delegate cb_copy_Z;
		static Delegate cb_copy_Lio_realm_internal_ColumnInfo_Lio_realm_internal_ColumnInfo_;
		static Delegate cb_copyFrom_Lio_realm_internal_ColumnInfo_;
		static Delegate cb_getColumnDetails_Ljava_lang_String_;
		static Delegate cb_getColumnIndex_Ljava_lang_String_;
		static Delegate cb_getInternalFieldName_Ljava_lang_String_;
#pragma warning restore 0169

		/// <java-name>
		/// copy
		/// </java-name>
		[global::Android.Runtime.Register ("copy", "(Z)Lio/realm/internal/ColumnInfo;", "GetCopy_ZHandler")]
		protected abstract global::IO.Realm.Internal.ColumnInfo Copy (bool p0);

		/// <java-name>
		/// copy
		/// </java-name>
		[global::Android.Runtime.Register ("copy", "(Lio/realm/internal/ColumnInfo;Lio/realm/internal/ColumnInfo;)V", "GetCopy_Lio_realm_internal_ColumnInfo_Lio_realm_internal_ColumnInfo_Handler")]
		protected abstract void Copy (global::IO.Realm.Internal.ColumnInfo p0, global::IO.Realm.Internal.ColumnInfo p1);

		/// <summary>
		/// JNI class handle for io/realm/internal/ColumnInfo, read from the shared _members; the
		/// new modifier hides the base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points member lookups at this class's _members, so method calls resolve against
		/// io/realm/internal/ColumnInfo rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks the boundary between the bound Java class and
		/// managed subclasses that the runtime uses when choosing between Java and a managed
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether it takes over the
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected ColumnInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		protected unsafe ColumnInfo (int mapSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so building a
			// second one here would leave the first unattached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The order is required: StartCreateInstance allocates a Java object for the
				// runtime type of this (which may be a managed subclass), SetHandle takes
				// ownership of the returned local reference, then FinishCreateInstance runs the
				// Java (int) constructor with mapSize.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) mapSize);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lio/realm/internal/ColumnInfo;Z)V", "")]
		protected unsafe ColumnInfo (global::IO.Realm.Internal.ColumnInfo src, bool mutable)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null src is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (mutable);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/internal/ColumnInfo;Z)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/internal/ColumnInfo;Z)V", this, __args);
			} finally {
				// Keeps src reachable until the Java call has returned, so its handle cannot be
				// released by the garbage collector while Java is still using it.
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Hands the runtime the delegate Java uses to reach the managed IndicesMap getter; the
		/// delegate is built once and cached in cb_getIndicesMap.
		/// </summary>
		static Delegate GetGetIndicesMapHandler ()
		{
			if (cb_getIndicesMap == null)
				cb_getIndicesMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndicesMap);
			return cb_getIndicesMap;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed peer for native__this without taking over the
		/// reference, reads IndicesMap (which a subclass may override), and returns the dictionary
		/// converted to a Java Map local reference.
		/// </summary>
		static IntPtr n_GetIndicesMap (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.ColumnInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, global::IO.Realm.Internal.ColumnInfo.ColumnDetails>.ToLocalJniHandle (__this.IndicesMap);
		}

		/// <java-name>
		/// indicesMap
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::IO.Realm.Internal.ColumnInfo.ColumnDetails> IndicesMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ColumnInfo']/method[@name='getIndicesMap' and count(parameter)=0]"
			[Register ("getIndicesMap", "()Ljava/util/Map;", "GetGetIndicesMapHandler")]
			get {
				// Virtual call, so an override of getIndicesMap in a Java subclass runs;
				// JavaDictionary takes ownership of the returned local reference.
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIndicesMap.()Ljava/util/Map;", this, null);
					return global::Android.Runtime.JavaDictionary<string, global::IO.Realm.Internal.ColumnInfo.ColumnDetails>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// isMutable
		/// </java-name>
		public unsafe bool IsMutable {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='ColumnInfo']/method[@name='isMutable' and count(parameter)=0]"
			[Register ("isMutable", "()Z", "")]
			get {
				// Nonvirtual call, so the ColumnInfo implementation of isMutable runs even when a
				// subclass defines its own.
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isMutable.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		/// addBacklinkDetails
		/// </java-name>
		[global::Android.Runtime.Register ("addBacklinkDetails", "(Lio/realm/internal/OsSchemaInfo;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe void AddBacklinkDetails (global::IO.Realm.Internal.OsSchemaInfo schemaInfo, string javaFieldName, string sourceTableName, string sourceJavaFieldName)
		{
			// Each string becomes a new Java local reference; the finally block deletes all three
			// whether or not the call throws.
			IntPtr native_javaFieldName = JNIEnv.NewString (javaFieldName);

			IntPtr native_sourceTableName = JNIEnv.NewString (sourceTableName);

			IntPtr native_sourceJavaFieldName = JNIEnv.NewString (sourceJavaFieldName);
			try {
				// The argument order must match the JNI signature: schema info, field name, source
				// table name, then source field name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (schemaInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) schemaInfo).Handle);
				__args [1] = new JniArgumentValue (native_javaFieldName);
				__args [2] = new JniArgumentValue (native_sourceTableName);
				__args [3] = new JniArgumentValue (native_sourceJavaFieldName);
				// Nonvirtual, so the ColumnInfo implementation of addBacklinkDetails runs even if
				// a Java subclass overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addBacklinkDetails.(Lio/realm/internal/OsSchemaInfo;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_javaFieldName);
				JNIEnv.DeleteLocalRef (native_sourceTableName);
				JNIEnv.DeleteLocalRef (native_sourceJavaFieldName);
				global::System.GC.KeepAlive (schemaInfo);
			}
		}


		/// <java-name>
		/// addColumnDetails
		/// </java-name>
		[global::Android.Runtime.Register ("addColumnDetails", "(Ljava/lang/String;Ljava/lang/String;Lio/realm/internal/OsObjectSchemaInfo;)J", "")]
		protected unsafe long AddColumnDetails (string javaFieldName, string internalColumnName, global::IO.Realm.Internal.OsObjectSchemaInfo objectSchemaInfo)
		{
			// Both names become Java local strings, and the finally block deletes them after the
			// call.
			IntPtr native_javaFieldName = JNIEnv.NewString (javaFieldName);

			IntPtr native_internalColumnName = JNIEnv.NewString (internalColumnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_javaFieldName);
				__args [1] = new JniArgumentValue (native_internalColumnName);
				__args [2] = new JniArgumentValue (objectSchemaInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) objectSchemaInfo).Handle);
				// The long returned by Java addColumnDetails is passed back unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method ("addColumnDetails.(Ljava/lang/String;Ljava/lang/String;Lio/realm/internal/OsObjectSchemaInfo;)J", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_javaFieldName);
				JNIEnv.DeleteLocalRef (native_internalColumnName);
				global::System.GC.KeepAlive (objectSchemaInfo);
			}
		}


		/// <summary>
		/// Delegate through which Java calls to copy(boolean) reach a managed Copy override; it is
		/// created on the first request and cached in cb_copy_Z.
		/// </summary>
		static Delegate GetCopy_ZHandler ()
		{
			if (cb_copy_Z == null)
				cb_copy_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Copy_Z);
			return cb_copy_Z;
		}

		/// <summary>
		/// Resolves the managed peer of native__this, runs its Copy(bool), and returns the result
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_Copy_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IO.Realm.Internal.ColumnInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.Copy (p0));
		}

		/// <summary>
		/// Supplies the cached delegate for Java calls to copy(ColumnInfo, ColumnInfo).
		/// </summary>
		static Delegate GetCopy_Lio_realm_internal_ColumnInfo_Lio_realm_internal_ColumnInfo_Handler ()
		{
			if (cb_copy_Lio_realm_internal_ColumnInfo_Lio_realm_internal_ColumnInfo_ == null)
				cb_copy_Lio_realm_internal_ColumnInfo_Lio_realm_internal_ColumnInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Copy_Lio_realm_internal_ColumnInfo_Lio_realm_internal_ColumnInfo_);
			return cb_copy_Lio_realm_internal_ColumnInfo_Lio_realm_internal_ColumnInfo_;
		}

		/// <summary>
		/// Looks up managed peers for this and both arguments without taking over any reference,
		/// then runs the managed Copy override.
		/// </summary>
		static void n_Copy_Lio_realm_internal_ColumnInfo_Lio_realm_internal_ColumnInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Realm.Internal.ColumnInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Realm.Internal.ColumnInfo p0 = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.ColumnInfo p1 = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Copy (p0, p1);
		}

		/// <summary>
		/// Supplies the cached delegate for Java calls to copyFrom, so a managed override of
		/// CopyFrom is reached.
		/// </summary>
		static Delegate GetCopyFrom_Lio_realm_internal_ColumnInfo_Handler ()
		{
			if (cb_copyFrom_Lio_realm_internal_ColumnInfo_ == null)
				cb_copyFrom_Lio_realm_internal_ColumnInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyFrom_Lio_realm_internal_ColumnInfo_);
			return cb_copyFrom_Lio_realm_internal_ColumnInfo_;
		}

		/// <summary>
		/// Resolves the peers for this and src, then dispatches to the virtual CopyFrom.
		/// </summary>
		static void n_CopyFrom_Lio_realm_internal_ColumnInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src)
		{
			global::IO.Realm.Internal.ColumnInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Realm.Internal.ColumnInfo src = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (native_src, JniHandleOwnership.DoNotTransfer);
			__this.CopyFrom (src);
		}

		/// <java-name>
		/// copyFrom
		/// </java-name>
		[global::Android.Runtime.Register ("copyFrom", "(Lio/realm/internal/ColumnInfo;)V", "GetCopyFrom_Lio_realm_internal_ColumnInfo_Handler")]
		public virtual unsafe void CopyFrom (global::IO.Realm.Internal.ColumnInfo src)
		{
			// Virtual call, so a Java override of copyFrom runs; nothing is returned, and any
			// change is made on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("copyFrom.(Lio/realm/internal/ColumnInfo;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Supplies the cached delegate for Java calls to getColumnDetails.
		/// </summary>
		static Delegate GetGetColumnDetails_Ljava_lang_String_Handler ()
		{
			if (cb_getColumnDetails_Ljava_lang_String_ == null)
				cb_getColumnDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetColumnDetails_Ljava_lang_String_);
			return cb_getColumnDetails_Ljava_lang_String_;
		}

		static IntPtr n_GetColumnDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_javaFieldName)
		{
			global::IO.Realm.Internal.ColumnInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is read without taking ownership, because the reference belongs to
			// the Java caller.
			string javaFieldName = JNIEnv.GetString (native_javaFieldName, JniHandleOwnership.DoNotTransfer)!;
			// The managed ColumnDetails result is handed back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetColumnDetails (javaFieldName));
			return __ret;
		}

		/// <summary>
		/// <para>Returns the column details for a field. </para>
		/// </summary>
		/// <java-name>
		/// getColumnDetails
		/// </java-name>
		[global::Android.Runtime.Register ("getColumnDetails", "(Ljava/lang/String;)Lio/realm/internal/ColumnInfo$ColumnDetails;", "GetGetColumnDetails_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Realm.Internal.ColumnInfo.ColumnDetails GetColumnDetails (string javaFieldName)
		{
			// The field name becomes a Java local string, and the finally block deletes it after
			// the virtual call.
			IntPtr native_javaFieldName = JNIEnv.NewString (javaFieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_javaFieldName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getColumnDetails.(Ljava/lang/String;)Lio/realm/internal/ColumnInfo$ColumnDetails;", this, __args);
				// GetObject takes ownership of the returned local reference and yields the managed
				// ColumnDetails wrapper for it.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo.ColumnDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_javaFieldName);
			}
		}

		/// <summary>
		/// Supplies the cached delegate for Java calls to getColumnIndex.
		/// </summary>
		static Delegate GetGetColumnIndex_Ljava_lang_String_Handler ()
		{
			if (cb_getColumnIndex_Ljava_lang_String_ == null)
				cb_getColumnIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetColumnIndex_Ljava_lang_String_);
			return cb_getColumnIndex_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java field name, asks the managed GetColumnIndex (possibly overridden), and
		/// returns the long as is.
		/// </summary>
		static long n_GetColumnIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_javaFieldName)
		{
			global::IO.Realm.Internal.ColumnInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string javaFieldName = JNIEnv.GetString (native_javaFieldName, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.GetColumnIndex (javaFieldName);
			return __ret;
		}

		/// <summary>
		/// <para>Returns the column index of a specific column. </para>
		/// </summary>
		/// <java-name>
		/// getColumnIndex
		/// </java-name>
		[global::Android.Runtime.Register ("getColumnIndex", "(Ljava/lang/String;)J", "GetGetColumnIndex_Ljava_lang_String_Handler")]
		public virtual unsafe long GetColumnIndex (string javaFieldName)
		{
			IntPtr native_javaFieldName = JNIEnv.NewString (javaFieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_javaFieldName);
				// Virtual call returning a Java long, so a Java override of getColumnIndex is
				// honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getColumnIndex.(Ljava/lang/String;)J", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_javaFieldName);
			}
		}

		/// <summary>
		/// Supplies the cached delegate for Java calls to getInternalFieldName.
		/// </summary>
		static Delegate GetGetInternalFieldName_Ljava_lang_String_Handler ()
		{
			if (cb_getInternalFieldName_Ljava_lang_String_ == null)
				cb_getInternalFieldName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInternalFieldName_Ljava_lang_String_);
			return cb_getInternalFieldName_Ljava_lang_String_;
		}

		static IntPtr n_GetInternalFieldName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_javaFieldName)
		{
			global::IO.Realm.Internal.ColumnInfo __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string javaFieldName = JNIEnv.GetString (native_javaFieldName, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new Java string local reference returned to the caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetInternalFieldName (javaFieldName));
			return __ret;
		}

		/// <summary>
		/// <para>Returns the internal column name of a Java field name. </para>
		/// </summary>
		/// <java-name>
		/// getInternalFieldName
		/// </java-name>
		[global::Android.Runtime.Register ("getInternalFieldName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetInternalFieldName_Ljava_lang_String_Handler")]
		public virtual unsafe string GetInternalFieldName (string javaFieldName)
		{
			IntPtr native_javaFieldName = JNIEnv.NewString (javaFieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_javaFieldName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getInternalFieldName.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString reads the returned Java string and, with TransferLocalRef, releases
				// its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_javaFieldName);
			}
		}

		/// <summary>
		/// Lookup table for io/realm/internal/ColumnInfo that every method call and class handle in
		/// this class goes through; it is bound to the ColumnInfo managed type.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/ColumnInfo", typeof (global::IO.Realm.Internal.ColumnInfo));
		/// <summary>
		/// <para>Holds column details. </para>
		/// </summary>
		/// <java-name>
		/// io/realm/internal/ColumnInfo$ColumnDetails
		/// </java-name>
		[global::Android.Runtime.Register ("io/realm/internal/ColumnInfo$ColumnDetails", DoNotGenerateAcw=true)]
		public sealed class ColumnDetails : global::Java.Lang.Object {
			/// <java-name>
			/// columnIndex
			/// </java-name>
			[global::Android.Runtime.Register ("columnIndex")]
			public long ColumnIndex {
				get {
					// Reads the Java long field columnIndex directly; no Java method runs.
					var value = _members.InstanceFields.GetInt64Value ("columnIndex.J", this);
					return value;
				}
				set {
					try {
						// Writes the Java field directly on the underlying object.
						_members.InstanceFields.SetValue ("columnIndex.J", this, value);
					} finally {
					}
				}
			}

			/// <java-name>
			/// columnType
			/// </java-name>
			[global::Android.Runtime.Register ("columnType")]
			public global::IO.Realm.RealmFieldType ColumnType {
				get {
					// Reads the columnType object field and wraps it as RealmFieldType, taking
					// ownership of the field's local reference.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (_members.InstanceFields.GetObjectValue ("columnType.Lio/realm/RealmFieldType;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The value gets a temporary local reference for the field write, deleted
					// afterwards; the Java field keeps its own reference to the object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("columnType.Lio/realm/RealmFieldType;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <java-name>
			/// linkedClassName
			/// </java-name>
			[global::Android.Runtime.Register ("linkedClassName")]
			public string LinkedClassName {
				get {
					// Reads the linkedClassName string field and releases the local reference once
					// converted.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("linkedClassName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A new Java string is made from value, stored in the field, and its local
					// reference then deleted.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("linkedClassName.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}


			/// <summary>
			/// Same class handle pattern as ColumnInfo, but for the nested Java class
			/// ColumnInfo$ColumnDetails.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal only: managed code can wrap existing Java ColumnDetails objects, and this
			/// is the class's only constructor.
			/// </summary>
			internal ColumnDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Lookup table for the nested Java class, used by the field accessors above.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/ColumnInfo$ColumnDetails", typeof (global::IO.Realm.Internal.ColumnInfo.ColumnDetails));
		}

	}

	/// <summary>
	/// Registered under the same Java class name as ColumnInfo, so a ColumnInfo coming from Java
	/// can get a concrete managed wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("io/realm/internal/ColumnInfo", DoNotGenerateAcw=true)]
	internal class ColumnInfoInvoker : ColumnInfo {

		/// <summary>
		/// Wraps an existing Java ColumnInfo; transfer decides who owns the reference.
		/// </summary>
		public ColumnInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own _members, which names the same Java class but binds to
		/// ColumnInfoInvoker.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>
		/// copy
		/// </java-name>
		[global::Android.Runtime.Register ("copy", "(Z)Lio/realm/internal/ColumnInfo;", "GetCopy_ZHandler")]
		protected override unsafe global::IO.Realm.Internal.ColumnInfo Copy (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeAbstractObjectMethod dispatches to the Java class that implements
				// copy(boolean); GetObject then takes ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("copy.(Z)Lio/realm/internal/ColumnInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.ColumnInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <java-name>
		/// copy
		/// </java-name>
		[global::Android.Runtime.Register ("copy", "(Lio/realm/internal/ColumnInfo;Lio/realm/internal/ColumnInfo;)V", "GetCopy_Lio_realm_internal_ColumnInfo_Lio_realm_internal_ColumnInfo_Handler")]
		protected override unsafe void Copy (global::IO.Realm.Internal.ColumnInfo p0, global::IO.Realm.Internal.ColumnInfo p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is cast to Java.Lang.Object before the null test; a null argument
				// is sent as a null Java reference.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("copy.(Lio/realm/internal/ColumnInfo;Lio/realm/internal/ColumnInfo;)V", this, __args);
			} finally {
				// Both arguments stay reachable until Java returns, so their handles stay valid
				// during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Invoker lookup table: same Java class name, bound to ColumnInfoInvoker instead of
		/// ColumnInfo.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/ColumnInfo", typeof (global::IO.Realm.Internal.ColumnInfoInvoker));
	}
}
