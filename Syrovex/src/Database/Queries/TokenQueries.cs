/*
 * Manages the tokens a user can identify with, stored in tblUserTokens by user, token type and
 * is_active flag, and answers related lookups on fingerprints, qualifications and sign-in keys.
 * Replacing a token is a two-step sequence: MakeTokensInactiveIfExist deactivates every token of
 * that type for the user, then the Add method inserts a new active row with revision_no 1. Most
 * methods call ConfigureService to pick up the shared connection, but MakeTokensInactiveIfExist
 * and AddMifareToken use databaseAsync directly and depend on an earlier call. Failures are logged
 * and returned as false, null or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database.QueryResultModels;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Utils;
using SQLite;
using Syrovex.Database.Custom;


namespace Syrovex.Database.Queries
{
    public class TokenQueries : Interfaces.ITokenQueries
    {
        SQLiteAsyncConnection databaseAsync;

        public TokenQueries() { }

        /// <summary>
        /// Joins to tblUsers, so a token whose user row is missing gives null. This lookup does not
        /// filter on is_active, so an inactive token still resolves to its user. Returns null when
        /// there is no match or on error.
        /// </summary>
        public async System.Threading.Tasks.Task<int?> GetTokenHolderIdByTokenTypeIdAndNumber(int tokenTypeId, string tokenNumber)
        {
            try
            {
                ConfigureService();
                string cmd = "SELECT U.user_id FROM tblUsers AS U INNER JOIN tblUserTokens AS UT ON U.user_id = UT.user_id WHERE UT.token_number = ? AND UT.token_type_id = ? LIMIT 1";

                var result = await databaseAsync.QueryAsync<UserTokenResult>(cmd, tokenNumber, tokenTypeId);

                return result.Count < 1 ? (int?)null : result.FirstOrDefault().user_id;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return null;
        }

        /// <summary>
        /// The alias "Count" lets sqlite-net map the aggregate onto TotalCountQueryResult.Count.
        /// Only active tokens are counted, and the method returns false on error.
        /// </summary>
        public async Task<bool> DoesUserHaveToken(int userId, int tokenTypeId)
        {
            try
            {
                ConfigureService();
                var query = "SELECT COUNT(*) as Count FROM tblUserTokens WHERE is_active = 1 AND user_id = ? AND token_type_id = ?";

                var result = await databaseAsync.QueryAsync<TotalCountQueryResult>(query, userId, tokenTypeId);
                if (result != null && result.Count > 0)
                {
                    return result[0].Count > 0;
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// The join keeps only tokens whose token_number equals a tblDevices.device_id, and the
        /// type is fixed to SingleUseSignInKey whatever the caller wants. Returns an empty list
        /// when nothing matches and null on error.
        /// </summary>
        public async Task<List<TableUserTokens>> GetSingleUserSignInTokenForUser(int userId)
        {
            try
            {
                ConfigureService();
                var query = $"SELECT * FROM tblUserTokens as tfp JOIN tblDevices as D ON D.device_id = tfp.token_number WHERE tfp.is_active = 1 AND user_id = ? AND token_type_id = ?";

                var result = await databaseAsync.QueryAsync<TableUserTokens>(query, userId, (int)TokenType.SingleUseSignInKey);
                return result;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return null;
        }

        /// <summary>
        /// The order matters: existing Mifare tokens are deactivated before the new one is added,
        /// so at most the new token is left active. If deactivation fails, nothing is added. If the
        /// add fails, the earlier tokens stay inactive.
        /// </summary>
        public async Task<bool> SubstituteOrCreateMifareToken(MifareClassicCardModel mifareCard, int userId, int enrolledDeviceId)
        {
            // This call sets databaseAsync for the two helpers below, which do not configure it
            // themselves.
            ConfigureService();
            bool luResult = await MakeTokensInactiveIfExist(userId, (int)TokenType.MifareToken);
            if (luResult)
                luResult = await AddMifareToken(mifareCard, userId, enrolledDeviceId);
            return luResult;
        }

        /// <summary>
        /// Follows the same deactivate-then-add sequence as the Mifare case, for facial recognition
        /// templates.
        /// </summary>
        public async Task<bool> SubstituteOrCreateFacialRecognitionToken(byte[] faceTemplate, int userId, int enrolledDeviceId)
        {
            ConfigureService();
            bool luResult = await MakeTokensInactiveIfExist(userId, (int)TokenType.FacialRecognitionToken);
            if (luResult)
                luResult = await AddFacialRecognitionToken(faceTemplate, userId, enrolledDeviceId);
            return luResult;
        }

        /// <summary>
        /// The card's Pin becomes token_number. Because the model is built inside the try block, a
        /// null mifareCard is caught, logged and returned as false. Requires databaseAsync to be
        /// set already.
        /// </summary>
        public async Task<bool> AddMifareToken(MifareClassicCardModel mifareCard, int userId, int enrolledDeviceId)
        {
            try
            {
                var model = new UserTokensTable
                {
                    user_id = userId,
                    is_active = 1,
                    revision_no = 1,
                    token_type_id = (int)TokenType.MifareToken,
                    enrolled_device_id = enrolledDeviceId,
                    token_number = mifareCard.Pin
                };

                var result = await databaseAsync.InsertAsync(model);
                return result > 0;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Stores the template in token_data and leaves token_number unset. There is no try block
        /// here; InsertUserTokens configures the connection and catches SQLiteException.
        /// </summary>
        public async Task<bool> AddFacialRecognitionToken(byte[] faceTemplate, int userId, int enrolledDeviceId)
        {
            var model = new TableUserTokens
            {
                user_id = userId,
                is_active = 1,
                revision_no = 1,
                token_type_id = (int)TokenType.FacialRecognitionToken,
                enrolled_device_id = enrolledDeviceId,
                token_data = faceTemplate
            };

            return await InsertUserTokens(model);
        }

        /// <summary>
        /// Returns true even when no rows match, so "nothing to deactivate" counts as success.
        /// Every token of the type is deactivated, including any already inactive. Requires
        /// databaseAsync to be set by the caller.
        /// </summary>
        public async Task<bool> MakeTokensInactiveIfExist(int userId, int tokenTypeId)
        {
            try
            {
                string query = $"UPDATE tblUserTokens SET is_active = 0  WHERE user_id = ? AND token_type_id = ?";

                await databaseAsync.ExecuteAsync(query, userId, tokenTypeId);
                return true;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Only SQLiteException is caught. Other exceptions propagate to the caller.
        /// </summary>
        public async Task<bool> InsertUserTokens(TableUserTokens userTokens)
        {
            try
            {
                ConfigureService();
                var result = await databaseAsync.InsertAsync(userTokens);
                return result > 0;
            }
            catch (SQLiteException e)
            {
                Logging.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Besides matching user and type, this returns only active tokens whose token_number is
        /// one of the literal strings '21' through '30' and whose token_data is not null. Returns
        /// null on error.
        /// </summary>
        public async Task<List<TableUserTokens>> GetUsersTokens(int userId, int tokenTypeId)
        {
            try
            {
                ConfigureService();
                var query = $"SELECT * FROM tblUserTokens WHERE token_number IN ('21', '22', '23', '24', '25', '26', '27', '28', '29', '30') AND token_data IS NOT NULL AND is_active = 1 AND user_id = ? AND token_type_id = ?";

                return await databaseAsync.QueryAsync<TableUserTokens>(query, userId, tokenTypeId);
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
        /// The WHERE on u.user_id drops sensor rows that have no matching user, so only sensor
        /// entries linked through user_guid count. Returns true only when the first ID found is
        /// greater than 0.
        /// </summary>
        public async Task<bool> IsFingerprintAvailableInSensor(int userId)
        {
            try
            {
                ConfigureService();
                var query = $"SELECT fp.ID FROM tblFPSensor_Users fp LEFT JOIN tblUsers u on u.user_guid = fp.user_guid WHERE u.user_id = ? LIMIT 1";

                var resutlt = await databaseAsync.QueryAsync<SensorIDQueryResult>(query, userId);

                if (resutlt.Count < 1)
                {
                    return false;
                }


                var id = resutlt.FirstOrDefault();

                if (id != null)
                {
                    return resutlt.FirstOrDefault().ID > 0;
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

            return false;
        }

        /// <summary>
        /// Returns the ID of the first active authority whose name matches the literal LIKE
        /// pattern. The device join can repeat a row once per device sharing the client, and
        /// without ORDER BY the first row is not fixed. Returns -1 when none is found or on error.
        /// </summary>
        public async Task<int> GetQualificationAuthID()
        {
            try
            {
                ConfigureService();
                var query = $"SELECT QA.qualification_auth_id as ID FROM tblQualificationAuthorities AS QA LEFT JOIN tblDevices AS D ON D.client_id = QA.client_id  WHERE QA.qualification_auth_name like '%BRARIVEL%' AND QA.is_active = 1";

                var qualificationAuthID = await databaseAsync.QueryAsync<IDQueryResult>(query);

                if (qualificationAuthID != null && qualificationAuthID.Count > 0)
                {
                    return qualificationAuthID[0].ID;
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
        /// Filters by authority id, a lower-cased substring match on the name, and is_active.
        /// Returns the first match or null.
        /// </summary>
        public async Task<QualificationsTable> GetQualification(int qualificationAuthId, string qualificationName)
        {
            try
            {
                ConfigureService();
                return await databaseAsync.Table<QualificationsTable>()
                    .Where(x => x.qualification_auth_id == qualificationAuthId
                        && x.qualification_name.ToLower().Contains(qualificationName.ToLower())
                        && x.is_active)
                    .FirstOrDefaultAsync();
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
        /// Returns every active token with this number and type, so more than one user may appear.
        /// An empty list means no match and null means an error.
        /// </summary>
        public async Task<List<TableUserTokens>> GetTokenByTokenNumberAndTokenType(string tokenNumber, int tokenTypeId)
        {
            try
            {
                ConfigureService();
                var query = $"SELECT * FROM tblUserTokens WHERE is_active = 1 AND token_number = ? AND token_type_id = ?";

                var result = await databaseAsync.QueryAsync<TableUserTokens>(query, tokenNumber, tokenTypeId);
                return result;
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
        /// Returns the user's active tokens of one type without the token_number or token_data
        /// filters that GetUsersTokens applies. Returns null on error.
        /// </summary>
        public async Task<List<TableUserTokens>> GetUserTokensByType(int userId, int tokenTypeId)
        {
            try
            {
                ConfigureService();
                var query = $"SELECT * FROM tblUserTokens WHERE is_active = 1 AND user_id = ? AND token_type_id = ?";

                var result = await databaseAsync.QueryAsync<TableUserTokens>(query, userId, tokenTypeId);
                return result;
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
        /// Fetches the connection lazily and fetches it again whenever DatabaseManager's current
        /// connection differs from the cached one.
        /// </summary>
        void ConfigureService()
        {
            if (IsConfigured())
                return;

            databaseAsync = DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }

        /// <summary>
        /// Compares the cached field with whatever DatabaseManager exposes now. A null field with a
        /// null manager connection also counts as configured.
        /// </summary>
        bool IsConfigured()
        {
            return databaseAsync == DatabaseManager.GetInstance().GetSQLiteAsyncConnection;
        }
    }
}
