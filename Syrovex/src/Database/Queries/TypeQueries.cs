/*
 * Reads and updates lookup types (visit, user, trade, evacuation, journey, fuel and operative
 * types) in the local SQLite database through one cached async connection. Every public method
 * first calls ConfigureService, which takes the connection from DatabaseManager and swaps it
 * whenever the manager exposes a different one, so callers need no setup step. Single-row lookups
 * return the first matching row or null. List lookups wrap rows in an ObservableCollection,
 * usually empty on failure. Updates report whether at least one row changed. Errors are logged
 * through Logging, but several methods catch only SQLiteException, so other exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Utils;
using SQLite;

namespace Syrovex.Database.Queries
{
    public class TypeQueries : ITypeQueries
    {
        /// <summary>
        /// Connection shared by every method; null until the first ConfigureService call and
        /// replaced whenever DatabaseManager's connection differs from it.
        /// </summary>
        SQLiteAsyncConnection databaseAsync;

        public TypeQueries()
        {
        }

        public async Task<VisitTypesTable> GetVisitType(int userId)
        {
            try
            {
                ConfigureService();

                string query = QueryConstants.VisitType.SelectVisitTypeName;

                // The query text comes from QueryConstants, and userId is its only bound argument;
                // only SQLiteException is caught here, so any other exception propagates.
                var results = await databaseAsync.QueryAsync<VisitTypesTable>(query, userId);

                // When several rows match, only the first is returned; no rows falls through to
                // null.
                if (results != null && results.Count > 0)
                    return results[0];
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return null; ;
        }

        public async Task<ObservableCollection<VisitTypesModel>> GetVisitTypes(int userClientId)
        {
            try
            {
                ConfigureService();

                string query = QueryConstants.VisitType.SelectTypeName;

                var results = await databaseAsync.QueryAsync<VisitTypesModel>(query, userClientId);

                // Unlike the other list methods, a failure here returns null instead of an empty
                // collection, so callers must check for null.
                return new ObservableCollection<VisitTypesModel>(results);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return null;
        }

        public async Task<UserTypesModel> GetUserType(int userId)
        {
            try
            {
                ConfigureService();

                // Joins the user to its type through user_type_id; a user whose user_type_id
                // matches no type row gives an empty result and therefore null.
                const string query = "SELECT UT.* FROM tblUserTypes AS UT JOIN tblUsers AS U ON UT.user_type_id = U.user_type_id WHERE user_id = ?";

                var results = await databaseAsync.QueryAsync<UserTypesModel>(query, userId);

                if (results != null && results.Count > 0)
                    return results[0];
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return null;
        }

        public async Task<TradeTypesModel> GetTradeType(int userId)
        {
            try
            {
                ConfigureService();

                // Same pattern as GetUserType but joined on trade_id; an unmatched trade_id yields
                // null.
                const string query = "SELECT TT.* FROM tblTrades AS TT JOIN tblUsers AS U ON TT.trade_id = U.trade_id WHERE user_id = ?";

                var results = await databaseAsync.QueryAsync<TradeTypesModel>(query, userId);

                if (results != null && results.Count > 0)
                    return results[0];
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return null;
        }

        public async Task<ObservableCollection<EvacuationTypesTable>> GetEvacuationTypeList()
        {
            // Starts as an empty list so that a failed query still produces an empty collection
            // rather than null.
            List<EvacuationTypesTable> evacuationTypeSearchResult = new List<EvacuationTypesTable>();

            // The inner join keeps only active types whose client_id has a row in tblDevices; a
            // type appears once for each device row that shares its client_id, so two such rows
            // list it twice.
            const string query = "SELECT * FROM tblEvacuationTypes AS ET INNER JOIN tblDevices AS D ON D.client_id = ET.client_id " +
                                " WHERE ET.is_active = 1 ORDER BY evac_type_name";

            try
            {
                ConfigureService();

                evacuationTypeSearchResult = await databaseAsync.QueryAsync<EvacuationTypesTable>(query);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return new ObservableCollection<EvacuationTypesTable>(evacuationTypeSearchResult);
        }

        public async Task<ObservableCollection<JourneyTypeModel>> GetJourneyTypes()
        {
            // Pre-filled empty so the catch path returns an empty collection.
            List<JourneyTypeModel> list = new List<JourneyTypeModel>();
            try
            {
                ConfigureService();

                const string query = "SELECT * FROM tblJourneyType ORDER BY sort";

                list = await databaseAsync.QueryAsync<JourneyTypeModel>(query);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            var retList = new ObservableCollection<JourneyTypeModel>(list);
            return retList;
        }

        public async Task<ObservableCollection<FuelTypesModel>> GetFuelTypes()
        {
            List<FuelTypesModel> list = new List<FuelTypesModel>();
            try
            {
                ConfigureService();

                // With no ORDER BY, rows come back in whatever order SQLite yields.
                const string query = "SELECT * FROM tblFuelTypes";

                list = await databaseAsync.QueryAsync<FuelTypesModel>(query);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            var retList = new ObservableCollection<FuelTypesModel>(list);
            return retList;
        }

        public async Task<bool> UpdateUserType(int userId, int userTypeId)
        {
            try
            {
                ConfigureService();

                const string query = "UPDATE tblUsers SET user_type_id = ? WHERE user_id = ?";

                // Values bind in placeholder order: userTypeId to SET and userId to WHERE.
                // ExecuteAsync returns the changed-row count, so an unknown userId gives 0 and the
                // method returns false.
                var queryResult = await databaseAsync.ExecuteAsync(query, userTypeId, userId);

                return queryResult > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        public async Task<ObservableCollection<NameIdModel>> GetOperativeTypeList(string searchString)
        {
            List<NameIdModel> operativeTypeSearchResult = new List<NameIdModel>();

            // searchString is used both to build the query and as its bound argument.
            var query = QueryConstants.GetOperativeTypeQuery(searchString);

            try
            {
                ConfigureService();

                // Any failure, including one in ConfigureService, is logged and leaves the empty
                // list to be returned.
                operativeTypeSearchResult = await databaseAsync.QueryAsync<NameIdModel>(query, searchString);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return new ObservableCollection<NameIdModel>(operativeTypeSearchResult);
        }

        public async Task<ObservableCollection<NameIdModel>> GetOperativeTradeTypeList(string searchString)
        {
            List<NameIdModel> operativeTradeTypeSearchResult = new List<NameIdModel>();

            // Same pattern as GetOperativeTypeList, with the query from
            // GetOperativeTradeTypeQuery.
            var query = QueryConstants.GetOperativeTradeTypeQuery(searchString);

            try
            {
                ConfigureService();

                operativeTradeTypeSearchResult = await databaseAsync.QueryAsync<NameIdModel>(query, searchString);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return new ObservableCollection<NameIdModel>(operativeTradeTypeSearchResult);
        }

        public async Task<bool> UpdateTradeType(int userId, int tradeId)
        {
            try
            {
                ConfigureService();

                const string query = "UPDATE tblUsers SET trade_id = ? WHERE user_id = ?";

                // tradeId binds to SET and userId to WHERE; the result is true only when at least
                // one row changed.
                var result = await databaseAsync.ExecuteAsync(query, tradeId, userId);

                return result > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        public async Task<int> GetDefaultVisitTypeId()
        {
            var model = await GetDefaultVisitType();

            if (model != null)
            {
                return model.visit_type_id;
            }

            // -1 means no active default visit type was found or the lookup failed.
            return -1;
        }

        async Task<VisitTypesTable> GetDefaultVisitType()
        {
            try
            {
                ConfigureService();

                // If several active rows are flagged as default, ordering by visit_name makes the
                // alphabetically first one win; for example, "Audit" is chosen over "Repair".
                const string query = "SELECT * FROM tblVisitTypes WHERE is_active = 1 AND is_default = 1 ORDER BY visit_name";
                var list = await databaseAsync.QueryAsync<VisitTypesTable>(query);

                if (list != null && list.Count > 0)
                {
                    return list[0];
                }
            }
            catch (SQLiteException e)
            {
                // Both handlers only log, so any failure ends in null and GetDefaultVisitTypeId
                // then returns -1.
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return null;
        }

        void ConfigureService()
        {
            // On the first call the field is null, so the connection is fetched here.
            if (IsConfigured()) return;

            databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }

        bool IsConfigured()
        {
            // Compares the cached connection with the one DatabaseManager exposes now; when the
            // manager hands out a new connection, the next ConfigureService call picks it up.
            return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }
    }
}
