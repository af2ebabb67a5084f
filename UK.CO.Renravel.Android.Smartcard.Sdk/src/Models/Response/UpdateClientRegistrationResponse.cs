// Binding of the Java class uk.co.renravel.android.smartcard.sdk.models.response.UpdateClientRegistrationResponse, which the part uses but no file of it declared;
// written from its callers with only the members they use.
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response {

	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/response/UpdateClientRegistrationResponse", DoNotGenerateAcw=true)]
	public partial class UpdateClientRegistrationResponse : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/response/UpdateClientRegistrationResponse", typeof (UpdateClientRegistrationResponse));

		internal static IntPtr class_ref {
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

		protected UpdateClientRegistrationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
