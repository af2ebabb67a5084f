/*
 * Data reads for WBS types, locations, online induction state, a user's valid cards and card
 * holders, plus card deactivation.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface IDataService
    {
        Task<List<WBSType>> GetWBSTypes();

        Task<List<Location>> GetLocations();

        Task<int?> GetOnlineInductionState(int userId, int locationId);

        Task<List<OperativeDetailModel>> GetUsersValidCardsAsync(int userId);

        /// <summary>
        /// Two-argument form of IUserQueries.GetRegisteredCardNumberHolders, without
        /// includeInactive or skillGuardCard.
        /// </summary>
        Task<OperativeDetailModel> GetRegisteredCardNumberHolders(string cardNumber, bool isEnroll);

        Task<bool> DeactivateUserCards(int userId);
    }
}
