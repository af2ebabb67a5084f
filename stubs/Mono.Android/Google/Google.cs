// Stands in for the Google libraries the app calls: Material's bottom navigation view, Google Play
// services availability and Firebase Cloud Messaging. The tablet has no Google Play services; a
// push message reaches the app only when the host hands one to its messaging service.
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;

namespace Google.Android.Material.BottomNavigation {

	public enum LabelVisibilityMode {
		LabelVisibilityAuto = -1,
		LabelVisibilitySelected = 0,
		LabelVisibilityLabeled = 1,
		LabelVisibilityUnlabeled = 2,
	}

	[Register ("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw = true)]
	public partial class BottomNavigationView : global::Android.Widget.FrameLayout {
		public BottomNavigationView (Context context) : base (context) { }

		public LabelVisibilityMode LabelVisibilityMode { get; set; } = LabelVisibilityMode.LabelVisibilityAuto;
	}
}

namespace Android.Gms.Common {

	public static partial class ConnectionResult {
		public const int Success = 0;
		public const int ServiceMissing = 1;
	}

	[Register ("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
	public partial class GoogleApiAvailability : Java.Lang.Object {
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();

		public int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.ServiceMissing;
	}
}

namespace Firebase.Messaging {

	[Register ("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
	public sealed partial class RemoteMessage : Java.Lang.Object {
		public RemoteMessage (IDictionary<string, string> data)
		{
			Data = data;
		}

		public IDictionary<string, string> Data { get; }
	}

	[Register ("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
	public partial class FirebaseMessagingService : Service {
		public virtual void OnMessageReceived (RemoteMessage message) { }
	}
}
