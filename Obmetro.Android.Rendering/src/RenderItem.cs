// Binding of the Java class obmetro.android.rendering.RenderItem, which the part uses but no file of it declared;
// written from its callers with only the members they use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Obmetro.Android.Rendering {

	[global::Android.Runtime.Register ("obmetro/android/rendering/RenderItem", DoNotGenerateAcw=true)]
	public partial class RenderItem : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("obmetro/android/rendering/RenderItem", typeof (RenderItem));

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

		protected RenderItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
