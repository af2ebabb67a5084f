// Stands in for the AndroidX libraries the app calls (Xamarin.AndroidX.Core, AppCompat): the compat
// helpers that hand on to the platform (permissions, drawables, file URIs) and the AppCompat
// activity and switch.
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.Core.Content {

	[Register ("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
	public partial class ContextCompat : Java.Lang.Object {
		public static Permission CheckSelfPermission (Context context, string permission) => context.CheckSelfPermission (permission);

		public static Drawable GetDrawable (Context context, int id) => new Drawable { ResourceId = id };
	}

	// Shares a file of the app as a content:// URI under the provider's authority; a ContentResolver
	// opens the file through it.
	[Register ("androidx/core/content/FileProvider", DoNotGenerateAcw = true)]
	public partial class FileProvider : Java.Lang.Object {
		static readonly System.Collections.Generic.Dictionary<string, string> shared = new System.Collections.Generic.Dictionary<string, string> ();

		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
		{
			var uri = "content://" + authority + "/" + System.IO.Path.GetFileName (file.AbsolutePath);
			lock (shared)
				shared [uri] = file.AbsolutePath;
			return Android.Net.Uri.Parse (uri);
		}

		internal static string FileFor (string uri)
		{
			lock (shared)
				return shared.TryGetValue (uri, out var path) ? path : null;
		}
	}
}

namespace AndroidX.Core.App {

	[Register ("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
	public partial class ActivityCompat : AndroidX.Core.Content.ContextCompat {
		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode) => activity.RequestPermissions (permissions, requestCode);

		// The user has not refused anything before.
		public static bool ShouldShowRequestPermissionRationale (Activity activity, string permission) => false;
	}
}

namespace AndroidX.AppCompat.App {

	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : Activity {
	}
}

namespace AndroidX.AppCompat.Widget {

	[Register ("androidx/appcompat/widget/SwitchCompat", DoNotGenerateAcw = true)]
	public partial class SwitchCompat : Android.Widget.TextView {
		public SwitchCompat (Context context) : base (context) { }

		public bool Checked { get; set; }
	}
}
