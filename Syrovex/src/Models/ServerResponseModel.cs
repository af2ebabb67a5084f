/*
 * Holds a server reply's success flag and its integer code.
 */
namespace Syrovex.Models
{
    public class ServerResponseModel
    {
        public bool success { get; set; }
        public int code { get; set; }
    }
}
