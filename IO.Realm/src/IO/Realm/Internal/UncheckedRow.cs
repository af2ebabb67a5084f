/*
 * Wraps references to Java io.realm.internal.UncheckedRow objects as a managed type that also
 * implements IRow. All four peer members read the one static _members table, so they always
 * describe the same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='UncheckedRow']"
	[global::Android.Runtime.Register ("io/realm/internal/UncheckedRow", DoNotGenerateAcw=true)]
	public partial class UncheckedRow : global::Java.Lang.Object, global::IO.Realm.Internal.IRow {

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/UncheckedRow", typeof (UncheckedRow));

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
		/// The runtime uses this to wrap an existing Java reference; transfer says whether the
		/// wrapper takes over the JNI handle or leaves it with the caller.
		/// </summary>
		protected UncheckedRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
