/*
 * Exposes a Java class's build constants to managed code as C# constants and wraps that class so a
 * managed object can be created on, or attached to, a Java instance. Peer lookups all go through
 * one static member table keyed by the Java class name, while the constants are compiled into
 * callers and need no Java call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Obmetro.Android.Smartcard.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("obmetro/android/smartcard/api/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Attaches a managed wrapper to an existing Java object handle; the transfer mode tells
		/// the runtime whether the wrapper takes ownership of that reference.
		/// </summary>
		internal BuildConfig (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared lookup table for the Java class, read by every handle and type property below;
		/// the class name string must match the Java class exactly or every lookup fails.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/api/BuildConfig", typeof (BuildConfig));

		internal static new global::System.IntPtr class_ref {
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass may already have bound a Java handle during construction, and in that
			// case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation runs in two steps: the start call allocates the Java object and returns
				// a local reference, SetHandle takes ownership of it, and only then does the
				// finish call run the Java constructor against the attached peer.
				var __r = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "obmetro.android.smartcard.api";
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='obmetro.android.smartcard.api']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0.9";
	}
}
