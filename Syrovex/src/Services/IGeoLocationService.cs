/*
 * Declares a location-enabled check and synchronous latitude and longitude reads.
 */
namespace Syrovex.Services
{
    public interface IGeoLocationService
    {
        bool IsLocationOn();
        double GetLatitude();
        double GetLongitude();
    }
}
