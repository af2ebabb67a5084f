/*
 * Two MapModel overloads turn WBSType and Location table rows into their models.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;

namespace LantaTra
{
    public interface IModelMapper
    {
        WBSTypeModel MapModel(WBSType type);

        LocationModel MapModel(Location location);
    }
}
