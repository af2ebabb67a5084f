// Stand-in for the Xamarin.Essentials device members the app reads (the served package's netstandard build only
// throws): DeviceInfo, AppInfo, VersionTracking, Battery, DeviceDisplay, Connectivity, Permissions and
// Location.CalculateDistance. Values come from this machine (AppInfo's from the app's manifest). The display has
// none here: its size is read from the SYROVEX_DISPLAY environment variable ("WIDTHxHEIGHT" in pixels, optionally
// "@DENSITY"), 800x1280@1 when unset. SYROVEX_NETWORK_ACCESS (a NetworkAccess name) sets the network state a run sees.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Xamarin.Essentials
{
    public enum DeviceType
    {
        Unknown = 0,
        Physical = 1,
        Virtual = 2
    }

    /// <summary>
    /// The maker and model are those of the tablet the settings SYROVEX_DEVICE_MANUFACTURER and SYROVEX_DEVICE_MODEL
    /// name, else this machine's.
    /// </summary>
    public static class DeviceInfo
    {
        public static string Name => Environment.MachineName;

        public static string Model => Setting("SYROVEX_DEVICE_MODEL") ?? ReadDmi("product_name");

        public static string Manufacturer => Setting("SYROVEX_DEVICE_MANUFACTURER") ?? ReadDmi("sys_vendor");

        public static string VersionString => Environment.OSVersion.Version.ToString();

        public static Version Version => Environment.OSVersion.Version;

        /// <summary>
        /// Always Physical here, whereas Xamarin.Essentials reports Virtual when the app runs on an
        /// emulator or simulator.
        /// </summary>
        public static DeviceType DeviceType => DeviceType.Physical;

        static string Setting(string name)
        {
            var value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? null : value;
        }

        static string ReadDmi(string name)
        {
            try
            {
                var path = Path.Combine("/sys/class/dmi/id", name);
                if (File.Exists(path))
                    return File.ReadAllText(path).Trim();
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return "Unknown";
        }
    }

    public static class AppInfo
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        /// <summary>
        /// The app's manifest, Syrovex.Droid's AndroidManifest.xml, which the Android app assembly (Syrovex.Droid) carries:
        /// Android reports the version name and code the manifest gives.
        /// </summary>
        static XElement Manifest
        {
            get
            {
                var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Syrovex.Droid");
                using var stream = assembly?.GetManifestResourceStream("AndroidManifest.xml");
                return stream == null ? new XElement("manifest") : XDocument.Load(stream).Root;
            }
        }

        public static string VersionString => (string)Manifest.Attribute(AndroidNs + "versionName");

        public static string BuildString => (string)Manifest.Attribute(AndroidNs + "versionCode") ?? "0";
    }

    public static class VersionTracking
    {
        public static string CurrentVersion => AppInfo.VersionString;
    }

    public enum BatteryState
    {
        Unknown = 0,
        Charging = 1,
        Discharging = 2,
        Full = 3,
        NotCharging = 4,
        NotPresent = 5
    }

    /// <summary>
    /// Reads the first battery the kernel reports; without one the state is NotPresent at full charge.
    /// </summary>
    public static class Battery
    {
        static string BatteryFolder
        {
            get
            {
                const string root = "/sys/class/power_supply";
                if (!Directory.Exists(root))
                    return null;
                return Directory.GetDirectories(root).FirstOrDefault(d => File.Exists(Path.Combine(d, "capacity")));
            }
        }

        public static double ChargeLevel
        {
            get
            {
                var folder = BatteryFolder;
                if (folder != null && int.TryParse(File.ReadAllText(Path.Combine(folder, "capacity")).Trim(), out int percent))
                    return percent / 100.0;
                return 1.0;
            }
        }

        public static BatteryState State
        {
            get
            {
                var folder = BatteryFolder;
                if (folder == null)
                    return BatteryState.NotPresent;
                var statusPath = Path.Combine(folder, "status");
                var status = File.Exists(statusPath) ? File.ReadAllText(statusPath).Trim() : string.Empty;
                switch (status)
                {
                    case "Charging":
                        return BatteryState.Charging;
                    case "Discharging":
                        return BatteryState.Discharging;
                    case "Full":
                        return BatteryState.Full;
                    case "Not charging":
                        return BatteryState.NotCharging;
                    default:
                        return BatteryState.Unknown;
                }
            }
        }
    }

    public enum DisplayOrientation
    {
        Unknown = 0,
        Portrait = 1,
        Landscape = 2
    }

    public enum DisplayRotation
    {
        Unknown = 0,
        Rotation0 = 1,
        Rotation90 = 2,
        Rotation180 = 3,
        Rotation270 = 4
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density, DisplayOrientation orientation, DisplayRotation rotation)
        {
            Width = width;
            Height = height;
            Density = density;
            Orientation = orientation;
            Rotation = rotation;
        }

        public double Width { get; }

        public double Height { get; }

        public double Density { get; }

        public DisplayOrientation Orientation { get; }

        public DisplayRotation Rotation { get; }
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo
        {
            get
            {
                double width = 800, height = 1280, density = 1;
                var setting = Environment.GetEnvironmentVariable("SYROVEX_DISPLAY");
                if (!string.IsNullOrWhiteSpace(setting))
                {
                    var sizeAndDensity = setting.Split('@');
                    var size = sizeAndDensity[0].Split('x', 'X');
                    if (size.Length == 2)
                    {
                        width = double.Parse(size[0], CultureInfo.InvariantCulture);
                        height = double.Parse(size[1], CultureInfo.InvariantCulture);
                    }
                    if (sizeAndDensity.Length == 2)
                        density = double.Parse(sizeAndDensity[1], CultureInfo.InvariantCulture);
                }
                var orientation = width > height ? DisplayOrientation.Landscape : DisplayOrientation.Portrait;
                // Rotation is always Rotation0 here, whereas Xamarin.Essentials reports the
                // display's current rotation.
                return new DisplayInfo(width, height, density, orientation, DisplayRotation.Rotation0);
            }
        }
    }

    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    /// <summary>
    /// Internet while any network interface of this machine is up (the app's server may be this machine itself,
    /// so the loopback interface counts); SYROVEX_NETWORK_ACCESS overrides.
    /// </summary>
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess
        {
            get
            {
                var setting = Environment.GetEnvironmentVariable("SYROVEX_NETWORK_ACCESS");
                if (!string.IsNullOrWhiteSpace(setting) && Enum.TryParse(setting, true, out NetworkAccess access))
                    return access;

                // Only Internet or None come from here, and a loopback interface counts as
                // Internet, whereas Xamarin.Essentials also reports Local and ConstrainedInternet
                // from the platform's view of the active network.
                return NetworkInterface.GetAllNetworkInterfaces().Any(i => i.OperationalStatus == OperationalStatus.Up || i.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    ? NetworkAccess.Internet
                    : NetworkAccess.None;
            }
        }
    }

    public enum PermissionStatus
    {
        Unknown = 0,
        Denied = 1,
        Disabled = 2,
        Granted = 3,
        Restricted = 4
    }

    /// <summary>
    /// The app's permissions are granted to it on this machine.
    /// </summary>
    public static class Permissions
    {
        public abstract class BasePermission
        {
            public virtual Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

            /// <summary>
            /// This stub never prompts, whereas Xamarin.Essentials asks the user and may return
            /// Denied.
            /// </summary>
            public virtual Task<PermissionStatus> RequestAsync() => Task.FromResult(PermissionStatus.Granted);
        }

        public class Camera : BasePermission
        {
        }

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().CheckStatusAsync();
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().RequestAsync();
        }
    }

    public enum DistanceUnits
    {
        Kilometers,
        Miles
    }

    public class Location
    {
        const double MeanEarthRadiusInKilometers = 6371.0;
        const double KilometersPerMile = 1.609344;

        /// <summary>
        /// The great-circle (haversine) distance between two points.
        /// </summary>
        public static double CalculateDistance(double latitudeStart, double longitudeStart, double latitudeEnd, double longitudeEnd, DistanceUnits units)
        {
            double dLat = ToRadians(latitudeEnd - latitudeStart);
            double dLon = ToRadians(longitudeEnd - longitudeStart);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(ToRadians(latitudeStart)) * Math.Cos(ToRadians(latitudeEnd)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            double kilometers = MeanEarthRadiusInKilometers * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            return units == DistanceUnits.Miles ? kilometers / KilometersPerMile : kilometers;
        }

        static double ToRadians(double degrees) => degrees * Math.PI / 180.0;
    }
}
