// Binding of the Java class obmetro.android.cardrendertransform.models.CardRenderData, which the part uses but no file of it declared;
// written from its callers with only the members they use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Cardrendertransform.Models {

	[global::Android.Runtime.Register ("obmetro/android/cardrendertransform/models/CardRenderData", DoNotGenerateAcw=true)]
	public partial class CardRenderData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/cardrendertransform/models/CardRenderData", typeof (CardRenderData));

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

		protected CardRenderData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
