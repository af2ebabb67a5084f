/*
 * Exposes device, display, battery, app-version and identity facts through one lazily created
 * instance. Most values come from Xamarin.Essentials, and the rest from the platform
 * IDeviceInfoService, which is resolved through DependencyService on each access. The unique
 * device ID is read from secure local storage first. If it is absent, the ID is taken from the
 * platform service and saved, so later calls return the same value, and the encrypted variant is
 * built on top of that. Reg_device_id and IsIdemiaDevice are composed from other properties of
 * this class.
 */
using Syrovex.Services;
using System.Threading.Tasks;
using Syrovex.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using System;

namespace LantaTra
{
    public class DeviceInfoHelper : IDeviceInfoHelper
	{
        private static DeviceInfoHelper deviceInfoService;

        /// <summary>
        /// Creates the instance on first access and returns the same one afterwards; the private
        /// constructor leaves this as the only way to obtain an instance.
        /// </summary>
        public static DeviceInfoHelper GetInstance
        {
            get
            {
                if (deviceInfoService == null)
                {
                    deviceInfoService = new DeviceInfoHelper();
                }
                return deviceInfoService;
            }
        }

        private DeviceInfoHelper()
        {
        }

        public bool IsDeviceConnected
        {
            get
            {
                // Only full internet access counts as connected; local-only or constrained access
                // reports false.
                return Connectivity.NetworkAccess == NetworkAccess.Internet;
            }
        }

		public async Task<string> GetEncryptedUniqueDeviceId()
		{
            // Goes through GetUniqueDeviceId, so the value being encrypted is the stored ID or the
            // one just saved.
            string id = await GetUniqueDeviceId();
            string encrptedId = AESCrypt.Encrypt(id);
            return encrptedId;
        }

        public async Task<string> GetUniqueDeviceId()
        {
            string uniqueId = await LocalPropertiesStorage.GetUniqueIdSecure();
            // A null or empty stored value triggers the fallback; saving it keeps the ID the same
            // on later calls.
            if (string.IsNullOrEmpty(uniqueId))
            {
                uniqueId = UniqueDeviceId;
                await LocalPropertiesStorage.SaveUniqueIdSecure(uniqueId);
            }
            return uniqueId;
        }

        private string UniqueDeviceId
        {
            get => DependencyService.Get<IDeviceInfoService>().DeviceUniqueId;
        }

        public string AppVersionNo
		{
			get => AppInfo.VersionString;
        }

        public string AppBuildNo
        {
            get => AppInfo.BuildString;
        }

        public double DisplayScreenHeight
		{
			// Converts physical pixels to device-independent units, for example 2400 pixels at
			// density 3 gives 800.
			get => DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;
        }

        public double DisplayScreenWidth
        {
            get => DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
        }

        public double DisplayScaleFactor
        {
            get => DeviceDisplay.MainDisplayInfo.Density;
        }

        public DisplayOrientation DeviceOrientation
        {
            get => DeviceDisplay.MainDisplayInfo.Orientation;
        }

        public DisplayRotation DeviceRotation
        {
            get => DeviceDisplay.MainDisplayInfo.Rotation;
        }

        public string DeviceName
        {
            get => DeviceInfo.Name;
        }

        public string DeviceSystemVersion
        {
            get => DeviceInfo.VersionString;
        }

        public Version DeviceOSVersion
        {
            get => DeviceInfo.Version;
        }

        public string DeviceModel
        {
            get => DeviceInfo.Model;
        }

        public string DeviceManufacturer
        {
            get => DeviceInfo.Manufacturer;
        }

        public DeviceType DeviceTypeValue
        {
            get => DeviceInfo.DeviceType;
        }

        public string BatteryStatus
        {
            get 
            {
                // States not listed here, such as NotPresent, fall through to "Unknown".
                switch (Battery.State)
                {
                    case BatteryState.Charging:
                        return "Charging";
                    case BatteryState.Full:
                        return "Full";
                    case BatteryState.Discharging:
                        return "Discharging";
                    case BatteryState.NotCharging:
                        return "Not Charging";
                    default:
                        return "Unknown";
                }
            }
        }

        public int BatteryLevel
        {
            // Scales the 0 to 1 charge level to a percentage and truncates it, so 0.457 becomes
            // 45.
            get => (int)(Battery.ChargeLevel * 100.0);
        }

        public string IMEINumber
        {
			get => DependencyService.Get<IDeviceInfoService>().IMEINumber;
        }

        public string Processor
        {
            get => "";
        }

        public string CellPhoneSignal
        {
            get =>DependencyService.Get<IDeviceInfoService>().CellPhoneSignal;
        }

        public int WifiSignal
        {
            get => DependencyService.Get<IDeviceInfoService>().WifiSignal;
        }

        public int DatabaseSize
        {
            get => DependencyService.Get<IDeviceInfoService>().DatabaseSize;
        }

        /// <summary>
        /// Forwards the rotation setting to the platform service, which decides how it is applied.
        /// </summary>
        public void AllowRotation(bool rotate)
        {
            DependencyService.Get<IDeviceInfoService>().AllowRotation(rotate);
        }

        public string UserName
        {
            get => DependencyService.Get<IDeviceInfoService>().UserName;
        }

        public string Password
        {
            get => DependencyService.Get<IDeviceInfoService>().Password;
        }

        public string EncryptionKey
        {
            get => DependencyService.Get<IDeviceInfoService>().EncryptionKey;
        }

        public string Reg_device_id
        {
            // Appends a semicolon after every part, including the last, so four parts give strings
            // shaped like "A;B;C;D;". A null part adds nothing, because string concatenation
            // treats null as empty.
            get => DeviceManufacturer + ";" + Processor + ";" + DeviceSystemVersion + ";" + IMEINumber + ";"; 
        }

        public bool IsIdemiaDevice
        {
            get => IsIdemiaManufacturer();
        }

        bool IsIdemiaManufacturer()
        {
            // Lowercases the manufacturer so the two names match regardless of casing.
            switch (DeviceManufacturer.ToLower())
            {
                case "idemia identity & security france":
                case "safran identity & security":
                    return true;
                default:
                    return false;
            }
        }
    }
}
