/*
 * Binds the Java BuildConfig class to a managed peer type. Its build values are C# constants, so
 * they are copied into calling code when it is compiled and are never read from Java at run time.
 * The class-handle and type properties and the public constructor all go through the shared static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Ecryption {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.ecryption']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("obmetro/android/ecryption/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.ecryption']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "obmetro.android.ecryption";

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.ecryption']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.ecryption']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.ecryption']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.ecryption']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.ecryption']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";

		/// <summary>
		/// JNI class handle of the bound Java class, read from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// which managed type this binding declares.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer decides
		/// whether this object takes ownership of the handle.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.ecryption']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero handle means a Java object already backs this instance, and creating
			// another would leave two Java objects behind one managed peer.
			if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than BuildConfig, so a subclass is created
				// against its own type; the returned local reference is then owned by this object.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) (this)).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/ecryption/BuildConfig", typeof (BuildConfig));
	}
}
