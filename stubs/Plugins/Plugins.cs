// Stands in for Plugin.Permissions, Xam.Plugin.Media and Plugin.FirebaseCrashlytics, which NuGet
// does not serve here: the members the Android head calls. Permissions are those the Android
// application holds (a request gets no further than the app's own requests to Android); the
// camera is there when Android lists one; Crashlytics keeps the user id it is given, as there is
// no crash reporting service to send it to.
using System.Threading.Tasks;

using Android.Content.PM;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions {

	public enum PermissionStatus {
		Denied,
		Disabled,
		Granted,
		Restricted,
		Unknown,
	}

	public abstract class BasePermission {
		protected BasePermission (string androidPermission)
		{
			AndroidPermission = androidPermission;
		}

		internal string AndroidPermission { get; }
	}

	public interface IPermissions {
		Task<PermissionStatus> CheckPermissionStatusAsync<T> () where T : BasePermission, new();

		Task<PermissionStatus> RequestPermissionAsync<T> () where T : BasePermission, new();
	}
}

namespace Plugin.Permissions {

	public class StoragePermission : BasePermission {
		public StoragePermission () : base (Android.Manifest.Permission.WriteExternalStorage) { }
	}

	public static class CrossPermissions {
		public static IPermissions Current { get; } = new PermissionsImplementation ();

		sealed class PermissionsImplementation : IPermissions {
			public Task<PermissionStatus> CheckPermissionStatusAsync<T> () where T : BasePermission, new()
			{
				var context = Android.App.Application.Context ?? Xamarin.Forms.Forms.Context;
				if (context == null)
					return Task.FromResult (PermissionStatus.Unknown);
				var granted = context.CheckSelfPermission (new T ().AndroidPermission) == Permission.Granted;
				return Task.FromResult (granted ? PermissionStatus.Granted : PermissionStatus.Denied);
			}

			public Task<PermissionStatus> RequestPermissionAsync<T> () where T : BasePermission, new() => CheckPermissionStatusAsync<T> ();
		}
	}
}

namespace Plugin.Media {

	public static class CrossMedia {
		public static Abstractions.IMedia Current { get; } = new MediaImplementation ();

		sealed class MediaImplementation : Abstractions.IMedia {
			public bool IsCameraAvailable {
				get {
					var context = Android.App.Application.Context ?? Xamarin.Forms.Forms.Context;
					var cameras = context?.GetSystemService (Android.Content.Context.CameraService) as Android.Hardware.Camera2.CameraManager;
					return cameras != null && cameras.GetCameraIdList ().Length > 0;
				}
			}
		}
	}
}

namespace Plugin.Media.Abstractions {

	public interface IMedia {
		bool IsCameraAvailable { get; }
	}
}

namespace Plugin.FirebaseCrashlytics {

	public interface IFirebaseCrashlytics {
		void SetUserId (string identifier);
	}

	public static class CrossFirebaseCrashlytics {
		public static IFirebaseCrashlytics Current { get; } = new CrashlyticsImplementation ();

		sealed class CrashlyticsImplementation : IFirebaseCrashlytics {
			public string UserId { get; private set; }

			public void SetUserId (string identifier) => UserId = identifier;
		}
	}
}
