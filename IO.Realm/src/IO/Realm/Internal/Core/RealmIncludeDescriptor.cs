/*
 * Binds a Java descriptor that names a path to include along with query results. Instances come
 * only from the static `CreateInstance` factory, or from wrapping an existing Java reference, and
 * are then passed to `DescriptorOrdering.AppendIncludes`. `CreateInstance` converts the path to a
 * Java string, calls the Java static factory and wraps the returned local reference. It always
 * releases its temporary reference and keeps the arguments alive until Java returns. The two
 * pointer properties read Java `long` values through the shared `_members` table.
 */
using System;
using IO.Realm.Internal;
using IO.Realm.Internal.Fields;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal.core']/class[@name='IncludeDescriptor']"
	[global::Android.Runtime.Register("io/realm/internal/core/IncludeDescriptor", DoNotGenerateAcw=true)]
	public class IncludeDescriptor : global::Java.Lang.Object, global::IO.Realm.Internal.INativeObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The raw JNI class handle, equal to what `ThresholdClass` returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared JNI lookup table for this Java class, which every member below uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/core/IncludeDescriptor", typeof (IncludeDescriptor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These tell the runtime which Java class and managed type the binding was generated for.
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
		protected IncludeDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Lazy callback cache so Java can reach a managed override of `NativeFinalizerPtr`.
		/// </summary>
		static Delegate cb_getNativeFinalizerPtr;
#pragma warning disable 0169
		static Delegate GetGetNativeFinalizerPtrHandler ()
		{
			if (cb_getNativeFinalizerPtr == null)
				cb_getNativeFinalizerPtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeFinalizerPtr);
			return cb_getNativeFinalizerPtr;
		}

		static long n_GetNativeFinalizerPtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Core.IncludeDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.IncludeDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's `getNativeFinalizerPtr()` value unchanged.
		/// </summary>
		public virtual unsafe long NativeFinalizerPtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='IncludeDescriptor']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
			[Register ("getNativeFinalizerPtr", "()J", "GetGetNativeFinalizerPtrHandler")]
			get {
				try {
					long __result = _members.InstanceMethods.InvokeVirtualInt64Method ("getNativeFinalizerPtr.()J", this, null);
					return __result;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy callback cache for `getNativePtr`.
		/// </summary>
		static Delegate cb_getNativePtr;
#pragma warning disable 0169
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Core.IncludeDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.IncludeDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java's `getNativePtr()` value unchanged. The `InterfaceConsts` constant gives
		/// the null value to compare against.
		/// </summary>
		public virtual unsafe long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='IncludeDescriptor']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				try {
					long __result = _members.InstanceMethods.InvokeVirtualInt64Method ("getNativePtr.()J", this, null);
					return __result;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='IncludeDescriptor']/method[@name='createInstance' and count(parameter)=3 and parameter[1][@type='io.realm.internal.fields.FieldDescriptor.SchemaProxy'] and parameter[2][@type='io.realm.internal.Table'] and parameter[3][@type='java.lang.String']]"
		[Register ("createInstance", "(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;)Lio/realm/internal/core/IncludeDescriptor;", "")]
		public static unsafe global::IO.Realm.Internal.Core.IncludeDescriptor CreateInstance (global::IO.Realm.Internal.Fields.FieldDescriptor.ISchemaProxy schemaConnector, global::IO.Realm.Internal.Table table, string includePath)
		{
			// Creates a JNI local reference holding a copy of the path string. The `finally` block
			// deletes it whether or not the Java call throws.
			IntPtr native_includePath = JNIEnv.NewString (includePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments become zero handles, which Java sees as null. Any validation of
				// the schema proxy, table or path happens on the Java side.
				__args [0] = new JniArgumentValue (schemaConnector == null ? IntPtr.Zero : ((global::Java.Lang.Object) schemaConnector).Handle);
				__args [1] = new JniArgumentValue (table == null ? IntPtr.Zero : ((global::Java.Lang.Object) table).Handle);
				__args [2] = new JniArgumentValue (native_includePath);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("createInstance.(Lio/realm/internal/fields/FieldDescriptor$SchemaProxy;Lio/realm/internal/Table;Ljava/lang/String;)Lio/realm/internal/core/IncludeDescriptor;", __args);
				// Takes ownership of the returned local reference, so the wrapper owns it from
				// here on.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.IncludeDescriptor> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_includePath);
				// The schema proxy and table must stay reachable until the static call completes,
				// since only their raw handles were passed.
				GC.KeepAlive (schemaConnector);
				GC.KeepAlive (table);
			}
		}

		/// <summary>
		/// Mirrors the Java `NULLPTR` constant as `0L`.
		/// </summary>
		public static class InterfaceConsts {
			[Register ("NULLPTR")]
			public const long Nullptr = (long) (0L);
		}
	}
}
