/*
 * Exposes read-only device facts such as identifiers, signal levels, database size and stored
 * credentials, plus orientation control and image resizing.
 */
namespace Syrovex.Services
{
    public interface IDeviceInfoService
    {
        string DeviceUniqueId { get; }
        string CellPhoneSignal { get; }
        int WifiSignal { get; }
        int DatabaseSize { get; }
        void AllowRotation(bool rotate);
        string IMEINumber {get;}
        string UserName { get; }
        string Password { get; }
        string EncryptionKey { get; }
        void SetDeviceUniqueIdInCrashlytics(string uniqueId);

        void LockOrientation(int rotation);

        byte[] ResizeImage(byte[] image,
                     float maxWidth, float maxHeight,
                     int quality);

        /// <summary>
        /// Takes only the image bytes, so no bounds or quality are passed in by the caller.
        /// </summary>
        byte[] ResizeImage(byte[] imageData);

    }
}
