/*
 * Managed peer for the Java class CardDataBlock in the smart card SDK's common package. It is
 * registered with DoNotGenerateAcw, so Android builds no callable wrapper and the bound library
 * must supply the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common']/class[@name='CardDataBlock']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/common/CardDataBlock", DoNotGenerateAcw=true)]
	public partial class CardDataBlock : global::Java.Lang.Object {
		/// <summary>
		/// This shared member table is the single source for JniPeerMembers, ThresholdClass and
		/// ThresholdType. The class path it uses must match the Java type exactly, or the runtime
		/// cannot find it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/common/CardDataBlock", typeof (CardDataBlock));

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
		/// Builds the peer around a Java reference that already exists. transfer says whether
		/// ownership of the handle passes to the peer.
		/// </summary>
		protected CardDataBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
