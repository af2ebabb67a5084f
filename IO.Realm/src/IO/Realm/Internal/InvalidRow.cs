/*
 * Exposes the Java enum io.realm.internal.InvalidRow to .NET as a sealed Java.Lang.Enum peer that
 * implements IRow. Each wrapped instance method and getter packs its arguments into a
 * stack-allocated JniArgumentValue array, makes a virtual call through _members.InstanceMethods
 * with a "name.signature" key, and converts the JNI result back. Primitives come back directly,
 * strings through JNIEnv.GetString, arrays through JNIEnv.GetArray and other objects through
 * GetObject, which takes over the returned local reference. Java strings and arrays built for
 * arguments are released in finally blocks, and managed argument wrappers are kept alive with
 * GC.KeepAlive until the call returns. Instance, ValueOf and Values reach the enum constants
 * through static field and method calls instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']"
	[global::Android.Runtime.RegisterAttribute ("io/realm/internal/InvalidRow", DoNotGenerateAcw=true)]
	public sealed class InvalidRow : global::Java.Lang.Enum, IRow {
		/// <summary>
		/// Describes the Java enum class once for all members; every instance and static call below
		/// resolves its Java method through it by key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/InvalidRow", typeof (InvalidRow));

		[global::Android.Runtime.RegisterAttribute ("INSTANCE")]
		public static IO.Realm.Internal.InvalidRow Instance {
			// Reads the static INSTANCE field on every access instead of caching it; GetObject
			// wraps the returned local reference as an InvalidRow and takes ownership of it.
			get { return global::Java.Lang.Object.GetObject<IO.Realm.Internal.InvalidRow> (_members.StaticFields.GetObjectValue ("INSTANCE.Lio/realm/internal/InvalidRow;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Class handle from the shared peer members, visible to other code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java enum constant; internal, so only this assembly can bind a raw
		/// reference, while callers obtain constants through Instance, ValueOf or Values.
		/// </summary>
		internal InvalidRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='checkIfAttached' and count(parameter)=0]"
		[Register ("checkIfAttached", "()V", "")]
		public unsafe void CheckIfAttached ()
		{
			try {
				// A null argument pointer makes this a no-argument call, and the ()V signature
				// means nothing comes back.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("checkIfAttached.()V", this, null);
			} finally {
			}
		}

		public unsafe long ColumnCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getColumnCount' and count(parameter)=0]"
			[Register ("getColumnCount", "()J", "")]
			get {
				// The key joins the Java getter name and its signature; ()J is a no-argument
				// method whose Java long result is returned as an Int64 unchanged.
				const string __id = "getColumnCount.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe long Index {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getIndex' and count(parameter)=0]"
			[Register ("getIndex", "()J", "")]
			get {
				// Same shape as ColumnCount: no arguments, a Java long result.
				const string __id = "getIndex.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsAttached {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='isAttached' and count(parameter)=0]"
			[Register ("isAttached", "()Z", "")]
			get {
				// ()Z returns a Java boolean, delivered directly as a bool.
				const string __id = "isAttached.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::IO.Realm.Internal.Table Table {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getTable' and count(parameter)=0]"
			[Register ("getTable", "()Lio/realm/internal/Table;", "")]
			get {
				const string __id = "getTable.()Lio/realm/internal/Table;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned object reference is wrapped as a Table peer, and
					// TransferLocalRef gives that wrapper ownership of the local reference so
					// nothing is left behind in the JNI frame.
					return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getBinaryByteArray' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getBinaryByteArray", "(J)[B", "")]
		public unsafe byte[] GetBinaryByteArray (long columnIndex)
		{
			const string __id = "getBinaryByteArray.(J)[B";
			try {
				// A single stack slot carries the column index as a Java long; the array lives
				// only for the duration of this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java byte[] is turned into a managed byte array, and
				// TransferLocalRef releases the Java-side local reference afterwards.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getBoolean' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getBoolean", "(J)Z", "")]
		public unsafe bool GetBoolean (long columnIndex)
		{
			const string __id = "getBoolean.(J)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// (J)Z takes a column index and returns a Java boolean, passed through as it is.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getColumnIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getColumnIndex", "(Ljava/lang/String;)J", "")]
		public unsafe long GetColumnIndex (string columnName)
		{
			// The name is turned into a Java string before the try, so the finally block can
			// delete that local reference once the call has finished or failed.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			const string __id = "getColumnIndex.(Ljava/lang/String;)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				// The Java long index matched to the name is returned without any change.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getColumnName' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getColumnName", "(J)Ljava/lang/String;", "")]
		public unsafe string GetColumnName (long columnIndex)
		{
			const string __id = "getColumnName.(J)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// JNIEnv.GetString copies the returned Java string into a .NET string and, under
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getColumnType' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getColumnType", "(J)Lio/realm/RealmFieldType;", "")]
		public unsafe global::IO.Realm.RealmFieldType GetColumnType (long columnIndex)
		{
			const string __id = "getColumnType.(J)Lio/realm/RealmFieldType;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned enum constant is wrapped as a RealmFieldType peer with ownership of
				// its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.RealmFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getDate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getDate", "(J)Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date GetDate (long columnIndex)
		{
			const string __id = "getDate.(J)Ljava/util/Date;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result stays a Java.Util.Date peer; it is not turned into a .NET DateTime.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getDouble' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getDouble", "(J)D", "")]
		public unsafe double GetDouble (long columnIndex)
		{
			const string __id = "getDouble.(J)D";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// (J)D returns a Java double, so no conversion is applied.
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getFloat' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getFloat", "(J)F", "")]
		public unsafe float GetFloat (long columnIndex)
		{
			const string __id = "getFloat.(J)F";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// InvokeAbstractSingleMethod matches the F (float) return type named in the
				// signature.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getLink' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getLink", "(J)J", "")]
		public unsafe long GetLink (long columnIndex)
		{
			const string __id = "getLink.(J)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// A link comes back as a Java long, the same shape as GetLong; only the Java
				// method name selects which one runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getLong", "(J)J", "")]
		public unsafe long GetLong (long columnIndex)
		{
			const string __id = "getLong.(J)J";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// Plain integer read: column index in, Java long out.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getModelList' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getModelList", "(J)Lio/realm/internal/OsList;", "")]
		public unsafe global::IO.Realm.Internal.OsList GetModelList (long columnIndex)
		{
			const string __id = "getModelList.(J)Lio/realm/internal/OsList;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java list is wrapped as an OsList peer that takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getString", "(J)Ljava/lang/String;", "")]
		public unsafe string GetString (long columnIndex)
		{
			const string __id = "getString.(J)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Same string conversion as GetColumnName: copied into a .NET string, then the
				// local reference is released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='getValueList' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='io.realm.RealmFieldType']]"
		[Register ("getValueList", "(JLio/realm/RealmFieldType;)Lio/realm/internal/OsList;", "")]
		public unsafe global::IO.Realm.Internal.OsList GetValueList (long columnIndex, global::IO.Realm.RealmFieldType fieldType)
		{
			const string __id = "getValueList.(JLio/realm/RealmFieldType;)Lio/realm/internal/OsList;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// A null fieldType is sent as a Java null; otherwise the wrapper is cast to
				// Java.Lang.Object to reach its handle.
				__args [1] = new JniArgumentValue (fieldType == null ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.OsList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps fieldType reachable until the Java call has finished using its handle.
				global::System.GC.KeepAlive (fieldType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='hasColumn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasColumn", "(Ljava/lang/String;)Z", "")]
		public unsafe bool HasColumn (string fieldName)
		{
			// Same string-argument pattern as GetColumnIndex, with a boolean result in place of an
			// index.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			const string __id = "hasColumn.(Ljava/lang/String;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='isNull' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isNull", "(J)Z", "")]
		public unsafe bool IsNull (long columnIndex)
		{
			const string __id = "isNull.(J)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// (J)Z: column index in, Java boolean out.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='isNullLink' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isNullLink", "(J)Z", "")]
		public unsafe bool IsNullLink (long columnIndex)
		{
			const string __id = "isNullLink.(J)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// Same shape as IsNull, calling the Java isNullLink method instead.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='nullifyLink' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("nullifyLink", "(J)V", "")]
		public unsafe void NullifyLink (long columnIndex)
		{
			const string __id = "nullifyLink.(J)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// Void call whose only argument is the column index.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='setBinaryByteArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='byte[]']]"
		[Register ("setBinaryByteArray", "(J[B)V", "")]
		public unsafe void SetBinaryByteArray (long columnIndex, byte[] data)
		{
			// NewArray copies data into a fresh Java byte array before the call, since Java cannot
			// read the managed array directly.
			IntPtr native_data = JNIEnv.NewArray (data);
			const string __id = "setBinaryByteArray.(J[B)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					// After the call the Java array is copied back into data, so any change made
					// on the Java side shows in the caller's array; then its local reference is
					// deleted. When data is null neither step runs.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back has finished.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='setBoolean' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("setBoolean", "(JZ)V", "")]
		public unsafe void SetBoolean (long columnIndex, bool value)
		{
			const string __id = "setBoolean.(JZ)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// The bool travels as a Java boolean to match the Z in (JZ)V.
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='setDate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Date']]"
		[Register ("setDate", "(JLjava/util/Date;)V", "")]
		public unsafe void SetDate (long columnIndex, global::Java.Util.Date date)
		{
			const string __id = "setDate.(JLjava/util/Date;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// A null date becomes a Java null; otherwise the wrapper's handle is passed, and
				// the wrapper is kept alive in finally until the call returns.
				__args [1] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (date);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='setDouble' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='double']]"
		[Register ("setDouble", "(JD)V", "")]
		public unsafe void SetDouble (long columnIndex, double value)
		{
			const string __id = "setDouble.(JD)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// The value travels as a Java double, matching the D in (JD)V.
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='setFloat' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("setFloat", "(JF)V", "")]
		public unsafe void SetFloat (long columnIndex, float value)
		{
			const string __id = "setFloat.(JF)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				// The value travels as a Java float, matching the F in (JF)V.
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='setLink' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setLink", "(JJ)V", "")]
		public unsafe void SetLink (long columnIndex, long value)
		{
			const string __id = "setLink.(JJ)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				// Column index and link value both travel as Java longs; setLink and setLong share
				// the (JJ)V shape, so only the method name decides which Java method runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='setLong' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setLong", "(JJ)V", "")]
		public unsafe void SetLong (long columnIndex, long value)
		{
			const string __id = "setLong.(JJ)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (value);
				// Column index and value are both Java longs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='setNull' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setNull", "(J)V", "")]
		public unsafe void SetNull (long columnIndex)
		{
			const string __id = "setNull.(J)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// Only the column index is sent; nothing is returned.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='setString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("setString", "(JLjava/lang/String;)V", "")]
		public unsafe void SetString (long columnIndex, string value)
		{
			// The value becomes a Java string local reference that the finally block deletes once
			// the call has returned or thrown.
			IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "setString.(JLjava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (columnIndex);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/realm/internal/InvalidRow;", "")]
		public static unsafe global::IO.Realm.Internal.InvalidRow ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lio/realm/internal/InvalidRow;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A static call on the enum class, so no instance is passed; the Java string name
				// picks the constant to return.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.InvalidRow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string built for the name, whether or not the lookup threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='InvalidRow']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/realm/internal/InvalidRow;", "")]
		public static unsafe IO.Realm.Internal.InvalidRow[] Values ()
		{
			const string __id = "values.()[Lio/realm/internal/InvalidRow;";
			try {
				// values() returns a Java array of the constants; JNIEnv.GetArray builds a managed
				// InvalidRow[] from it, wrapping each element, and TransferLocalRef releases the
				// array's local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (IO.Realm.Internal.InvalidRow[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (IO.Realm.Internal.InvalidRow));
			} finally {
			}
		}

	}
}
