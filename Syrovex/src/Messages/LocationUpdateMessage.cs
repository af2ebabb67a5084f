/*
 * Carries a location status under the key string "Location".
 */
namespace Syrovex.Messages
{
    public class LocationUpdateMessage
    {
        public const string LOCATION_MESSAGE = "Location";
        public LocationStatus locationStatus { get; set; }
    }
}
