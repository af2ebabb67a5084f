/*
 * Gives IDataService access to local data by forwarding each call to the DatabaseManager returned
 * by DatabaseManager.GetInstance(). Each method returns that manager's task unawaited, so results
 * and exceptions come straight from it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Syrovex.Database;
using Syrovex.Database.Tables;
using Syrovex.Models;

namespace Syrovex.Services
{
    public class DataService : IDataService
    {
        private readonly DatabaseManager _databaseManager;

        public DataService()
        {
            // Obtained once at construction; the service keeps no other state.
            _databaseManager = DatabaseManager.GetInstance();
        }

        public Task<List<WBSType>> GetWBSTypes()
        {
            return _databaseManager.GetWBSTypes();
        }

        public Task<List<Location>> GetLocations()
        {
            return _databaseManager.GetLocations();
        }

        /// <summary>
        /// The nullable result lets callers pass a missing state on, since
        /// CommonService.FailedOnlineInductionCheck also takes int?.
        /// </summary>
        public Task<int?> GetOnlineInductionState(int userId, int locationId)
        {
            return _databaseManager.GetOnlineInductionState(userId, locationId);
        }

        public Task<List<OperativeDetailModel>> GetUsersValidCardsAsync(int userId)
        {
            return _databaseManager.GetUsersValidCardsAsync(userId);
        }

        public Task<OperativeDetailModel> GetRegisteredCardNumberHolders(string cardNumber, bool isEnroll)
        {
            return _databaseManager.GetRegisteredCardNumberHolders(cardNumber, isEnroll);
        }

        public Task<bool> DeactivateUserCards(int userId)
        {
            return  _databaseManager.DeactivateUserCards(userId);
        }
    }
}
