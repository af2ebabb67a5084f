/*
 * Exposes the Java class io/realm/internal/NativeContext to managed code. A static property reads
 * its dummyContext field, the constructor creates a Java instance, and AddReference forwards an
 * object to the Java addReference method. Every lookup goes through the shared static _members
 * table. When a managed subclass overrides AddReference, Java calls reach it through the cached
 * handler delegate and the n_ callback, which wrap the raw handles first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='NativeContext']"
	[global::Android.Runtime.Register ("io/realm/internal/NativeContext", DoNotGenerateAcw=true)]
	public class NativeContext : global::Java.Lang.Object {

		/// <summary>
		/// Stays null until the runtime first asks the handler for it, then holds that delegate for
		/// reuse.
		/// </summary>
		static Delegate cb_addReference_Lio_realm_internal_NativeObject_;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.realm.internal']/class[@name='NativeContext']/field[@name='dummyContext']"
		[Register ("dummyContext")]
		public static global::IO.Realm.Internal.NativeContext DummyContext {
			get {
				// The field is read again on every access. The returned local reference is handed
				// to the wrapper, and a null field gives a zero handle and so a null result.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.NativeContext>(_members.StaticFields.GetObjectValue ("dummyContext.Lio/realm/internal/NativeContext;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI member table for this class; methods and fields are found by name plus signature
		/// string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/NativeContext", typeof (NativeContext));

		internal static IntPtr class_ref {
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

		protected NativeContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.realm.internal']/class[@name='NativeContext']/constructor[@name='NativeContext' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeContext () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is being
			// attached to it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object and adopts its local reference as this handle before
				// running the no-argument Java constructor, which needs that handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetAddReference_Lio_realm_internal_NativeObject_Handler ()
		{
			if (cb_addReference_Lio_realm_internal_NativeObject_ == null)
				cb_addReference_Lio_realm_internal_NativeObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddReference_Lio_realm_internal_NativeObject_);
			return cb_addReference_Lio_realm_internal_NativeObject_;
		}

		/// <summary>
		/// Runs when Java calls addReference on a managed subclass. Both handles belong to the JNI
		/// caller, so they are wrapped without taking ownership.
		/// </summary>
		static void n_AddReference_Lio_realm_internal_NativeObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_referent)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Realm.Internal.NativeContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var referent = global::Java.Lang.Object.GetObject<IO.Realm.Internal.INativeObject> (native_referent, JniHandleOwnership.DoNotTransfer);
			__this.AddReference (referent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='NativeContext']/method[@name='addReference' and count(parameter)=1 and parameter[1][@type='io.realm.internal.NativeObject']]"
		[Register ("addReference", "(Lio/realm/internal/NativeObject;)V", "GetAddReference_Lio_realm_internal_NativeObject_Handler")]
		public virtual unsafe void AddReference (global::IO.Realm.Internal.INativeObject referent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null referent is passed as a Java null. Otherwise the interface value is cast
				// to Java.Lang.Object to reach its handle, so it must be backed by a Java peer.
				__args [0] = new JniArgumentValue (referent == null ? IntPtr.Zero : ((global::Java.Lang.Object) referent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addReference.(Lio/realm/internal/NativeObject;)V", this, __args);
			} finally {
				// Keeps the referent's wrapper reachable until Java returns, so finalization
				// cannot free a handle Java is still using.
				global::System.GC.KeepAlive (referent);
			}
		}

	}
}
