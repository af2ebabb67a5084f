/*
 * Holds a device id, a device token, a PushKit token and a success flag.
 */
namespace Syrovex.Models
{
    public class PushModel
    {
        public int device_id { get; set; }
        public  string device_token { get; set; }
        public  string PushKitToken { get; set; }
        public bool success { get; set; }
        
    }
}
