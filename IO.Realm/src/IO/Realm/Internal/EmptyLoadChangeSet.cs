/*
 * Binds the Java class io.realm.internal.EmptyLoadChangeSet, a subclass of OsCollectionChangeSet,
 * so managed code can create and wrap instances. Both public constructors build the Java object
 * over JNI from a subscription and boolean flags. Member lookups go through one static _members
 * table for that Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal
{
	/// <java-name>
	/// io/realm/internal/EmptyLoadChangeSet
	/// </java-name>
	[global::Android.Runtime.Register ("io/realm/internal/EmptyLoadChangeSet", DoNotGenerateAcw=true)]
	public class EmptyLoadChangeSet : global::IO.Realm.Internal.OsCollectionChangeSet {
		/// <summary>
		/// JNI class handle for the Java EmptyLoadChangeSet class; it hides the base class's
		/// class_ref.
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
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected EmptyLoadChangeSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lio/realm/internal/sync/OsSubscription;Z)V", "")]
		public unsafe EmptyLoadChangeSet (global::IO.Realm.Internal.Sync.OsSubscription subscription, bool isPartialRealm)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound to this peer, so none is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (subscription == null ? IntPtr.Zero : ((global::Java.Lang.Object) subscription).Handle);
				__args [1] = new JniArgumentValue (isPartialRealm);
				// Allocates the Java object for the runtime type, takes ownership of its local
				// reference, then runs the (OsSubscription, boolean) constructor; a null
				// subscription is sent as a null reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/internal/sync/OsSubscription;Z)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/internal/sync/OsSubscription;Z)V", this, __args);
			} finally {
				// Keeps subscription reachable until the Java constructor has finished.
				global::System.GC.KeepAlive (subscription);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lio/realm/internal/sync/OsSubscription;ZZ)V", "")]
		public unsafe EmptyLoadChangeSet (global::IO.Realm.Internal.Sync.OsSubscription subscription, bool firstCallback, bool isPartialRealm)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (subscription == null ? IntPtr.Zero : ((global::Java.Lang.Object) subscription).Handle);
				__args [1] = new JniArgumentValue (firstCallback);
				__args [2] = new JniArgumentValue (isPartialRealm);
				// Same sequence for the three-argument constructor; subscription, firstCallback,
				// then isPartialRealm must match the JNI signature order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/realm/internal/sync/OsSubscription;ZZ)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/realm/internal/sync/OsSubscription;ZZ)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (subscription);
			}
		}

		/// <summary>
		/// Lookup table for the Java EmptyLoadChangeSet class, bound to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/EmptyLoadChangeSet", typeof (global::IO.Realm.Internal.EmptyLoadChangeSet));
	}
}
