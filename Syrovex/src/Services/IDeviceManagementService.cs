/*
 * Declares a device reboot and an app-installed check, each returning a Boolean.
 */
namespace Syrovex.Services
{
    public interface IDeviceManagementService
    {
        bool RebootDevice();
        bool IsAppInstalled();
    }
}
