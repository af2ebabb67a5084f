/*
 * Sealed managed peer for the Java class OsSharedRealm, which also declares its two nested Java
 * callback interfaces, InitializationCallback and MigrationCallback, registered under their "$"
 * inner-class names. The class itself adds no methods; it carries a peer table and an internal
 * constructor, so only this assembly wraps OsSharedRealm references and no managed subclass can
 * exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm.internal']/class[@name='OsSharedRealm']"
	[global::Android.Runtime.Register ("io/realm/internal/OsSharedRealm", DoNotGenerateAcw=true)]
	public sealed partial class OsSharedRealm : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='OsSharedRealm.InitializationCallback']"
		[Register ("io/realm/internal/OsSharedRealm$InitializationCallback", DoNotGenerateAcw=true)]
		public partial interface IInitializationCallback : IJavaObject, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm.internal']/interface[@name='OsSharedRealm.MigrationCallback']"
		[Register ("io/realm/internal/OsSharedRealm$MigrationCallback", DoNotGenerateAcw=true)]
		public partial interface IMigrationCallback : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// Built once in the static initializer; class_ref, ThresholdClass and ThresholdType all
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/internal/OsSharedRealm", typeof (OsSharedRealm));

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
		/// transfer decides whether this wrapper takes ownership of javaReference.
		/// </summary>
		internal OsSharedRealm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
