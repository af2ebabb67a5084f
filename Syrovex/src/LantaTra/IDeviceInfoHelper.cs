/*
 * Exposes device facts: database size, connection state, app version and build, device kind,
 * screen width, rotation control, and a unique id fetched asynchronously.
 */
using System.Threading.Tasks;

namespace LantaTra
{
    public interface IDeviceInfoHelper
    {
        int DatabaseSize { get; }

        bool IsDeviceConnected { get; }

        string AppVersionNo { get; }

        string AppBuildNo { get; }

        bool IsIdemiaDevice { get; }

        void AllowRotation(bool rotate);

        Task<string> GetUniqueDeviceId();

        double DisplayScreenWidth { get; }
    }
}
