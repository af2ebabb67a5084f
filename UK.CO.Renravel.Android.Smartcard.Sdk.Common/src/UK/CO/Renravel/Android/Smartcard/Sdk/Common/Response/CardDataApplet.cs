/*
 * Managed peer for the Java class CardDataApplet in the SDK's response package. The Android
 * runtime registers it under that JNI name, and because DoNotGenerateAcw is set, no callable
 * wrapper is emitted, so the Java side must already provide it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Common.Response
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.renravel.android.smartcard.sdk.common.response']/class[@name='CardDataApplet']"
	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/common/response/CardDataApplet", DoNotGenerateAcw=true)]
	public partial class CardDataApplet : global::Java.Lang.Object {
		/// <summary>
		/// The JNI path given here identifies the Java class. The JNI lookups behind
		/// JniPeerMembers, ThresholdClass and ThresholdType all go through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/common/response/CardDataApplet", typeof (CardDataApplet));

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
		/// Wraps a Java reference that the runtime already holds. transfer tells the peer whether
		/// it takes over the handle or leaves it with the caller.
		/// </summary>
		protected CardDataApplet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
