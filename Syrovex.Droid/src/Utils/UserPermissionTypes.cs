/*
 * Names four permission kinds, each pinned to a fixed integer from zero to three.
 */
namespace Syrovex.Droid.Utils
{
    public enum UserPermissionTypes
    {
        RequestLocationId = 0,
        RequestStorageId = 1,
        RequestCameraId = 2,
        ReadPhoneStateId = 3
    }
}
