/*
 * Holds only a unique device id string.
 */
namespace Syrovex.Models
{
    public class UsersLastLoginsRequestDto
    {
        public string unique_device_id { get; set; }
    }
}
