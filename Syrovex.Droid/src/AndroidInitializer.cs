/*
 * Tells the Prism container which Android class to hand out for each shared service interface, so
 * the view models it builds receive platform implementations. Each one is a singleton except the
 * NFC service, which is the instance MainActivity already holds. MainActivity.Instance must
 * therefore exist before RegisterTypes runs.
 */
using Prism;
using Prism.Ioc;
using Syrovex.Droid.Services;
using Syrovex.Droid.Services.Camera;
using Syrovex.Services;
using Syrovex.Services.Fingerprint;
using IFingerprintCaptureService = Syrovex.Services.Fingerprint.IFingerprintCaptureService;
using IFingerprintIdentifyService = Syrovex.Services.Fingerprint.IFingerprintIdentifyService;
using Syrovex.Services.Nfc;

namespace Syrovex.Droid
{
    /// <summary>
    /// Registers the Android services the view models take in their constructors.
    /// </summary>
    public class AndroidInitializer : IPlatformInitializer
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // The factory runs the first time ICustomCamera is resolved, and that one
            // CameraService is reused after that.
            containerRegistry.RegisterSingleton<ICustomCamera>(() => new CameraService());
            // The property is read when registration runs, not when the service is resolved, and
            // the container hands out that same object every time.
            containerRegistry.RegisterInstance<INfcService>(MainActivity.Instance.NfcService);
            containerRegistry.RegisterSingleton<INFCServices, BrarivelNfcService>();
            containerRegistry.RegisterSingleton<IFingerprintCaptureService, FingerprintCaptureService>();
            containerRegistry.RegisterSingleton<IFingerprintIdentifyService, FingerprintIdentifyService>();
            containerRegistry.RegisterSingleton<IGeoLocationService, LocationService>();
            containerRegistry.RegisterSingleton<IRequestPermission, RequestPermissions>();
            containerRegistry.RegisterSingleton<ILocalLogsService, AndroidLocalLogsService>();
            containerRegistry.RegisterSingleton<IZipFileService, ZipFileService>();
        }
    }
}
