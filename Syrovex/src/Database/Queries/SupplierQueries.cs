#region Libraries

using Syrovex.Database.Interfaces;
using Syrovex.Models;
using Syrovex.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;
using Syrovex.Views.Authentication;

#endregion

namespace Syrovex.Database.Queries
{
    /// <summary>
    /// Each public method opens the shared connection lazily through ConfigureService, so the
    /// parameterless constructor does no database work.
    /// </summary>
    public class SupplierQueries : ISupplierQueries
    {
        #region Atributes

        private SQLiteAsyncConnection databaseAsync;

        #endregion

        #region Constructors

        public SupplierQueries() { }

        #endregion

        #region Methods

        /// <summary>
        /// Generic insert for any mapped table type; returns false instead of throwing when SQLite
        /// rejects the row.
        /// </summary>
        public async Task<bool> InsertData<T>(T data)
        {
            try
            {
                //  Prepare the query.
                ConfigureService();

                //  Retrive success/fail state.
                int result = await databaseAsync.InsertAsync(data);

                //  Verify the number of affected rows. This means if the data is save or not.
                return result > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            //  No data inserted.
            return false;
        }

        public async Task<List<SupplierModel>> GetSupplierList()
        {
            var supplierSearchResult = new List<SupplierModel>();

            // The join keeps only suppliers whose client_id matches a row in tblDevices; with no
            // device row this query returns nothing.
            string queryMC = "SELECT " +
                             "S.supplier_id, S.client_id, S.is_active, S.supplier_name " +
                             "FROM tblSuppliers AS S " +
                             " JOIN tblDevices AS D ON D.client_id = S.client_id " +
                             "WHERE S.is_active = 1 " +
                             "ORDER BY S.supplier_name";

            // Client rows are returned with supplier_id '-1' and their name suffixed " (DIR)", so
            // callers can tell a direct client from a real supplier and list both in one picker.
            string queryDIR = "SELECT " +
                              "'-1' AS supplier_id, C.client_id, C.is_active, C.client_name || ' (DIR)' AS supplier_name " +
                              "FROM tblClients AS C " +
                              " JOIN tblDevices AS D ON D.client_id = C.client_id " +
                              "WHERE C.is_active = 1 " +
                              "ORDER BY C.client_name";

            try
            {
                //  Prepare the query.
                ConfigureService();

                //  Store results of both queries.
                supplierSearchResult = await databaseAsync.QueryAsync<SupplierModel>(queryMC);
                // Direct clients are appended after the suppliers, so the list keeps suppliers
                // sorted by name first, then clients sorted by name; neither query sorts across
                // the two groups.
                supplierSearchResult.AddRange(await databaseAsync.QueryAsync<SupplierModel>(queryDIR));
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            // On any exception the caller gets an empty list, or the supplier rows alone if only
            // the second query failed; it never gets null.
            return supplierSearchResult;
        }

        public async Task<bool> UpdateSupplier(int userId, int supplierId)
        {
            try
            {
                //  Prepare the query.
                ConfigureService();

                // Both values are bound as parameters, in the order supplierId then userId, to
                // match the two placeholders.
                string query = "UPDATE " +
                               "tblUsers SET " +
                               "supplier_id = ? " +
                               "WHERE " +
                               "user_id = ?";


                //  Retrive success/fail state.
                int x = await databaseAsync.ExecuteAsync(query, supplierId, userId);

                //  Verify the number of affected rows. This means if the data is save or not.
                return x > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }

            // False means either no user row matched userId or SQLite raised an error; the caller
            // cannot tell which.
            return false;
        }

        //  Executed from any method to verify the connection variable.

        //      │
        //      └──(•)
        private void ConfigureService()
        {
            //  Verify if the service has been configured.
            if (!IsConfigured())
            {
                //  Instance the database.
                databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
            }
        }

        //  Executed from ConfigureService() method to verify the connection variable.

        //      │
        //      └──(•)
        private bool IsConfigured()
        {
            return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }

        #endregion
    }
}
