/*
 * Binds a Java descriptor that lists the columns, and for sorting the directions, used by distinct
 * or sort operations on a table. Static factories build instances from one or several field
 * description strings, or from raw column indices. Each factory marshals its arguments into Java
 * strings or arrays and calls the Java static method. It wraps the returned local reference, then
 * releases its temporaries and keeps the arguments alive. Instance getters copy the Java arrays of
 * ascending flags and column indices into new managed arrays. Two static properties expose the
 * Java sets of field types allowed for distinct and for sort. Results feed
 * `DescriptorOrdering.AppendDistinct` and `AppendSort`.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Realm.Internal;
using IO.Realm.Internal.Fields;

namespace IO.Realm.Internal.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']"
	[global::Android.Runtime.Register("io/realm/internal/core/QueryDescriptor", DoNotGenerateAcw=true)]
	public class QueryDescriptor : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw JNI class handle for this Java class, resolved through `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// It is declared before the static properties that use it, and every member resolves Java
		/// fields and methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/core/QueryDescriptor", typeof (QueryDescriptor));

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']/field[@name='DISTINCT_VALID_FIELD_TYPES']"
		[Register ("DISTINCT_VALID_FIELD_TYPES")]
		public static global::System.Collections.ICollection DistinctValidFieldTypes {
			// Reads the Java static field on each access and wraps the returned set with
			// `TransferLocalRef`, so each call gets a fresh wrapper over the same Java set.
			get {
				return global::Android.Runtime.JavaSet.FromJniHandle (_members.StaticFields.GetObjectValue ("DISTINCT_VALID_FIELD_TYPES.Ljava/util/Set;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']/field[@name='SORT_VALID_FIELD_TYPES']"
		[Register ("SORT_VALID_FIELD_TYPES")]
		public static global::System.Collections.ICollection SortValidFieldTypes {
			// Same as `DistinctValidFieldTypes`, but for the set of types allowed in sorting.
			get {
				return global::Android.Runtime.JavaSet.FromJniHandle (_members.StaticFields.GetObjectValue ("SORT_VALID_FIELD_TYPES.Ljava/util/Set;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives the base class this type's lookup table, so inherited plumbing targets the Java
		/// `QueryDescriptor` class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These identify the Java class and managed type this binding covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor might be inaccurate. It gets generated in order for
		// the C# generator to go over the Java class hierarchy up until an accurate
		// default constructor overload is found
		protected QueryDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Lazy callback cache so Java can reach a managed override of `GetAscendings`.
		/// </summary>
		static Delegate cb_getAscendings;
#pragma warning disable 0169
		static Delegate GetGetAscendingsHandler ()
		{
			if (cb_getAscendings == null)
				cb_getAscendings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAscendings);
			return cb_getAscendings;
		}

		/// <summary>
		/// Converts the override's managed `bool[]` into a new Java boolean array to hand back to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetAscendings (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Core.QueryDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.QueryDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAscendings ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']/method[@name='getAscendings' and count(parameter)=0]"
		[Register ("getAscendings", "()[Z", "GetGetAscendingsHandler")]
		public virtual unsafe bool[] GetAscendings ()
		{
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAscendings.()[Z", this, null);
				// Copies the Java `boolean[]` into a new managed `bool[]`. Later changes to either
				// array are not reflected in the other.
				return (bool[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (bool));
			} finally {
			}
		}

		/// <summary>
		/// Lazy callback cache for `getColumnIndices`.
		/// </summary>
		static Delegate cb_getColumnIndices;
#pragma warning disable 0169
		static Delegate GetGetColumnIndicesHandler ()
		{
			if (cb_getColumnIndices == null)
				cb_getColumnIndices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnIndices);
			return cb_getColumnIndices;
		}

		static IntPtr n_GetColumnIndices (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Core.QueryDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.QueryDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed `long[][]` from the override is turned back into a Java array of
			// `long[]` for the caller.
			return JNIEnv.NewArray (__this.GetColumnIndices ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']/method[@name='getColumnIndices' and count(parameter)=0]"
		[Register ("getColumnIndices", "()[[J", "GetGetColumnIndicesHandler")]
		public virtual unsafe long[][] GetColumnIndices ()
		{
			try {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getColumnIndices.()[[J", this, null);
				// Element type `long[]` makes the copy jagged: each inner Java array becomes its
				// own managed row. A Java `[[1,2],[3]]` gives two rows, of lengths 2 and 1.
				return (long[][]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (long[]));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']/method[@name='getInstanceForDistinct' and count(parameter)=3 and parameter[1][@type='io.realm.internal.fields.FieldDescriptor.SchemaProxy'] and parameter[2][@type='io.realm.internal.Table'] and parameter[3][@type='java.lang.String']]"
		[Register ("getInstanceForDistinct", "(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;)Lio/realm/internal/core/QueryDescriptor;", "")]
		public static unsafe global::IO.Realm.Internal.Core.QueryDescriptor GetInstanceForDistinct (global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy proxy, global::IO.Realm.Internal.Table table, string fieldDescription)
		{
			// A local reference to a Java copy of the string. It is deleted in `finally` even when
			// the factory throws.
			IntPtr native_fieldDescription = JNIEnv.NewString (fieldDescription);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null proxy or table is passed as a zero handle, so Java receives null and does
				// any checking itself.
				__args [0] = new JniArgumentValue (proxy == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxy).Handle);
				__args [1] = new JniArgumentValue (table == null ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				__args [2] = new JniArgumentValue (native_fieldDescription);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getInstanceForDistinct.(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;)Lio/realm/internal/core/QueryDescriptor;", __args);
				// Adopts the returned local reference as the new wrapper's handle.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.QueryDescriptor> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldDescription);
				GC.KeepAlive (proxy);
				GC.KeepAlive (table);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']/method[@name='getInstanceForDistinct' and count(parameter)=3 and parameter[1][@type='io.realm.internal.fields.FieldDescriptor.SchemaProxy'] and parameter[2][@type='io.realm.internal.Table'] and parameter[3][@type='java.lang.String[]']]"
		[Register ("getInstanceForDistinct", "(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;[Ljava/lang/String;)Lio/realm/internal/core/QueryDescriptor;", "")]
		public static unsafe global::IO.Realm.Internal.Core.QueryDescriptor GetInstanceForDistinct (global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy proxy, global::IO.Realm.Internal.Table table, string[] fieldDescriptions)
		{
			// Builds a Java `String[]` from the managed array, element by element.
			IntPtr native_fieldDescriptions = JNIEnv.NewArray (fieldDescriptions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (proxy == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxy).Handle);
				__args [1] = new JniArgumentValue (table == null ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				__args [2] = new JniArgumentValue (native_fieldDescriptions);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getInstanceForDistinct.(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;[Ljava/lang/String;)Lio/realm/internal/core/QueryDescriptor;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.QueryDescriptor> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, any element Java wrote is copied back into the caller's array
				// before the local reference is freed. This is skipped for a null input array.
				if (fieldDescriptions != null) {
					JNIEnv.CopyArray (native_fieldDescriptions, fieldDescriptions);
					JNIEnv.DeleteLocalRef (native_fieldDescriptions);
				}
				GC.KeepAlive (proxy);
				GC.KeepAlive (table);
				// Keeps the managed array reachable until the copy-back above has finished.
				GC.KeepAlive (fieldDescriptions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']/method[@name='getInstanceForSort' and count(parameter)=4 and parameter[1][@type='io.realm.internal.fields.FieldDescriptor.SchemaProxy'] and parameter[2][@type='io.realm.internal.Table'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.realm.Sort']]"
		[Register ("getInstanceForSort", "(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;Lio/realm/Sort;)Lio/realm/internal/core/QueryDescriptor;", "")]
		public static unsafe global::IO.Realm.Internal.Core.QueryDescriptor GetInstanceForSort (global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy proxy, global::IO.Realm.Internal.Table table, string fieldDescription, global::IO.Realm.Sort sortOrder)
		{
			// Single-field sort: one description string paired with one `Sort` value.
			IntPtr native_fieldDescription = JNIEnv.NewString (fieldDescription);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (proxy == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxy).Handle);
				__args [1] = new JniArgumentValue (table == null ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				__args [2] = new JniArgumentValue (native_fieldDescription);
				// The `Sort` value is a bound Java object, so its handle is passed directly, and
				// null becomes Java null.
				__args [3] = new JniArgumentValue (sortOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getInstanceForSort.(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;Lio/realm/Sort;)Lio/realm/internal/core/QueryDescriptor;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.QueryDescriptor> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldDescription);
				GC.KeepAlive (proxy);
				GC.KeepAlive (table);
				GC.KeepAlive (sortOrder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']/method[@name='getInstanceForSort' and count(parameter)=4 and parameter[1][@type='io.realm.internal.fields.FieldDescriptor.SchemaProxy'] and parameter[2][@type='io.realm.internal.Table'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='io.realm.Sort[]']]"
		[Register ("getInstanceForSort", "(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;[Ljava/lang/String;[Lio/realm/Sort;)Lio/realm/internal/core/QueryDescriptor;", "")]
		public static unsafe global::IO.Realm.Internal.Core.QueryDescriptor GetInstanceForSort (global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy proxy, global::IO.Realm.Internal.Table table, string[] fieldDescriptions, global::IO.Realm.Sort[] sortOrders)
		{
			IntPtr native_fieldDescriptions = JNIEnv.NewArray (fieldDescriptions);
			// Each `Sort` element is converted to its Java object so the Java side gets an
			// `io.realm.Sort[]`. The code does not check that it has the same length as
			// `fieldDescriptions`.
			IntPtr native_sortOrders = JNIEnv.NewArray<global::IO.Realm.Sort> (sortOrders);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (proxy == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxy).Handle);
				__args [1] = new JniArgumentValue (table == null ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				__args [2] = new JniArgumentValue (native_fieldDescriptions);
				__args [3] = new JniArgumentValue (native_sortOrders);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getInstanceForSort.(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;[Ljava/lang/String;[Lio/realm/Sort;)Lio/realm/internal/core/QueryDescriptor;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.QueryDescriptor> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arrays are copied back and freed independently, so a null in one does not
				// affect handling of the other.
				if (fieldDescriptions != null) {
					JNIEnv.CopyArray (native_fieldDescriptions, fieldDescriptions);
					JNIEnv.DeleteLocalRef (native_fieldDescriptions);
				}
				if (sortOrders != null) {
					JNIEnv.CopyArray<global::IO.Realm.Sort> (native_sortOrders, sortOrders);
					JNIEnv.DeleteLocalRef (native_sortOrders);
				}
				GC.KeepAlive (proxy);
				GC.KeepAlive (table);
				GC.KeepAlive (fieldDescriptions);
				// All four arguments stay alive until every copy-back has run.
				GC.KeepAlive (sortOrders);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='QueryDescriptor']/method[@name='getTestInstance' and count(parameter)=2 and parameter[1][@type='io.realm.internal.Table'] and parameter[2][@type='long[]']]"
		[Register ("getTestInstance", "(Lio/realm/internal/Table;[J)Lio/realm/internal/core/QueryDescriptor;", "")]
		public static unsafe global::IO.Realm.Internal.Core.QueryDescriptor GetTestInstance (global::IO.Realm.Internal.Table table, long[] columnIndices)
		{
			// Takes column indices directly as a Java `long[]` instead of field description
			// strings, with no schema proxy involved.
			IntPtr native_columnIndices = JNIEnv.NewArray (columnIndices);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (table == null ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				__args [1] = new JniArgumentValue (native_columnIndices);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getTestInstance.(Lio/realm/internal/Table;[J)Lio/realm/internal/core/QueryDescriptor;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.QueryDescriptor> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies any Java-side changes back into `columnIndices` and frees the local
				// array, only when an array was passed.
				if (columnIndices != null) {
					JNIEnv.CopyArray (native_columnIndices, columnIndices);
					JNIEnv.DeleteLocalRef (native_columnIndices);
				}
				GC.KeepAlive (table);
				GC.KeepAlive (columnIndices);
			}
		}
	}
}
