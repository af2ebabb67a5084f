/*
 * Declares NFC availability and enabled flags, plus start, stop and restart calls for a listener.
 */
namespace Syrovex.Services.Nfc
{
    public interface INfcService
    {
        bool IsAvailable { get; }
        bool IsEnabled { get; }
        void StartListener();
        void StopListener();
        void RestartListener();
    }
}
