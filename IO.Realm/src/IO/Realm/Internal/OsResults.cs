/*
 * Managed peer for the Java class OsResults; every type query, including the hiding class_ref, is
 * answered from the single _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsResults']"
	[global::Android.Runtime.Register ("io/realm/internal/OsResults", DoNotGenerateAcw=true)]
	public partial class OsResults : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/OsResults", typeof (OsResults));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding JniPeerMembers makes Java.Interop member lookups for this instance use the
		/// OsResults table.
		/// </summary>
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
		/// Protected constructor that wraps an existing Java reference under the given ownership.
		/// </summary>
		protected OsResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
