/*
 * Declares an update-available check and asynchronous update and install steps.
 */
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface IUpdateAppService
    {
        Task UpdateAppVersion();
        Task InstallUpdatedVersion();
        bool UpdateAvailable();
    }
}
