/*
 * Exposes a Java subclass of OsResults to managed code, together with one static factory.
 * CreateFromQuery passes the handles of its four arguments to the Java static method
 * createFromQuery and wraps the returned Java object as a managed SubscriptionAwareOsResults. All
 * lookups go through this class's own _members table, which is separate from the base class's.
 */
using System;
using Android.Runtime;

namespace IO.Realm.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='SubscriptionAwareOsResults']"
	[global::Android.Runtime.Register ("io/realm/internal/SubscriptionAwareOsResults", DoNotGenerateAcw=true)]
	public partial class SubscriptionAwareOsResults : global::IO.Realm.Internal.OsResults
	{
		/// <summary>
		/// Peer-member table for this Java class. Static method lookups are keyed by
		/// "name.signature" strings, which must match the Java declaration.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/SubscriptionAwareOsResults", typeof (SubscriptionAwareOsResults));

		/// <summary>
		/// Hides OsResults.class_ref so that this class reports its own Java class handle.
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
		/// Only wraps an existing Java reference, such as the one the factory returns. There is no
		/// public constructor, so managed code gets instances through CreateFromQuery.
		/// </summary>
		protected SubscriptionAwareOsResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.realm.internal']/class[@name='SubscriptionAwareOsResults']/method[@name='createFromQuery' and count(parameter)=4 and parameter[1][@type='io.realm.internal.OsSharedRealm'] and parameter[2][@type='io.realm.internal.TableQuery'] and parameter[3][@type='io.realm.internal.core.DescriptorOrdering'] and parameter[4][@type='io.realm.internal.sync.SubscriptionAction']]"
		[global::Android.Runtime.Register ("createFromQuery", "(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/TableQuery;Lio/realm/internal/core/DescriptorOrdering;Lio/realm/internal/sync/SubscriptionAction;)Lio/realm/internal/SubscriptionAwareOsResults;", "")]
		public unsafe static global::IO.Realm.Internal.SubscriptionAwareOsResults CreateFromQuery (global::IO.Realm.Internal.OsSharedRealm sharedRealm, global::IO.Realm.Internal.TableQuery query, global::IO.Realm.Internal.Core.DescriptorOrdering queryDescriptors, global::IO.Realm.Internal.Sync.SubscriptionAction subscriptionInfo)
		{
			try {
				// Four argument slots on the stack, one per parameter, in the order the JNI
				// signature lists them.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Any null argument is sent to Java as a null reference rather than being rejected
				// on the managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((sharedRealm == null) ? IntPtr.Zero : sharedRealm.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((query == null) ? IntPtr.Zero : query.Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((queryDescriptors == null) ? IntPtr.Zero : queryDescriptors.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((subscriptionInfo == null) ? IntPtr.Zero : subscriptionInfo.Handle);
				// A static call: no instance is involved, so only the argument array is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createFromQuery.(Lio/realm/internal/OsSharedRealm;Lio/realm/internal/TableQuery;Lio/realm/internal/core/DescriptorOrdering;Lio/realm/internal/sync/SubscriptionAction;)Lio/realm/internal/SubscriptionAwareOsResults;", __args);
				// Takes ownership of the returned local reference. GetObject wraps the returned
				// Java object as a SubscriptionAwareOsResults peer, and a null result gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Realm.Internal.SubscriptionAwareOsResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles reached Java, so each managed wrapper is kept reachable until
				// the call returns. This stops its Java reference from being released during the
				// call.
				GC.KeepAlive (sharedRealm);
				GC.KeepAlive (query);
				GC.KeepAlive (queryDescriptors);
				GC.KeepAlive (subscriptionInfo);
			}
		}

	}
}
