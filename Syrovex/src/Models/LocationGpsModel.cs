namespace Syrovex.Models
{
    /// <summary>
    /// Configuration model for gps location, returning value from web config or will be set into application configs
    /// </summary>
    public class LocationGpsModel
    {
        /// <summary>
        /// Site centre and allowed perimeter used for GPS checks.
        /// </summary>
        public decimal gps_latitude { get; set; }
        public decimal gps_longitude { get; set; }
        public decimal gps_perimeter { get; set; }
    }
}
