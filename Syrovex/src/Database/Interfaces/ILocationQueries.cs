/*
 * Location and zone lookups: zones with WBS for a location, a user's location, counts of clients
 * and locations, data protection text, and GPS settings.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    public interface ILocationQueries
    {
        /// <summary>
        /// Returns an ObservableCollection, which raises change notifications when items are added
        /// or removed, unlike the List results here.
        /// </summary>
        Task<ObservableCollection<LocationDetailsModel>> GetAllLocationZones();

        Task<UserLocationModel> GetUserLocation(int locationId, int userId);

        Task<bool> HasManyLocations();

        Task<List<ZonesModel>> GetZonesWithWBS(int locationId);

        Task<int> GetClientsCount();

        Task<int> GetLocationsCount();

        Task<string> GetDataProtectionText();

        Task<LocationGpsModel> GetLocationGpsSettingsByLocationId(int locationId);
    }
}
