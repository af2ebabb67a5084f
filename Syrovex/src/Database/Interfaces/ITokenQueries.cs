/*
 * Token lookups and writes per user: the holder of a token number, presence checks, card and face
 * template tokens, qualifications, and sign-in tokens.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    public interface ITokenQueries
    {
        /// <summary>
        /// Nullable result: callers must handle null as well as an id.
        /// </summary>
        Task<int?> GetTokenHolderIdByTokenTypeIdAndNumber(int tokenTypeId, string tokenNumber);

        Task<bool> DoesUserHaveToken(int userId, int tokenTypeId);

        Task<List<TableUserTokens>> GetSingleUserSignInTokenForUser(int userId);

        /// <summary>
        /// Both substitute-or-create calls record the enrolling device id along with the user.
        /// </summary>
        Task<bool> SubstituteOrCreateMifareToken(MifareClassicCardModel mifareCard, int userId, int enrolledDeviceId);

        Task<bool> SubstituteOrCreateFacialRecognitionToken(byte[] faceTemplate, int userId, int enrolledDeviceId);

        /// <summary>
        /// Same signature as GetUserTokensByType and IUserQueries.GetUserTokens; only the names
        /// tell them apart.
        /// </summary>
        Task<List<TableUserTokens>> GetUsersTokens(int userId, int tokenTypeId);

        Task<bool> IsFingerprintAvailableInSensor(int userId);

        Task<bool> InsertUserTokens(TableUserTokens userTokens);

        Task<int> GetQualificationAuthID();

        Task<QualificationsTable> GetQualification(int qualificationAuthId, string qualificationName);

        /// <summary>
        /// Takes the number first and the type second, the reverse of
        /// GetTokenHolderIdByTokenTypeIdAndNumber, and returns a list rather than a single token.
        /// </summary>
        Task<List<TableUserTokens>> GetTokenByTokenNumberAndTokenType(string tokenNumber, int tokenTypeId);

        /// <summary>
        /// Get User tokens marked as Last Sign in and matching token type
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="tokenTypeId"></param>
        /// <returns></returns>
        Task<List<TableUserTokens>> GetUserTokensByType(int userId, int tokenTypeId);
    }
}
