/*
 * Checks for a first sync by device unique id and reports through ISyncProcessCallback;
 * paramsResponse is optional and defaults to null.
 */
using Syrovex.Events;
using Syrovex.Network;
using System.Threading.Tasks;

namespace LantaTra
{
    public interface IFirstSyncHelper
    {
        Task CheckForSync(string uniqueId, ISyncProcessCallback syncProcessCallback, SyncParamsResponse paramsResponse = null);
    }
}
