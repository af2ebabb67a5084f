/*
 * Exposes a Java result object to C# as a wrapper with no fields or methods beyond the peer
 * plumbing shared with the other wrappers. It has no public constructor, so instances come only
 * from wrapping an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.client']/class[@name='CardSearchTaskResult']"
	[global::Android.Runtime.Register("uk/co/renravel/android/smartcard/sdk/client/CardSearchTaskResult", DoNotGenerateAcw=true)]
	public sealed class CardSearchTaskResult : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Lookup table binding this wrapper to its Java class; JniPeerMembers, ThresholdClass and
		/// class_ref all read from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/client/CardSearchTaskResult", typeof (CardSearchTaskResult));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and without a public counterpart, so callers outside the assembly cannot
		/// construct one themselves.
		/// </summary>
		internal CardSearchTaskResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
