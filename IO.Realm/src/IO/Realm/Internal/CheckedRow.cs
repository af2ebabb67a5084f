/*
 * Managed peer for the Java class CheckedRow, which extends the UncheckedRow binding; it adds no
 * members, only its own peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='CheckedRow']"
	[global::Android.Runtime.Register ("io/realm/internal/CheckedRow", DoNotGenerateAcw=true)]
	public partial class CheckedRow : global::IO.Realm.Internal.UncheckedRow {

		/// <summary>
		/// A separate table per type keeps class_ref, ThresholdClass and ThresholdType pointing at
		/// CheckedRow rather than at UncheckedRow.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/CheckedRow", typeof (CheckedRow));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java CheckedRow reference under the given ownership.
		/// </summary>
		protected CheckedRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
