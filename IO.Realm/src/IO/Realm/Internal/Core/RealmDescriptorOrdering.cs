/*
 * Wraps a Java-side ordering object that collects distinct, sort and include descriptors and a row
 * limit, so managed code can call it through JNI. The public constructor creates the Java object.
 * Each member forwards to the Java method named by its JNI signature string through the static
 * `_members` table, which every instance shares. Each `Get…Handler` / `n_…` pair is the reverse
 * path: Java can call into a managed subclass's override by resolving the managed peer from its
 * handle and invoking the virtual member. The `Append…` calls take descriptors built by the static
 * factories of `QueryDescriptor` and `IncludeDescriptor`.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Realm.Internal.Fields;

namespace IO.Realm.Internal.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal.core']/class[@name='DescriptorOrdering']"
	[global::Android.Runtime.Register("io/realm/internal/core/DescriptorOrdering", DoNotGenerateAcw=true)]
	public class DescriptorOrdering : global::Java.Lang.Object, global::IO.Realm.Internal.INativeObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Returns the JNI class handle resolved by `_members`, the same value `ThresholdClass`
		/// gives, for internal code that needs the raw Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base class this type's own `_members` makes inherited `Java.Lang.Object`
		/// plumbing look up methods on the Java class this binding targets rather than on
		/// java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` name the Java class and managed type this binding
		/// was generated for, so the runtime can tell this exact type apart from managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one; `transfer` decides whether
		/// this peer takes over the handle, as with the `TransferLocalRef` results returned by the
		/// factories.
		/// </summary>
		protected DescriptorOrdering (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal.core']/class[@name='DescriptorOrdering']/constructor[@name='DescriptorOrdering' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DescriptorOrdering () : base (((global::System.IntPtr) 0), global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when a subclass constructor or the runtime has bound a
			// Java object, and creating a second Java instance here would orphan it.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Creation takes three ordered steps: `StartCreateInstance` allocates the Java
				// object, passing `GetType()` so a managed subclass gets its own Java class.
				// `SetHandle` then adopts the local reference. `FinishCreateInstance` runs the
				// no-argument Java constructor only after the peer is bound.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate, null until Java first needs to register `isEmpty` for a
		/// managed subclass, then reused for every later registration.
		/// </summary>
		static Delegate cb_isEmpty;
#pragma warning disable 0169
		/// <summary>
		/// Found through the third `Register` argument on `IsEmpty`, and creates the wrapper
		/// delegate once.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Java-to-managed entry: looks up the existing managed peer without taking ownership of
		/// the handle, then reads the virtual property so a subclass override runs.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Realm.Internal.Core.DescriptorOrdering __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.DescriptorOrdering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object `isEmpty()`. The answer comes entirely from Java state built up by
		/// the `Append…` and `SetLimit` calls.
		/// </summary>
		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='DescriptorOrdering']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				try {
					bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEmpty.()Z", this, null);
					return __result;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy callback caching as `cb_isEmpty`, for `getNativeFinalizerPtr`.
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
			global::IO.Realm.Internal.Core.DescriptorOrdering __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.DescriptorOrdering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeFinalizerPtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java `long` from `getNativeFinalizerPtr()` unchanged. No conversion or
		/// validation happens here.
		/// </summary>
		public virtual unsafe long NativeFinalizerPtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='DescriptorOrdering']/method[@name='getNativeFinalizerPtr' and count(parameter)=0]"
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
		/// Same lazy callback caching, for `getNativePtr`.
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
			global::IO.Realm.Internal.Core.DescriptorOrdering __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.DescriptorOrdering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java `long` from `getNativePtr()` as is, so it can be compared with
		/// `InterfaceConsts.Nullptr`.
		/// </summary>
		public virtual unsafe long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='DescriptorOrdering']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				try {
					long __result = _members.InstanceMethods.InvokeVirtualInt64Method ("getNativePtr.()J", this, null);
					return __result;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for `appendDistinct`, which Java uses when a managed subclass overrides
		/// `AppendDistinct`.
		/// </summary>
		static Delegate cb_appendDistinct_Lio_realm_internal_core_QueryDescriptor_;
#pragma warning disable 0169
		static Delegate GetAppendDistinct_Lio_realm_internal_core_QueryDescriptor_Handler ()
		{
			if (cb_appendDistinct_Lio_realm_internal_core_QueryDescriptor_ == null)
				cb_appendDistinct_Lio_realm_internal_core_QueryDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AppendDistinct_Lio_realm_internal_core_QueryDescriptor_);
			return cb_appendDistinct_Lio_realm_internal_core_QueryDescriptor_;
		}

		static void n_AppendDistinct_Lio_realm_internal_core_QueryDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::IO.Realm.Internal.Core.DescriptorOrdering __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.DescriptorOrdering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The descriptor argument is also resolved without ownership transfer, because the
			// Java caller still owns that reference.
			global::IO.Realm.Internal.Core.QueryDescriptor descriptor = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.QueryDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			__this.AppendDistinct (descriptor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='DescriptorOrdering']/method[@name='appendDistinct' and count(parameter)=1 and parameter[1][@type='io.realm.internal.core.QueryDescriptor']]"
		[Register ("appendDistinct", "(Lio/realm/internal/core/QueryDescriptor;)V", "GetAppendDistinct_Lio_realm_internal_core_QueryDescriptor_Handler")]
		public virtual unsafe void AppendDistinct (global::IO.Realm.Internal.Core.QueryDescriptor descriptor)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null descriptor is sent as a zero handle, so the Java method receives null. No
				// check is done on this side.
				__args [0] = new JniArgumentValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendDistinct.(Lio/realm/internal/core/QueryDescriptor;)V", this, __args);
			} finally {
				// Keeps the managed descriptor reachable until the JNI call has returned, so its
				// Java handle cannot be released while Java is still using it.
				GC.KeepAlive (descriptor);
			}
		}

		/// <summary>
		/// Callback cache for `appendIncludes`.
		/// </summary>
		static Delegate cb_appendIncludes_Lio_realm_internal_core_IncludeDescriptor_;
#pragma warning disable 0169
		static Delegate GetAppendIncludes_Lio_realm_internal_core_IncludeDescriptor_Handler ()
		{
			if (cb_appendIncludes_Lio_realm_internal_core_IncludeDescriptor_ == null)
				cb_appendIncludes_Lio_realm_internal_core_IncludeDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AppendIncludes_Lio_realm_internal_core_IncludeDescriptor_);
			return cb_appendIncludes_Lio_realm_internal_core_IncludeDescriptor_;
		}

		static void n_AppendIncludes_Lio_realm_internal_core_IncludeDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::IO.Realm.Internal.Core.DescriptorOrdering __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.DescriptorOrdering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.Core.IncludeDescriptor descriptor = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.IncludeDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			__this.AppendIncludes (descriptor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='DescriptorOrdering']/method[@name='appendIncludes' and count(parameter)=1 and parameter[1][@type='io.realm.internal.core.IncludeDescriptor']]"
		[Register ("appendIncludes", "(Lio/realm/internal/core/IncludeDescriptor;)V", "GetAppendIncludes_Lio_realm_internal_core_IncludeDescriptor_Handler")]
		public virtual unsafe void AppendIncludes (global::IO.Realm.Internal.Core.IncludeDescriptor descriptor)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument marshalling as `AppendDistinct`, but for an include descriptor,
				// typically one from `IncludeDescriptor.CreateInstance`.
				__args [0] = new JniArgumentValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendIncludes.(Lio/realm/internal/core/IncludeDescriptor;)V", this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

		/// <summary>
		/// Callback cache for `appendSort`.
		/// </summary>
		static Delegate cb_appendSort_Lio_realm_internal_core_QueryDescriptor_;
#pragma warning disable 0169
		static Delegate GetAppendSort_Lio_realm_internal_core_QueryDescriptor_Handler ()
		{
			if (cb_appendSort_Lio_realm_internal_core_QueryDescriptor_ == null)
				cb_appendSort_Lio_realm_internal_core_QueryDescriptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AppendSort_Lio_realm_internal_core_QueryDescriptor_);
			return cb_appendSort_Lio_realm_internal_core_QueryDescriptor_;
		}

		static void n_AppendSort_Lio_realm_internal_core_QueryDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::IO.Realm.Internal.Core.DescriptorOrdering __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.DescriptorOrdering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Realm.Internal.Core.QueryDescriptor descriptor = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.QueryDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			__this.AppendSort (descriptor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='DescriptorOrdering']/method[@name='appendSort' and count(parameter)=1 and parameter[1][@type='io.realm.internal.core.QueryDescriptor']]"
		[Register ("appendSort", "(Lio/realm/internal/core/QueryDescriptor;)V", "GetAppendSort_Lio_realm_internal_core_QueryDescriptor_Handler")]
		public virtual unsafe void AppendSort (global::IO.Realm.Internal.Core.QueryDescriptor descriptor)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Takes a `QueryDescriptor` such as one from `GetInstanceForSort`. The code does
				// not check that it was built for sorting rather than distinct.
				__args [0] = new JniArgumentValue (descriptor == null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendSort.(Lio/realm/internal/core/QueryDescriptor;)V", this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

		/// <summary>
		/// Callback cache for `setLimit`.
		/// </summary>
		static Delegate cb_setLimit_J;
#pragma warning disable 0169
		static Delegate GetSetLimit_JHandler ()
		{
			if (cb_setLimit_J == null)
				cb_setLimit_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLimit_J);
			return cb_setLimit_J;
		}

		static void n_SetLimit_J (IntPtr jnienv, IntPtr native__this, long limit)
		{
			global::IO.Realm.Internal.Core.DescriptorOrdering __this = global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.Core.DescriptorOrdering> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLimit (limit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal.core']/class[@name='DescriptorOrdering']/method[@name='setLimit' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setLimit", "(J)V", "GetSetLimit_JHandler")]
		public virtual unsafe void SetLimit (long limit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The limit is passed as a Java `long` (`J`) without any range check. Values such
				// as 0 or negative numbers go to Java unchanged.
				__args [0] = new JniArgumentValue (limit);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLimit.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// One static table per class, keyed by the Java class name and this managed type. Every
		/// `"name.signature"` string above is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/core/DescriptorOrdering", typeof (DescriptorOrdering));

		/// <summary>
		/// Mirrors the Java `NULLPTR` constant as the compile-time value `0L`.
		/// </summary>
		public static class InterfaceConsts {
			[Register ("NULLPTR")]
			public const long Nullptr = (long) (0L);
		}
	}
}
