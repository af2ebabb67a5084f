// Binding of the Java class uk.co.renravel.android.smartcard.sdk.models.response.DataSchema, which the part uses but no file of it declared;
// written from its callers with only the members they use.
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Response {

	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/response/DataSchema", DoNotGenerateAcw=true)]
	public partial class DataSchema : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/response/DataSchema", typeof (DataSchema));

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

		protected DataSchema (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
