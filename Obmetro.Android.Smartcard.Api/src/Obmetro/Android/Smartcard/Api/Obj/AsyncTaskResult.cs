// Binding of the Java class obmetro.android.smartcard.api.obj.AsyncTaskResult, which the part uses but no file of it declared;
// written from its callers with only the members they use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Smartcard.Api.Obj {

	[global::Android.Runtime.Register ("obmetro/android/smartcard/api/obj/AsyncTaskResult", DoNotGenerateAcw=true)]
	public partial class AsyncTaskResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/smartcard/api/obj/AsyncTaskResult", typeof (AsyncTaskResult));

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

		protected AsyncTaskResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
