/*
 * Wraps the Java class io.realm.ProxyState so managed code can create instances and call its
 * methods through JNI. Each member turns its arguments into JNI values and invokes the Java method
 * named by an id string, looked up through the static member table shared by all instances. The
 * constructors build the Java object only when no handle is bound yet. Reference arguments are
 * kept reachable with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm
{
	[Register ("io/realm/ProxyState", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "E extends io.realm.RealmModel" })]
	public sealed class ProxyState : Java.Lang.Object, IO.Realm.Internal.PendingRow.IFrontEnd
	{
		// Per-type table that resolves constructors and methods by their "name.signature" ids
		// against the Java class, created once and reused by every instance.
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/ProxyState", typeof (ProxyState));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference instead of creating a new object; transfer decides
		// whether this wrapper takes over that reference.
		internal ProxyState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ProxyState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this instance, so creating
			// another would leave an extra Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The new local reference is handed to this wrapper with TransferLocalRef, and
			// FinishCreateInstance runs only after the handle is set.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Lio/realm/RealmModel;)V", "")]
		public unsafe ProxyState (Java.Lang.Object model) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lio/realm/RealmModel;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The local reference is deleted in the finally block, so it is released whether
			// creation succeeds or throws.
			IntPtr native_model = JNIEnv.ToLocalJniHandle (model);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_model);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_model);
				// Keeps model from being collected while its handle is still being used by the
				// Java constructor.
				GC.KeepAlive (model);
			}
		}

		public unsafe bool IsLoaded {
			[Register ("isLoaded", "()Z", "")]
			get {
				const string __id = "isLoaded.()Z";
				// The id is the Java method name, a dot, and its JNI signature; "()Z" means no
				// arguments and a boolean result.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsUnderConstruction {
			[Register ("isUnderConstruction", "()Z", "")]
			get {
				const string __id = "isUnderConstruction.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		[Register ("addChangeListener", "(Lio/realm/RealmObjectChangeListener;)V", "")]
		public unsafe void AddChangeListener (IRealmObjectChangeListener listener)
		{
			const string __id = "addChangeListener.(Lio/realm/RealmObjectChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as IntPtr.Zero, which Java sees as null; otherwise the
				// cast to Java.Lang.Object throws InvalidCastException for an implementation not
				// derived from it.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		[Register ("checkValidObject", "(Lio/realm/RealmModel;)V", "")]
		public unsafe void CheckValidObject (IRealmModel value)
		{
			const string __id = "checkValidObject.(Lio/realm/RealmModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero marshalling as the listener methods, applied to the model
				// being checked.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		[Register ("load", "()V", "")]
		public unsafe void Load ()
		{
			const string __id = "load.()V";
			// Methods without arguments pass a null argument array instead of allocating an empty
			// one.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onQueryFinished", "(Lio/realm/internal/Row;)V", "")]
		public unsafe void OnQueryFinished (IO.Realm.Internal.IRow row)
		{
			const string __id = "onQueryFinished.(Lio/realm/internal/Row;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The row is passed by its Java handle; GC.KeepAlive below keeps it alive until
				// the call finishes.
				__args [0] = new JniArgumentValue (row == null ? IntPtr.Zero : ((Java.Lang.Object) row).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (row);
			}
		}

		[Register ("removeAllChangeListeners", "()V", "")]
		public unsafe void RemoveAllChangeListeners ()
		{
			const string __id = "removeAllChangeListeners.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("removeChangeListener", "(Lio/realm/RealmObjectChangeListener;)V", "")]
		public unsafe void RemoveChangeListener (IRealmObjectChangeListener listener)
		{
			const string __id = "removeChangeListener.(Lio/realm/RealmObjectChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		[Register ("setConstructionFinished", "()V", "")]
		public unsafe void SetConstructionFinished ()
		{
			const string __id = "setConstructionFinished.()V";
			// Like the other calls here, this forwards straight to the Java method and keeps no
			// managed state.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
