/*
 * Lookups for visit, user, trade, evacuation, journey, fuel and operative types, plus updates of a
 * user's user type and trade.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    public interface ITypeQueries
    {
        Task<VisitTypesTable> GetVisitType(int userId);

        /// <summary>
        /// Keyed by the user's client id, unlike GetVisitType, which takes a user id.
        /// </summary>
        Task<ObservableCollection<VisitTypesModel>> GetVisitTypes(int userClientId);

        Task<UserTypesModel> GetUserType(int userId);

        Task<TradeTypesModel> GetTradeType(int userId);

        Task<ObservableCollection<EvacuationTypesTable>> GetEvacuationTypeList();

        Task<ObservableCollection<JourneyTypeModel>> GetJourneyTypes();

        Task<ObservableCollection<FuelTypesModel>> GetFuelTypes();

        Task<bool> UpdateUserType(int userId, int userTypeId);

        /// <summary>
        /// Both operative lists filter by a search string and return id-name pairs.
        /// </summary>
        Task<ObservableCollection<NameIdModel>> GetOperativeTypeList(string searchString);

        Task<ObservableCollection<NameIdModel>> GetOperativeTradeTypeList(string searchString);

        Task<bool> UpdateTradeType(int userId, int tradeId);

        Task<int> GetDefaultVisitTypeId();
    }
}
