/*
 * Wraps one USB fingerprint sensor and its base template database behind a lazily created shared
 * instance. Open first looks up the sensor by name, trying a soft reboot and resume if that fails,
 * then makes up to three attempts to open the USB device through Android's UsbManager, closing and
 * rebooting between attempts. Success sets IsOpen, binds morphoDatabase and saves the
 * sensor-present flag. The count, detail and delete methods work through morphoDatabase and
 * morphoDevice, so they expect Open to have run first.
 */
using Android.Content;
using Android.Hardware.Usb;
using Com.Morpho.Morphosmart.Sdk;
using Syrovex.Utils;
using System;
using System.Linq;
using Java.Lang;
using Java.Util;

namespace Syrovex.Droid.Utils.FingerprintSensor
{
    public class MorphoTabletFPSensorDevice : Observable, IObserver
    {
        private static readonly Lazy<MorphoTabletFPSensorDevice> _instance = new Lazy<MorphoTabletFPSensorDevice>(() => new MorphoTabletFPSensorDevice());

        public MorphoDevice morphoDevice;
        public MorphoDatabase morphoDatabase;
        /// <summary>
        /// The first successful USB name lookup sets this, and it is then kept; while it is
        /// non-null, initUsbDevicesNameEnum skips the lookup and reports success.
        /// </summary>
        public string _selectedDeviceName;

        public bool IsOpen { get; set; }

        public static MorphoTabletFPSensorDevice Instance
        {
            get { return _instance.Value; }
        }

        /// <summary>
        /// Passes this instance as the observer and treats a zero SDK return as success;
        /// morphoDevice must already exist, because this method does not create it.
        /// </summary>
        public bool ResumeConnection(int timeOut = 30)
        {
            int value = morphoDevice.ResumeConnection(timeOut, this);
            return value == 0;
        }

        public bool SoftReboot(int timeOut = 30)
        {
            Logging.LogEvent("Running FP sensor soft reboot");
            int value = morphoDevice.RebootSoft(timeOut, this);
            return value == 0;
        }

        /// <summary>
        /// Creates the device object on demand and reports whether a USB sensor name can be found;
        /// once a name has been cached, it returns true without looking again.
        /// </summary>
        public bool HasSensor()
        {
            if (morphoDevice == null)
            {
                morphoDevice = new MorphoDevice();
            }
            int value = initUsbDevicesNameEnum();
            return value == 0;
        }

        public int Open()
        {

            global::Syrovex.Utils.Logging.LogEvent("Open FP Sensor");

            if (morphoDevice == null)
            {
                morphoDevice = new MorphoDevice();
            }
            int value = initUsbDevicesNameEnum();
            // A failed lookup is not final: a soft reboot and then a resume are tried, and Open
            // goes on to the USB attempts only when both return 0.
            if (value != 0)
            {
                //Try recover
                int resetValue = morphoDevice.RebootSoft(30, this);
                int resumeValue = morphoDevice.ResumeConnection(30, this);
                if (resetValue != 0 || resumeValue != 0)
                {
                    return -49;
                }
            }
            //Only setSensorPresent (true) after being able to instantiate the morphoDevice and open the Device.
            for (int ctr = 0; ctr < 3; ctr++)
            {
                // Each failed attempt logs the code, closes the device through
                // cancelLiveAcquisition, soft reboots and waits 500 ms before the next try.
                int usbConnectionValue = GetMorphoUsbDevice();
                if (usbConnectionValue != 0)
                {
                    global::Syrovex.Utils.Logging.LogEvent("Error when opening USB. Error code: " + usbConnectionValue);
                    cancelLiveAcquisition();
                    SoftReboot();
                    Java.Lang.Thread.Sleep(500);
                }
                else
                {
                    // The database object is created and bound to the base database only on the
                    // first successful open, so later opens reuse it.
                    IsOpen = true;
                    // MORPHO_BASE_DATABASE = 0
                    if (morphoDatabase == null)
                    {
                        morphoDatabase = new MorphoDatabase();
                        morphoDevice.GetDatabase(0, morphoDatabase);
                    }
                    LocalPropertiesStorage.SaveIsSensorPresent(true);
                    return (int)usbConnectionValue;
                }
            }
            // Reached only after all three attempts fail, so the saved flag matches the -49
            // result.
            LocalPropertiesStorage.SaveIsSensorPresent(false);
            return -49;

        }

        /// <summary>
        /// Scans the attached USB devices for one that is in the MorphoTools table, has permission
        /// and can be opened. It then passes that device's bus number, address and file descriptor
        /// to the SDK and returns the SDK's code. It returns -72 when no device qualifies or when
        /// any exception is thrown, including one from parsing the device name.
        /// </summary>
        private int GetMorphoUsbDevice()
        {

            try
            {
                UsbManager usbManager = (UsbManager)MainActivity.Instance.GetSystemService(Context.UsbService);
                System.Collections.Generic.IDictionary<string, UsbDevice> deviceList = usbManager.DeviceList;

                Logging.LogEvent("devices count: " + deviceList.Count);
                var usbDevice = deviceList.Values;
                foreach (var device in usbDevice)
                {
                    if (MorphoTools.IsSupported(device.VendorId, device.ProductId))
                    {
                        bool hasPermission = usbManager.HasPermission(device);
                        if (hasPermission)
                        {
                            UsbDeviceConnection deviceConnection = usbManager.OpenDevice(device);
                            if (deviceConnection != null)
                            {
                                string deviceName = device.DeviceName;
                                // Android names USB devices by path, so a name such as
                                // /dev/bus/usb/001/002 splits on '/' into six parts with an empty
                                // first part; index 4 gives bus 1 and index 5 gives address 2.
                                string[] temp = deviceName.Split(@"/");
                                if (temp.Length >= 5)
                                {
                                    int busNumber = Java.Lang.Integer.ParseInt(temp[4].ToString());
                                    int devAddr = Java.Lang.Integer.ParseInt(temp[5].ToString());
                                    int fileDescriptor = deviceConnection.FileDescriptor;
                                    if (busNumber > 0 && devAddr > 0 && fileDescriptor > 0)
                                    {
                                        int ret = morphoDevice.OpenUsbDeviceFD(busNumber, devAddr, fileDescriptor, 0);
                                        return ret;
                                    }
                                    break;
                                }
                            }
                        }

                    }
                }
                return -72;

            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
                return -72;
            }

        }

        /// <summary>
        /// Reads the used-record count from morphoDatabase. A nonzero SDK code is only logged, and
        /// the value held in the CustomLong is still returned. An exception, such as one raised
        /// when Open has not bound the database, yields 0.
        /// </summary>
        public Java.Lang.Long getSensorFPCount()
        {
            try
            {
                CustomLong nbEnrollements = new CustomLong();
                int ret = morphoDatabase.GetNbUsedRecord(nbEnrollements);
                if (ret != 0)
                {
                    Logging.LogEvent("Error when retrieving the FP sensor count error number->" + ret);
                }
                return (Java.Lang.Long)(Java.Lang.Object)nbEnrollements.ValueOf;
            }
            catch (System.Exception ex)
            {
                Logging.LogException(ex);
                return new Java.Lang.Long(0L);
            }
        }

        /// <summary>
        /// Follows the same pattern as getSensorFPCount, but first rebinds to the base database and
        /// reads the total record capacity.
        /// </summary>
        public Java.Lang.Long getSensorMaxFPCount()
        {
            try
            {
                CustomLong nbEnrollements = new CustomLong();
                // MORPHO_BASE_DATABASE = 0
                morphoDevice.GetDatabase(0, morphoDatabase);
                int ret = morphoDatabase.GetNbTotalRecord(nbEnrollements);
                if (ret != 0)
                {
                    Logging.LogEvent("Error when retrieving the max FP sensor count error number->" + ret);
                }
                return (Java.Lang.Long)(Java.Lang.Object)nbEnrollements.ValueOf;
            }
            catch (System.Exception ex)
            {
                Logging.LogException(ex);
                return new Java.Lang.Long(0L);
            }
        }


        /// <summary>
        /// Marks the sensor closed first, so IsOpen is false even when the device is null or either
        /// call fails. It cancels any live capture before closing the device and logs each nonzero
        /// code separately. Exceptions are caught and logged, which lets Open call it inside its
        /// retry loop.
        /// </summary>
        public void cancelLiveAcquisition()
        {
            try
            {
                int ret = 0;
                int retCloseDevice = 0;
                IsOpen = false;

                if (morphoDevice != null)
                {
                    ret = morphoDevice.CancelLiveAcquisition();
                    retCloseDevice = morphoDevice.CloseDevice();
                }

                if (ret != 0)
                {
                    Logging.LogEvent("Fingerprint Sensor Error -> CancelLiveAcquisition error code-> " + ret);
                }

                if (retCloseDevice != 0)
                {
                    Logging.LogEvent("Fingerprint Sensor Error -> CloseDevice error code-> " + retCloseDevice);
                }

            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
            }

        }

        /// <summary>
        /// Returns 0 at once when a device name is already cached. Otherwise it looks up the USB
        /// sensors and caches the name at index 0. It returns -49 when the SDK call fails or
        /// reports no devices, and the cache then stays null so the next call tries again.
        /// </summary>
        private int initUsbDevicesNameEnum()
        {
            CustomInteger nbDevice = new CustomInteger();
            if (_selectedDeviceName == null)
            {
                int ret = morphoDevice.InitUsbDevicesNameEnum(nbDevice);
                if (ret == 0 && nbDevice.ValueOf > 0)
                {
                    _selectedDeviceName = morphoDevice.GetUsbDeviceName(0);
                    return ret;
                }
            }
            else
            {
                return 0;
            }

            //failed
            return -49;

        }

        /// <summary>
        /// Rebinds to the base database and reads its counters. It stores the total count, the used
        /// count and the software descriptor in AppSettingsRepository before building the summary.
        /// With 500 total and 12 used records, it returns "Sensor: Max Users: 500 Current Users:
        /// 12"; any exception yields an empty string.
        /// </summary>
        public string getSensorDetails()
        {
            try
            {
                //MORPHO_BASE_DATABASE = 0
                morphoDevice.GetDatabase(0, morphoDatabase);

                CustomLong _nbTotalRecord = new CustomLong();
                CustomLong _nbTotalUsedRecord = new CustomLong();
                CustomLong _nbTotalFreeRecord = new CustomLong();

                CustomInteger customIntegerMaxUser = new CustomInteger();
                CustomInteger customIntegerMaxFinger = new CustomInteger();
                morphoDatabase.GetMaxUser(customIntegerMaxUser, customIntegerMaxFinger);

                morphoDatabase.GetNbTotalRecord(_nbTotalRecord);
                morphoDatabase.GetNbUsedRecord(_nbTotalUsedRecord);
                morphoDatabase.GetNbFreeRecord(_nbTotalFreeRecord);

                AppSettingsRepository.GetInstance().FPMaxUsers = _nbTotalRecord.ValueOf.ToString();
                AppSettingsRepository.GetInstance().FPCurrentUsers = _nbTotalUsedRecord.ValueOf.ToString();
                AppSettingsRepository.GetInstance().SensorVersion = morphoDevice.SoftwareDescriptor;

                string strOut = "Sensor: Max Users: " +
                _nbTotalRecord.ValueOf.ToString() + " Current Users: " +
                _nbTotalUsedRecord.ValueOf.ToString();

                return strOut;

            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
                return System.String.Empty;
            }
        }

        /// <summary>
        /// Looks the user up by the decimal text of the id. When the lookup returns 0, it calls
        /// DbDelete on the found user and returns true; otherwise nothing is deleted and it returns
        /// false.
        /// </summary>
        public bool DeleteUser(long userId)
        {

            bool success = false;
            MorphoUser user = new MorphoUser();
            int ret = morphoDatabase.GetUser(userId.ToString(), user);
            if (ret == 0)
            {
                user.DbDelete();
                success = true;
            }
            return success;

        }

        public bool DeleteUser(Java.Lang.Long userId)
        {

            bool success = false;
            MorphoUser user = new MorphoUser();
            int ret = morphoDatabase.GetUser(Java.Lang.String.ValueOf(userId), user);
            if (ret == 0)
            {
                user.DbDelete();
                success = true;
            }
            return success;

        }


        /// <summary>
        /// IsOpen is cleared whatever CloseDevice returns; a nonzero code is logged, and exceptions
        /// are caught and logged.
        /// </summary>
        public void CloseDevice()
        {
            try
            {
                int ret = morphoDevice.CloseDevice();
                IsOpen = false;
                if (ret != 0)
                {
                    IsOpen = false;
                    Logging.LogEvent("Fingerprint Sensor Error -> CloseDevice error code-> " + ret);
                }
            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
            }

        }

        /// <summary>
        /// Rebinds to the base database, erases all of its records and returns the SDK code,
        /// logging it when nonzero. This method has no try/catch, so exceptions reach the caller.
        /// </summary>
        public int DeleteAllUserFromSensorDB()
        {
            morphoDevice.GetDatabase(0, morphoDatabase);
            int ret = morphoDatabase.DbDelete(MorphoTypeDeletion.MorphoEraseBase);
            if (ret != 0)
            {
                Logging.LogEvent("Fingerprint Sensor Error -> DeleteAllUserFromSensorDB-> " + ret);
            }
            return ret;

        }

        public void Update(Observable o, Java.Lang.Object arg)
        {
            bool result = (bool)arg;


        }


    }

}
