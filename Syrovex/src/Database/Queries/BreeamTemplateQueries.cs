/*
 * Reads, inserts and updates per-user BREEAM template rows in tblBREEAMTemplate and per-time-log
 * travel rows in tblBREEAM. A tblBREEAM row is first written by InsertBreeamTimeModel with the
 * in-side values keyed by time_id_in. UpdateBreeamTimeModel later fills the out-side columns of
 * that same row. Each method refreshes the shared async connection first and logs any exception,
 * returning null or false instead of throwing.
 */
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Utils;
using SQLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Database.Queries
{
    public class BreeamTemplateQueries : IBreeamTemplateQueries
    {
        private SQLiteAsyncConnection databaseAsync;

        public BreeamTemplateQueries()
        {
        }

        /// <summary>
        /// Returns the first row for the user, or null when none exists or the query fails.
        /// </summary>
        public async Task<BreeamTemplateModel> GetBreeamTemplateModel(int userId)
        {
            BreeamTemplateModel model = null;
            try
            {
                ConfigureService();
                string query = "SELECT * FROM tblBREEAMTemplate WHERE user_id = ?";

                List<BreeamTemplateModel> breeamTemplateModels =
                    await databaseAsync.QueryAsync<BreeamTemplateModel>(query, userId);
                if (breeamTemplateModels != null && breeamTemplateModels.Count > 0)
                {
                    model = breeamTemplateModels[0];
                }
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return model;
        }
		public async Task<bool> UpdateBreeamTimeModel(int timeIdIn, int timeIdOut, BreeamTemplateModel breeamModel)
		{
			bool confim = false;
			try
			{
				ConfigureService();

				// The arguments below must follow the placeholder order: the template's mileage,
				// postcode and travel_time go into the out-side columns.
				string query =
				"UPDATE tblBREEAM" +
				" SET time_id_out = ?, journey_type_id = ?, fuel_type_id = ?," +
				" mileage_out = ?, postcode_out = ?," +
				" travel_time_out= ?" +
				" WHERE time_id_in = ?";

				int success = await databaseAsync.ExecuteAsync(query, timeIdOut,
					breeamModel.journey_type_id, breeamModel.fuel_type_id, breeamModel.mileage, breeamModel.postcode, breeamModel.travel_time,
					timeIdIn);
				// False when no row has that time_id_in, so without an earlier insert the out
				// values are not stored.
				confim = success > 0;
			}
			catch (SQLiteException e)
			{
				e.LogException();
			}
			catch (Exception e)
			{
				e.LogException();
			}
			return confim;
		}

		public async Task<bool> UpdateBreeamTemplateModel(int userId, string paramQuery)
		{
			bool confim = false;
			try
			{
				ConfigureService();
				// paramQuery is placed verbatim after SET, so it must be a complete assignment
				// list such as "fuel_type_id = 2"; only user_id is bound as a parameter.
				string query =
				"UPDATE tblBREEAMTemplate" +
				" SET " + paramQuery + " WHERE user_id = ?";

				int result = await databaseAsync.ExecuteAsync(query, userId);
				confim = result > 0;
			}
			catch (SQLiteException e)
			{
				e.LogException();
			}
			catch (Exception e)
			{
				e.LogException();
			}
			return confim;
		}

		public async Task<bool> InsertBreeamTimeModel(int timeIdIn, BreeamTemplateModel breeamModel)
		{
			bool confim = false;
			try
			{
				ConfigureService();
				string query =
					"INSERT INTO tblBREEAM (time_id_in, journey_type_id, fuel_type_id, mileage_in," +
					" postcode_in, car_reg, travel_time_in)" +
					" VALUES (?, ?, ?, ?, ?, ?, ?)";

				// car_reg is written only here; the later out-side update leaves it as inserted.
				int success = await databaseAsync.ExecuteAsync(query, timeIdIn,
					breeamModel.journey_type_id, breeamModel.fuel_type_id, breeamModel.mileage,
					breeamModel.postcode, breeamModel.car_reg, breeamModel.travel_time);
				confim = success > 0;
			}
			catch (SQLiteException e)
			{
				e.LogException();
			}
			catch (Exception e)
			{
				e.LogException();
			}
			return confim;
		}

		public async Task<bool> InsertBreeamTemplate(BreeamTemplateModel breeamTemplateData)
        {
            bool confirm = false;
            try
            {
                ConfigureService();
                // InsertAsync returns the number of rows added, so 1 means the template was
                // stored.
                int result = await databaseAsync.InsertAsync(breeamTemplateData);
                confirm = result > 0;
            }
            catch (SQLiteException e)
            {
                e.LogException();
            }
            catch (Exception e)
            {
                e.LogException();
            }
            return confirm;
        }

        /// <summary>
        /// Reuses the shared async connection while DatabaseManager still holds it.
        /// </summary>
        private void ConfigureService()
        {
            if (IsConfigured())
            {
                return;
            }

            databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }

        private bool IsConfigured()
        {
            return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }
    }
}
