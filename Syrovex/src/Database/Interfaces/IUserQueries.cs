/*
 * User queries for sign-in lists, qualifications, PPE, page visibility flags, evacuation records,
 * tokens, card holders, verification status and profile updates. Several lists come back as
 * ObservableCollection and others as List.
 */
using Syrovex.Core;
using Syrovex.Database.Tables;
using Syrovex.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    public interface IUserQueries
    {
        /// <summary>
        /// Both filters are optional; a call with no arguments passes a null search string and zone
        /// 0.
        /// </summary>
        Task<ObservableCollection<OperativeDetailModel>> GetSignedInUsers(string searchStr = null, int zoneId = 0);

        /// <summary>
        /// nonArchieved sets how many days ahead qualifications count as due to expire;
        /// includingArchived adds archived ones; hasExpiringSoon asks for those due to expire
        /// rather than those expired.
        /// </summary>
        Task<List<UserQualificationsModel>> GetUserQualifications(int userId, int nonArchieved, bool includingArchived, bool hasExpiringSoon = false);

        /// <summary>
        /// The three visibility updates take locationId before userId, the reverse of the PPE
        /// methods below.
        /// </summary>
        Task<bool> UpdateHealthAndSafetyVisible(int locationId, int userId);

        Task<bool> DeleteUserPPEDataForUserAndLocation(int userId, int locationId);

        /// <summary>
        /// Takes the same user and location pair as the delete above, together with the PPE list to
        /// store.
        /// </summary>
        Task InsertUserPPEData(int userID, int locationId, List<UserPPEModel> ppeTypes);

        Task<bool> UpdatePPEJobSafetyVisible(int locationId, int userId);

        Task<bool> UpdateDataProtectionVisible(int locationId, int userId);

        Task<bool> UpdateUserByVisitPurpose(int userId, int visitId);

        Task<OperativeDetailModel> GetUserFromFingerprint(string sensorId, bool isSignInOrOut = false);

        Task<ObservableCollection<OperativeDetailModel>> GetManualSignInList(string searchString);

        Task<ObservableCollection<OperativeDetailModel>> GetManualSignOutList(string searchString);

        Task<ObservableCollection<OperativeDetailModel>> FindOperatives(string searchData = null, bool isSignInDetail = false, bool isEditUser = false);

        /// <summary>
        /// Same signature as ITokenQueries.GetUsersTokens.
        /// </summary>
        Task<List<TableUserTokens>> GetUserTokens(int userId, int tokenTypeId);

        Task<ObservableCollection<PPEModel>> GetLocationPPEList(int locationId, int clientId);

        /// <summary>
        /// Gets the latest online induction state(validation) for both location and user 
        /// </summary>
        /// <param name="userId">Logged in user from device</param>
        /// <param name="locationId"></param>
        /// <returns></returns>
        Task<int?> GetOnlineInductionState(int userId, int locationId);

        /// <summary>
        /// The returned int has the type that InsertEvacuationUser takes as evacuationId, and that
        /// method adds one user per call, so this call comes first.
        /// </summary>
        Task<int> SaveEvacuationInfoAndGetEvacuationId(int evacuationTypeId, int deviceId, int locationId, byte[] signature, int evacuationUserId);

        Task<bool> InsertEvacuationUser(int evacuationId, int userId);

        Task<int> GetAllSignedInUsersCount();

        Task<OperativeDetailModel> GetUserById(int userId);

        /// <summary>
        /// IDataService has a two-argument form; here includeInactive is also required and
        /// skillGuardCard defaults to false.
        /// </summary>
        Task<OperativeDetailModel> GetRegisteredCardNumberHolders(string cardNumber, bool isEnroll, bool includeInactive, bool skillGuardCard = false);

        /// <summary>
        /// verificationId is nullable, so callers may pass null.
        /// </summary>
        Task<UserEmailMobileVerificationStatusModel> GetUsersForMobileAndEmailVerificationsStatus(int? verificationId);

        Task<bool> UpdateMobile(int userId, string stringParams);

        Task<bool> DeleteUserData(int userId);

        Task<bool> UpdateUserPhoto(int userId, byte[] photo);
    }
}
