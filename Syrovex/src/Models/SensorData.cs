/*
 * Pairs a string ID with an integer user id.
 */
namespace Syrovex.Models
{
    public class SensorData
    {
        public  string ID { get; set; }
        public  int user_id { get; set; }
    }
}
