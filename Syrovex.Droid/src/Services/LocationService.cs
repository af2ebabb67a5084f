/*
 * Supplies the device's last known coordinates to shared code. IsLocationOn queries the Android
 * LocationManager, preferring the GPS provider over the network provider, and stores any fix in
 * AppSettingsRepository. It always broadcasts a LocationUpdateMessage on the "Location" channel.
 * GetLatitude and GetLongitude only read the values last stored in the repository, so they stay
 * stale until IsLocationOn finds a fix.
 */
using System;
using Android.Content;
using Android.Locations;
using Syrovex.Messages;
using Syrovex.Services;
using Syrovex.Utils;
using Xamarin.Forms;

[assembly: Dependency(typeof(Syrovex.Droid.Services.LocationService))]
namespace Syrovex.Droid.Services
{
    public class LocationService : IGeoLocationService
    {
        /// <summary>
        /// Nothing is queried here. The value is whatever was last written to the repository, for
        /// example by IsLocationOn.
        /// </summary>
        public double GetLatitude()
        {
            return AppSettingsRepository.GetInstance().CurrLatitude;
        }
        public double GetLongitude()
        {
            return AppSettingsRepository.GetInstance().CurrLongitude;
        }
        public bool IsLocationOn()
        {
            bool isLocationOn = false;
            Location location = null;

            var locationUpdateMessage = new LocationUpdateMessage();

            try
            {
                LocationManager locationManager = (LocationManager)Android.App.Application.Context.GetSystemService(Context.LocationService);

                if (locationManager != null)
                {
                    // GPS is tried first. The network provider is asked only when GPS is off or
                    // gave no last known fix.
                    if (locationManager.IsProviderEnabled(LocationManager.GpsProvider))
                    {
                        isLocationOn = true;
                        location = locationManager.GetLastKnownLocation(LocationManager.GpsProvider);
                    }
                    // isLocationOn becomes true whenever either provider is enabled, even if
                    // neither returns a fix.
                    if (locationManager.IsProviderEnabled(LocationManager.NetworkProvider) &&
                        location == null)
                    {
                        isLocationOn = true;
                        location = locationManager.GetLastKnownLocation(LocationManager.NetworkProvider);
                    }
                    // Stored coordinates change only when a fix exists, so earlier values survive
                    // a null result.
                    if (location != null)
                    {
                        AppSettingsRepository.GetInstance().CurrLatitude = location.Latitude;
                        AppSettingsRepository.GetInstance().CurrLongitude = location.Longitude;
                    }
                }

                locationManager = null;
            }
            catch (Exception ex)
            {
                // This status is always replaced below: Granted if a provider was found enabled
                // before the failure, otherwise NoPermission.
                locationUpdateMessage.locationStatus = LocationStatus.NoPermission;
                Logging.LogException(ex);
            }

            if (isLocationOn)
            {
                locationUpdateMessage.locationStatus = LocationStatus.Granted;
            }
            else
            {
                locationUpdateMessage.locationStatus = LocationStatus.NoPermission;
            }

            // Sent on every call, whatever the outcome, so subscribers on "Location" hear about
            // each check.
            MessagingCenter.Send(locationUpdateMessage, "Location");  

            return isLocationOn;
        }
    }
}
