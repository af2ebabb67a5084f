// Binding of the Java class uk.co.renravel.android.smartcard.sdk.models.dto.AIDATRResolverDTO, which the part uses but no file of it declared;
// written from its callers with only the members they use.
using System;
using Android.Runtime;
using Java.Interop;

namespace UK.CO.Renravel.Android.Smartcard.Sdk.Models.Dto {

	[global::Android.Runtime.Register ("uk/co/renravel/android/smartcard/sdk/models/dto/AIDATRResolverDTO", DoNotGenerateAcw=true)]
	public partial class AIDATRResolverDTO : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("uk/co/renravel/android/smartcard/sdk/models/dto/AIDATRResolverDTO", typeof (AIDATRResolverDTO));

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

		protected AIDATRResolverDTO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
