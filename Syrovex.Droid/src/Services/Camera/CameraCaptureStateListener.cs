using System;
using Android.Hardware.Camera2;
using Syrovex.Utils;

namespace Syrovex.Droid.Services.Camera
{
    /// <summary>
    /// Session callback for the preview capture session; the owner supplies the two actions and
    /// this class only forwards to them.
    /// </summary>
    class CameraCaptureStateListener : CameraCaptureSession.StateCallback
    {
        // Since we only listen for one camera state, it's fine to have our custom event handlers here.
        public Action<CameraCaptureSession> OnConfigureFailedAction;
        public Action<CameraCaptureSession> OnConfiguredAction;

        /// <summary>
        /// Runs on the handler passed to CreateCaptureSession, so the action runs on the camera
        /// background thread, not the UI thread.
        /// </summary>
        public override void OnConfigured(CameraCaptureSession session)
        {
            try
            {
                // A null session is logged and ignored, so the configured action never sees null.
                if (session is not null)
                {
                    // We were able to configure the camera successfully.
                    OnConfiguredAction?.Invoke(session);
                }
                else
                {
                    Logging.LogEvent($"CameraCaptureStateListener -> OnConfigured -> Error");
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// OnConfigureFailedAction is invoked without a null check; an unset action throws here and
        /// is caught and logged below.
        /// </summary>
        public override void OnConfigureFailed(CameraCaptureSession session)
        {
            try
            {
                if (session is not null)
                {
                    // We were NOT able to configure the camera successfully.
                    OnConfigureFailedAction.Invoke(session);
                }
                else
                {
                    Logging.LogEvent($"CameraCaptureStateListener -> OnConfigureFailed -> Error");
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }
    }
}
