/*
 * Names four permission requests; implicit values run 0 to 3 in declaration order.
 */
namespace Syrovex.Core
{
    public enum UserPermissionTypes
    {
        RequestLocationId,
        RequestStorageId,
        RequestCameraId,
        ReadPhoneStateId
    }
}
