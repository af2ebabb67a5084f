/*
 * Reads location, zone, client and GPS rows from the local SQLite database through a shared async
 * connection that is fetched on first use. Every public query first calls ConfigureService, which
 * picks up DatabaseManager's current connection when it differs from the cached one, then runs SQL
 * with ? placeholders bound to arguments where needed and maps rows onto model types. Failures are
 * logged rather than thrown, and a fallback value is returned instead: null, false, a partly
 * filled list, or -1 for the count methods.
 */
using Syrovex.Database.Interfaces;
using Syrovex.Database.QueryResultModels;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Utils;
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Syrovex.Database.Queries
{
    public class LocationQueries : ILocationQueries
    {
        /// <summary>
        /// Null until the first ConfigureService call; every query below runs on whatever
        /// connection this holds at that moment.
        /// </summary>
        SQLiteAsyncConnection databaseAsync;

        public LocationQueries()
        {

        }
        /// <summary>
        /// Puts a synthetic "All Zones" entry with zone_id 0 at index 0 ahead of the stored rows,
        /// so two stored zones yield three items. Only SQLite errors are caught, and then the
        /// result is null, not an empty collection.
        /// </summary>
        public async Task<ObservableCollection<LocationDetailsModel>> GetAllLocationZones()
        {
            ObservableCollection<LocationDetailsModel> zoneCollection = null;
            try
            {
                ConfigureService();

                string query = "SELECT zone_id, zone_name FROM tblLocationZones";

                List<LocationDetailsModel> zones = await databaseAsync.QueryAsync<LocationDetailsModel>(query);

                zoneCollection = new ObservableCollection<LocationDetailsModel>(zones);
                // Inserting after the rows are loaded keeps this entry first whatever order the
                // query returns.
                zoneCollection.Insert(0, new LocationDetailsModel() { zone_name = "All Zones", zone_id = 0 });
            }
            catch (SQLiteException e) { Logging.LogException(e); }

            return zoneCollection;
        }
        public async Task<UserLocationModel> GetUserLocation(int locationId, int userId)
        {
            try
            {
                ConfigureService();
                string query = "SELECT * FROM tblUserLocations WHERE user_id = ? AND location_id = ?";

                // Placeholders bind in argument order, so userId fills user_id and locationId
                // fills location_id even though the method takes them the other way round.
                List<UserLocationModel> result = await databaseAsync.QueryAsync<UserLocationModel>(query, userId, locationId);

                if (result != null && result.Count > 0)
                {
                    // When several rows share the pair, only the first one returned is used.
                    return result[0];
                }
            }
            catch (SQLiteException e) { Logging.LogException(e); }
            return null;
        }

        public async Task<bool> HasManyLocations()
        {
            try
            {
                ConfigureService();

                string query = "SELECT COUNT(*) as Count FROM tblLocations";

                List<TotalCountQueryResult> count = await databaseAsync.QueryAsync<TotalCountQueryResult>(query);

                if (count != null && count.Count > 0)
                {
                    // True when the table holds more than one location; false when it holds one or
                    // none, or the query fails.
                    return count[0].Count > 1;
                }
                return false;
            }
            catch (SQLiteException e) { Logging.LogException(e); }

            return false;
        }

        /// <summary>
        /// Returns the zones of one location, sorted by name, each carrying its WBS rows sorted by
        /// wbs_name. Zones with no WBS rows are dropped. One extra query runs per zone, so a
        /// location with 5 zones costs 6 queries.
        /// </summary>
        public async Task<List<ZonesModel>> GetZonesWithWBS(int locationId)
        {
            var list = new List<ZonesModel>();
            try
            {
                ConfigureService();

                string query = "SELECT * FROM tblLocationZones WHERE location_id = ? ORDER By zone_name";
                string queryWBS = "SELECT * FROM tblLocationWBS WHERE zone_id = ? ORDER By wbs_name";

                List<ZonesModel> zones = await databaseAsync.QueryAsync<ZonesModel>(query, locationId);

                foreach (ZonesModel zone in zones)
                {
                    List<LocationWBSTable> listWbs = await databaseAsync.QueryAsync<LocationWBSTable>(queryWBS, zone.zone_id);
                    // Falling back to an empty list keeps WBSList non-null, so the Count test
                    // below cannot throw.
                    zone.WBSList = listWbs ?? new List<LocationWBSTable>();

                    if (zone.WBSList.Count > 0)
                    {
                        list.Add(zone);
                    }
                }
            }
            catch (SQLiteException e) { Logging.LogException(e); }

            // If a query fails partway through the loop, the zones added before the failure are
            // still returned.
            return list;
        }

        /// <summary>
        /// Returns the row count, 0 when no result row comes back, and -1 on any exception, which
        /// keeps a failure apart from an empty table.
        /// </summary>
        public async Task<int> GetClientsCount()
        {
            try
            {
                ConfigureService();

                string query = "SELECT COUNT(*) as Count FROM tblClients";

                List<TotalCountQueryResult> result = await databaseAsync.QueryAsync<TotalCountQueryResult>(query);

                if (result != null && result.Count > 0)
                {
                    return result[0].Count;
                }
                else
                {
                    return 0;
                }
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return -1;
        }

        /// <summary>
        /// Follows the same result rules as GetClientsCount: the count, 0 when no row comes back,
        /// and -1 on any exception.
        /// </summary>
        public async Task<int> GetLocationsCount()
        {
            try
            {
                ConfigureService();

                string query = "SELECT COUNT(*) as Count FROM tblLocations";

                List<TotalCountQueryResult> result = await databaseAsync.QueryAsync<TotalCountQueryResult>(query);

                if (result != null && result.Count > 0)
                {
                    return result[0].Count;
                }
                else
                {
                    return 0;
                }
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return -1;
        }

        /// <summary>
        /// Reads ds_text from the first client row that joins to a device. When
        /// SignInSignOutRepository holds a client id override, a WHERE clause narrows the join to
        /// that client. Without one, the text comes from the first joined row, whichever client it
        /// belongs to.
        /// </summary>
        public async Task<string> GetDataProtectionText()
        {
            string text = null;
            try
            {
                ConfigureService();
                var query = "SELECT ds_text FROM tblClients AS C JOIN tblDevices AS D ON D.client_id = C.client_id";
                var args = new List<object>();

                var overrideId = SignInSignOutRepository.GetInstance().ClientIdOverride;
                if(overrideId != null)
                {
                    query += " WHERE C.client_id = ?";
                    // Only the unwrapped value is bound, which fills the single ? added on the
                    // line above.
                    args.Add(overrideId.Value);
                }

                // With no override, the argument array is empty, which matches a query that has no
                // placeholder.
                List<ClientsModel> cur = await databaseAsync.QueryAsync<ClientsModel>(query, args.ToArray());

                if (cur != null && cur.Count > 0)
                {
                    text = cur[0].ds_text;
                }
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return text;
        }

        public async Task<LocationGpsModel> GetLocationGpsSettingsByLocationId(int locationId)
        {
            try
            {
                ConfigureService();
                var query = "SELECT * FROM tblLocations WHERE location_id = ?";

                var result = await databaseAsync.QueryAsync<LocationGpsModel>(query, locationId);

                // First runs only once Count shows at least one row. If several rows share the id,
                // the first one returned wins.
                return result.Count == 0 ? null : result.First();
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return null;
        }

        /// <summary>
        /// Fetches the shared connection on first use and again when DatabaseManager holds a new one.
        /// </summary>
        private void ConfigureService()
        {
            if (IsConfigured()) { return; }
            databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }

        private bool IsConfigured()
        {
            // This compares references, so the cached connection is replaced whenever
            // DatabaseManager hands out a different instance and is kept otherwise.
            return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }
    }
}
