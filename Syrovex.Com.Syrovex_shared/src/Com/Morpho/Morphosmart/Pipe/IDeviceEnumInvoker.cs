/*
 * Lets managed code call the enumerate method of a Java object that implements
 * com/morpho/morphosmart/pipe/IDeviceEnum through JNI, and routes calls made from Java back to a
 * managed implementation. The constructor checks that the handle is an instance of that interface,
 * then keeps a global reference to the object's runtime class. Enumerate uses that class to look
 * up its method ID on first use, and Dispose releases it. In the other direction,
 * n_Enumerate_Ljava_util_ArrayList_ finds the managed peer, wraps the Java list as IList<string?>
 * and forwards the call to that peer's Enumerate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Morpho.Morphosmart.Pipe;
using Java.Interop;

namespace Com.Morpho.Morphosmart.Pipe
{
	[Register ("com/morpho/morphosmart/pipe/IDeviceEnum", DoNotGenerateAcw=true)]
	internal class IDeviceEnumInvoker : Java.Lang.Object, IDeviceEnum
	{
		/// <summary>
		/// Shared by all instances; java_class_ref reads the interface class from it, and Validate
		/// tests handles against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/morpho/morphosmart/pipe/IDeviceEnum", typeof (IDeviceEnumInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		public static IDeviceEnum? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDeviceEnum> (handle, transfer);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException, naming its actual class, before the base object is built
			// around it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.morpho.morphosmart.pipe.IDeviceEnum'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a repeated Dispose skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		public IDeviceEnumInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IDeviceEnumInvoker.Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one kept for later method lookups, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_enumerate_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetEnumerate_Ljava_util_ArrayList_Handler ()
		{
			// The delegate is built on the first request and cached in the static field, so later
			// requests reuse it.
			if (cb_enumerate_Ljava_util_ArrayList_ is null)
				cb_enumerate_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Enumerate_Ljava_util_ArrayList_);
			return cb_enumerate_Ljava_util_ArrayList_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		static int n_Enumerate_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles use DoNotTransfer, so the references stay owned by the Java caller; the
			// peer's int result goes back to Java unchanged.
			IDeviceEnum __this = global::Java.Lang.Object.GetObject<IDeviceEnum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string?>? p0 = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Enumerate (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_enumerate_Ljava_util_ArrayList_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "_members.JniPeerType is annotated with PreserveAttribute")]
		public unsafe int Enumerate (global::System.Collections.Generic.IList<string?>? p0)
		{
			// The method ID is looked up once per instance against the runtime class; the JNI
			// signature takes a java.util.ArrayList and returns an int.
			if (id_enumerate_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_enumerate_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "enumerate", "(Ljava/util/ArrayList;)I");
			// p0 becomes a local JNI reference that the Java method needs during the call, so it
			// is deleted only after CallIntMethod returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __rm = JNIEnv.CallIntMethod (Handle, id_enumerate_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}

}
