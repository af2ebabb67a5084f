/*
 * Binds the Java io.realm.MutableRealmInteger class to a managed peer type with no callable
 * members of its own. The static _members table resolves the Java class once, and the class
 * handle, peer members and threshold overrides all read from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='MutableRealmInteger']"
	[global::Android.Runtime.Register ("io/realm/MutableRealmInteger", DoNotGenerateAcw=true)]
	public partial class MutableRealmInteger : global::Java.Lang.Object {

		/// <summary>
		/// The JNI name here must match the one in the Register attribute, because both point the
		/// runtime at the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/MutableRealmInteger", typeof (MutableRealmInteger));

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

		protected MutableRealmInteger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
