/*
 * Exposes the library's Java build constants to C# and lets managed code wrap or create the Java
 * BuildConfig object. The values are C# const fields, so callers get them copied in at compile
 * time and reading them never crosses into Java. All peer plumbing reads from the single static
 * _members table, which binds the JNI class name to this managed type. The public constructor
 * creates a new Java instance through that table, while the internal one wraps a reference that
 * already exists.
 */
using System;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Interfaces {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/interfaces/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "obmetro.android.smartcard.interfaces";

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0.18";

		/// <summary>
		/// Raw JNI handle of the Java class, read through _members; it is static because it
		/// identifies the class rather than any one instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every instance and by the static class_ref; it pairs the JNI name with typeof
		/// (BuildConfig) so lookups resolve to this type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("obmetro/android/smartcard/interfaces/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.interfaces']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		// The base was given IntPtr.Zero, so a nonzero Handle here means a peer was already
		// attached during base construction, and no second Java object is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			global::Java.Interop.JniObjectReference o;
			// Order matters: StartCreateInstance produces the Java object for the "()V"
			// constructor, SetHandle binds it to this wrapper and takes over the local reference,
			// and FinishCreateInstance then receives this with its handle already set.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
		}

	}
}
