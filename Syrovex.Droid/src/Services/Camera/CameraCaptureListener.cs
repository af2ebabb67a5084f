/*
 * Watches camera capture results for a single detected face and asks CameraService to take a photo
 * once enough single-face frames have been counted. OnCaptureCompleted passes each result to
 * Process when the settings call for it. Process checks the face statistics and hands qualifying
 * frames to ReduceFDCountAndTakePhoto, which counts faceDetectionCount down and calls CapturePhoto
 * at zero. The counter belongs to the listener instance, and a frame with several faces resets it.
 */
using System;
using Android.Hardware.Camera2;
using Syrovex.Core;
using Java.Lang;
using Syrovex.Utils;

namespace Syrovex.Droid.Services.Camera
{
    public class CameraCaptureListener : CameraCaptureSession.CaptureCallback
    {
        /// <summary>
        /// This is read once, when the listener is created: it is 15 while IsReportingFailed or
        /// IsFacialRecognition is set, and otherwise the configured NumberOfFaceDetection.
        /// </summary>
        int faceDetectionCount = ReportFailedSignInOutRepository.GetInstance().IsReportingFailed || AppSettingsRepository.GetInstance().IsFacialRecognition ? 15 : AppSettingsRepository.GetInstance().NumberOfFaceDetection ;
        public CameraService Camera;

        public event EventHandler PhotoComplete;

        void Process(CaptureResult result)
        {
            try
            {
                int fdMode = (int)result.Get(CaptureResult.StatisticsFaceDetectMode);
                Java.Lang.Object[] faces = (Java.Lang.Object[])result.Get(CaptureResult.StatisticsFaces);
                // No frame is counted while CameraService is already handling a photo.
                if (Camera != null && !Camera.HandlingPhoto && faces != null)
                {
                    if (faces.Length == 1)
                    {
                        Android.Hardware.Camera2.Params.Face face = (Android.Hardware.Camera2.Params.Face)faces[0];
                        // A face-detect mode of zero is the Camera2 off mode, so a face reported
                        // in that mode is not counted.
                        if (face != null && fdMode != 0)
                        {
                            ReduceFDCountAndTakePhoto();
                        }
                    }
                    else if (faces.Length > 1)
                    {
                        Logging.LogEvent("CameraCaptureListener -> process -> multiple faces detected = " + faces.Length);
                        // More than one face resets the countdown to NumberOfFaceDetection, even
                        // in the modes that started at 15.
                        faceDetectionCount = AppSettingsRepository.GetInstance().NumberOfFaceDetection;
                    }
                }
            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
            }
        }

        public override void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
        {
            try
            {    
                if(!Constants.IsFinalEnrolmentScreen)
                {
                    // PREVIEW is not being used for facial
                    if ((result != null && AppSettingsRepository.GetInstance().IsFacialRecognition) || (AppSettingsRepository.GetInstance().Preview != PreviewType.Persisting && AppSettingsRepository.GetInstance().Preview != PreviewType.Dynamic) || ReportFailedSignInOutRepository.GetInstance().IsReportingFailed)
                    {
                        Process(result);
                    }

                    // This is raised for every completed capture here, whether or not Process ran.
                    PhotoComplete?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
            }
        }

        public override void OnCaptureFailed(CameraCaptureSession session, CaptureRequest request, CaptureFailure failure)
        {
            base.OnCaptureFailed(session, request, failure);
            Logging.LogEvent("Camera Capture Failed");
        }

        /// <summary>
        /// Counts one qualifying frame, and only the call that finds the counter at exactly 0
        /// captures. Starting at 15, fifteen frames bring it to 0, and the sixteenth captures and
        /// leaves it at -1. Later frames then only keep decrementing until a multi-face frame
        /// resets it. Frames that arrive while CountDownInProgress is set are ignored.
        /// </summary>
        void ReduceFDCountAndTakePhoto()
        {
            if(!AppSettingsRepository.GetInstance().CountDownInProgress)
            {
                if (faceDetectionCount == 0)
                {
                    faceDetectionCount--;
                    Camera.CapturePhoto();
                }
                else
                {
                    faceDetectionCount--;
                }
            }

        }
    }
}
