/*
 * Holds only the key string for a location-changed message and carries no data.
 */
namespace Syrovex.Messages
{
    public class LocationChangedMessage
    {
        public const string LOCATION_CHANGED_MESSAGE = "LOCATION_CHANGED_MESSAGE";
    }
}
