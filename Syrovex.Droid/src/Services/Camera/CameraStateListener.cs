/*
 * Receives Camera2 device state callbacks for a CameraService and keeps that service's open/close
 * lock and flags in step with the device. OnOpened publishes the device in the static
 * CameraService.CameraDevice field and releases the permit that OpenCamera took. OnDisconnected
 * and OnError release the permit, close the device and clear the in-use and opening flags, and
 * OnError also sends a TermsDenied message. OnClosed clears the same flags and releases the lock
 * unless a preceding disconnect or error already did.
 */
using System;
using Android.Hardware.Camera2;
using Android.Runtime;
using Syrovex.Messages;
using Syrovex.Utils;
using Xamarin.Forms;

namespace Syrovex.Droid.Services.Camera
{
    class CameraStateListener : CameraDevice.StateCallback
    {
        public CameraService Camera;

        // Set when the lock was already released before calling Close, so OnClosed does not release it again.
        private bool mLockReleasedBeforeClose;

        public override void OnDisconnected(CameraDevice camera)
        {
            try
            {
                Camera.mCameraOpenCloseLock.Release();
                Logging.LogEvent("CameraStateListener->Camera disconnected.");
                // The flag must be set before Close, because closing the device leads to OnClosed,
                // which reads it.
                mLockReleasedBeforeClose = true;
                camera.Close();
                Constants.IS_CAMERA_IN_USE = false;
                Camera.OpeningCamera = false;
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        public override void OnClosed(CameraDevice camera)
        {
            try
            {
                //Set Values
                Logging.LogEvent("CameraStateListener -> Camera Closed");
                // Reading the flag also resets it, so a later close that follows no error or
                // disconnect releases the lock as usual.
                if (mLockReleasedBeforeClose)
                    mLockReleasedBeforeClose = false;
                else
                    Camera.mCameraOpenCloseLock.Release();
                Constants.IS_CAMERA_IN_USE = false;
                Camera.OpeningCamera = false;
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        public override void OnError(CameraDevice camera, [GeneratedEnum] CameraError error)
        {
            try
            {
                Camera.mCameraOpenCloseLock.Release();

                Logging.LogEvent($"CameraStateListener -> OnError() -> camera Id {camera.Id} {error.ToString()}");
                mLockReleasedBeforeClose = true;
                camera.Close();


                Camera.OpeningCamera = false;
                Constants.IS_CAMERA_IN_USE = false;

                //Send Error Message
                MessagingCenter.Send(new CameraCaptureMessage() { CameraMessageStatus = CameraStatus.TermsDenied }, MessageKeys.PHOTO_CLICKED);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        public override void OnOpened(CameraDevice camera)
        {
            try
            {
                Logging.LogEvent("CameraStateListener -> Opened camera");
                Camera.mCameraOpenCloseLock.Release();
                // Publishing the device here is what lets StartPreview and CapturePhoto pass their
                // CameraDevice null checks.
                CameraService.CameraDevice = camera;
                Camera.OpeningCamera = false;
                Constants.IS_CAMERA_IN_USE = true;
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }
    }
}
