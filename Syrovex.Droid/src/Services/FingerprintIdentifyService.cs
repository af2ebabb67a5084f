/*
 * Starts fingerprint identification on a MorphoSmart tablet sensor and reports the outcome through
 * Xamarin.Forms MessagingCenter. InitSensor queues the start on the main thread, which opens the
 * shared sensor singleton if it is not already open. The blocking identify call then runs on a new
 * background thread. When it returns, the result code and the matched user's first field are sent
 * back on the main thread; the field is an empty string on a nonzero result. DeInitSensor asks the
 * same singleton to cancel live acquisition.
 */
using System;
using System.Threading;
using Com.Morpho.Morphosmart.Sdk;
using Syrovex.Droid.Utils.FingerprintSensor;
using Syrovex.Messages;
using Syrovex.Services.Fingerprint;
using Syrovex.Utils;
using Java.Util;
using Xamarin.Forms;

namespace Syrovex.Droid.Services
{
    /// <summary>
    /// Implementing IObserver lets this instance be passed as the callback target to Identify.
    /// </summary>
    public class FingerprintIdentifyService : Java.Lang.Object, IFingerprintIdentifyService, IObserver
    {
        public void InitSensor()
        {
            try
            {
                // Only the queuing is covered by this try; exceptions inside StartSensorListners
                // are caught by its own handler.
                Device.BeginInvokeOnMainThread(StartSensorListners);
            }
            catch (System.Exception ex)
            {
                Logging.LogException(ex);
            }

        }
        
        public void DeInitSensor()
        {
            try {
                MorphoTabletFPSensorDevice lClass = MorphoTabletFPSensorDevice.Instance;
                // Only cancellation is requested here; the device is not closed, so IsOpen can
                // still be true on the next InitSensor.
                lClass.cancelLiveAcquisition();
            } catch (System.Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        private void StartSensorListners()
        {
            // With no stored sensor flag nothing runs and no message is sent, so subscribers hear
            // nothing.
            if (LocalPropertiesStorage.GetIsSensorPresent())
            {
                try
                {
                    Thread lThread;

                    MorphoTabletFPSensorDevice lClass = MorphoTabletFPSensorDevice.Instance;
                    if (!lClass.IsOpen)
                    {
                        int res = lClass.Open();
                        // Open reports success as 0; any other code is logged, no identify thread
                        // starts and no message follows.
                        if (res == 0)
                        {
                            Logging.LogEvent("Opened Sensor -> Now identifying user fingerprint");
                            // Identify returns only when matching ends, so it runs off the main
                            // thread that queued this method.
                            lThread = new Thread(() =>
                            {
                                identifyUser();
                            });
                            lThread.Start();
                        }
                        else
                        {
                            Logging.LogEvent("startSensorListners: sensor-identify open failed: " + res);
                        }
                    }
                    else
                    {
                        Logging.LogEvent("Sensor already open -> Now identifying user fingerprint");
                        lThread = new Thread(() =>
                        {
                            identifyUser();
                        });
                        lThread.Start();
                    }
                    Logging.LogEvent("FingerPrintImageRenderer -> StartSensorListeners");
                }
                catch (System.Exception e)
                {
                    Logging.LogException(e);
                }
            }
        }
        
        private void identifyUser()
        {
            ResultMatching resultMatching = new ResultMatching();
            MorphoUser morphoUser = new MorphoUser();
            int callbackCmd = CallbackMask.MorphoCallbackImageCmd.Value | CallbackMask.MorphoCallbackCommandCmd.Value;
            // Passing this with callbackCmd routes the image and command callbacks to Update
            // during matching.
            int lRes = MorphoTabletFPSensorDevice.Instance.morphoDatabase.Identify(30, 5, Coder.MorphoDefaultCoder, DetectionMode.MorphoEnrollDetectMode.Value, MatchingStrategy.MorphoStandardMatchingStrategy, callbackCmd, this, resultMatching, 2, morphoUser);

            String finalSensorId = "";
            if (lRes == 0)
            {
                // Field 0 of the matched user becomes the sensor id; on any nonzero result the id
                // stays empty.
                finalSensorId = morphoUser.GetField(0);
            }

            // This runs on the identify thread; IdentifyUserId moves the send to the main thread.
            IdentifyUserId(lRes, finalSensorId);
        }

        public void IdentifyUserId(int result, string sensorId)
        {
            Logging.LogEvent($"Sending Fingerprint Capture Identify Event, SensorID ({sensorId}), Result ({result})");
            FingerPrintCaptureMessage message = new FingerPrintCaptureMessage
            {
                sensorId = sensorId,
                result = result,
                fingerPrintStatus = FingerPrintStatus.Failure
            };
            // Subscribers must listen on "FINGERPRINT_MESSAGE" and read result to tell a match (0)
            // from a failure, since the status field is always Failure. The send goes through the
            // main thread, where the pages subscribe and unsubscribe.
            Device.BeginInvokeOnMainThread(() => MessagingCenter.Send(message, "FINGERPRINT_MESSAGE"));
        }

        public void Update(global::Java.Util.Observable o, global::Java.Lang.Object arg)
        {

            // This method is called by the sdk, but it has nothing to do in this app
        }
    }
}
