/*
 * Exposes the Java io.realm.Realm class to managed code, along with its nested Realm$Transaction
 * interface as ITransaction. The class itself carries only what the runtime needs to map Java
 * handles to this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Realm {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.realm']/class[@name='Realm']"
	[global::Android.Runtime.Register ("io/realm/Realm", DoNotGenerateAcw=true)]
	public partial class Realm : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.realm']/interface[@name='Realm.Transaction']"
		[Register ("io/realm/Realm$Transaction", DoNotGenerateAcw=true)]
		public partial interface ITransaction : IJavaObject, IJavaPeerable {
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/realm/Realm", typeof (Realm));

		/// <summary>
		/// Hides the inherited class_ref with this type's own JNI class handle, which the static
		/// _members table resolves.
		/// </summary>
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
		/// Wraps a Java Realm reference that already exists; transfer decides who owns the handle
		/// afterwards.
		/// </summary>
		protected Realm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
