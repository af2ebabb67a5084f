/*
 * Copies database rows for WBS types and locations into their display models field by field, with
 * no lookups, checks or conversion, so a null row throws when its fields are read.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;

namespace LantaTra
{
    public class ModelMapper : IModelMapper
    {
        public WBSTypeModel MapModel(WBSType type)
        {
            return new WBSTypeModel()
            {
                Id = type.WbsTypeId,
                IsActive = type.IsActive,
                ClientId = type.ClientId,
                Name = type.WbsName,
            };
        }

        public LocationModel MapModel(Syrovex.Database.Tables.Location location)
        {
            return new LocationModel()
            {
                Id = location.LocationId,
                Name = location.LocationName,
                ClientId = location.ClientId,
            };
        }
    }
}
