/*
 * Enrolment steps: SaveAndGetSupplierID yields the supplierId that SaveAndGetUserID takes, and
 * that user id feeds the location update and each token insert, so the calls run in that order.
 */
using Prism.Services;
using System.Threading.Tasks;

namespace LantaTra
{
    public interface IEnrolmentHelper
    {
        Task<int> SaveAndGetSupplierID();

        Task<int> SaveAndGetUserID(int supplierId);

        Task<bool> UpdateUserLocation(int userId);

        Task<bool> InsertUserManualToken(int userId, int deviceId);

        Task<bool> InsertUserSignatureToken(int userId, int deviceId, byte[] data);

        Task<bool> SaveBRARIVELCardData(IPageDialogService pageDialogService, int userId);

        Task<bool> InsertUserBRARIVELToken(int userId, int typeId);

        Task<bool> InsertFaceTemplateToken(int userId);

        Task<bool> InsertMifareToken(int userId);
    }
}
