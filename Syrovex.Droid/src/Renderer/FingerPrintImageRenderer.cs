/*
 * Hosts a native fingerprint panel in a Xamarin.Forms view and runs one identification attempt at
 * a time on the Morpho sensor. A RETRY on FINGERPRINT_MESSAGE reaches InitSensor, which opens the
 * sensor and runs identifyUser on a worker thread. While the match runs, the SDK calls Update with
 * prompts and live frames, which reach the screen on the main thread. IdentifyUserId publishes
 * each outcome on FINGERPRINT_MESSAGE and clears the static guard so the next RETRY can start.
 * DeInit and the retry handler remove and restore that subscription around page changes.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Syrovex.Droid;
using Syrovex.Droid.Utils.FingerprintSensor;
using Syrovex.Com.Syrovex_shared.Exceptions;
using Syrovex.Messages;
using Syrovex.Utils;
using Java.Nio;
using Com.Morpho.Morphosmart.Sdk;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AlertDialog = Android.App.AlertDialog;
using Bitmap = Android.Graphics.Bitmap;
using Color = Xamarin.Forms.Color;
using ImageView = Android.Widget.ImageView;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CustomFingerprintIdentifyView), typeof(Syrovex.Droid.Renderer.FingerPrintImageRenderer))]
namespace Syrovex.Droid.Renderer
{
    using Com = global::Com;

    /// <summary>
    /// Acts as the observer the SDK notifies: identifyUser passes this instance to Identify, and
    /// callbacks arrive in Update.
    /// </summary>
    public class FingerPrintImageRenderer : ViewRenderer, Java.Util.IObserver
    {
        private View view;
        private Bitmap imageBitmap;
        /// <summary>
        /// Static, so all instances share it; each SetupUserInterface call points it at the latest
        /// inflated image view, and it stays null until then.
        /// </summary>
        public static ImageView _fpImage = null;
        private TextView textViewSensorMessage = null;
        /// <summary>
        /// Last prompt text from a status callback, kept so a later image callback can show it with
        /// its frame.
        /// </summary>
        private string callbackMsg = "";
        /// <summary>
        /// Static guard shared by all instances: set when an attempt starts and cleared only in
        /// IdentifyUserId, so a second InitSensor call before an outcome is logged and ignored.
        /// </summary>
        private static bool sensorOpenCalled = false;
        /// <summary>
        /// A new thread is created for each attempt; the field keeps only the latest one, whose
        /// state the open log line reads.
        /// </summary>
        Thread identifyThread;
        public FingerPrintImageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            // Skips the case where an old element is being replaced or the renderer is torn down,
            // so the layout and both subscriptions are set up only for a newly attached element.
            if (e.OldElement != null || Element == null)
            {
                return;
            }
            SetupUserInterface();
            RegisterMessagingCenterForFP();
            RegisterMessagingCenterForFPRetry();
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);


            // The child gets exactly the renderer's size; for example l=10 and r=310 give an exact
            // 300 px width spec. It is laid out at 0,0 because child coordinates are relative to
            // this view.
            int width = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            int height = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

            if (view != null)
            {
                view.Measure(width, height);
                view.Layout(0, 0, r - l, b - t);
            }
        }

        private void SetupUserInterface()
        {
            // Requires the renderer's context to be an Activity; any other context makes activity
            // null and the Inflate call throws.
            var activity = Context as Activity;
            // Inflated with attachToRoot false, so it is attached only by the AddView call at the
            // end.
            view = activity.LayoutInflater.Inflate(Resource.Layout.FingerPrintImageView, this, false);

            _fpImage = view.FindViewById<ImageView>(Resource.Id.fpImg);
            textViewSensorMessage = view.FindViewById<TextView>(Resource.Id.sensorMessage);
            var name = view.FindViewById<TextView>(Resource.Id.sensorMessageHeader);
            var tfp = Typeface.CreateFromAsset(MainActivity.Instance.Assets, "Roboto-Regular.ttf");
            name.SetTypeface(tfp, TypefaceStyle.Normal);

            AddView(view);
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Removing both subscriptions stops MessagingCenter from calling handlers on a
            // disposed renderer.
            if (disposing)
            {
                MessagingCenter.Unsubscribe<FingerPrintCaptureMessage>(this, "FINGERPRINT_MESSAGE");
                MessagingCenter.Unsubscribe<FingerprintInOutRetryMessage>(this, "FINGERPRINT_RETRY_MESSAGE");
            }
        }
        public void InitSensor()
        {
            try
            {
                if (sensorOpenCalled == false)
                {
                    sensorOpenCalled = true;
                    StartSensorListeners();
                }                
                else
                {
                    Logging.LogEvent("Open Sensor called to more than once");
                }
            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
            }
        }

        void identifyUser()
        {
            int identifyResult = 0;

            try
            {
                ResultMatching resultMatching = new ResultMatching();
                MorphoUser morphoUser = new MorphoUser();

                // The bitwise OR of the two masks asks the SDK for both image and command
                // callbacks, which Update receives while Identify runs.
                int enrollType = Com.Morpho.Morphosmart.Sdk.CallbackMask.MorphoCallbackImageCmd.Value | Com.Morpho.Morphosmart.Sdk.CallbackMask.MorphoCallbackCommandCmd.Value;
                var minQual = 2;
                // Makes any other code that locks the same database object wait until this
                // blocking Identify call returns.
                lock (MorphoTabletFPSensorDevice.Instance.morphoDatabase)
                {
                    // Blocks this worker thread until the SDK returns; the code treats 0 as a
                    // match and only then reads the user id from field 0 of morphoUser.
                    identifyResult = MorphoTabletFPSensorDevice.Instance.morphoDatabase.Identify(30, 5, Coder.MorphoDefaultCoder, DetectionMode.MorphoEnrollDetectMode.Value, MatchingStrategy.MorphoStandardMatchingStrategy, enrollType, this, resultMatching, minQual, morphoUser);
                }
                string userId = "";
                if (identifyResult == 0)
                {
                    // Shows the last live frame stored by Update, with a success text; if no frame
                    // arrived, imageBitmap is null and UpdateImageView changes nothing.
                    UpdateImageView(imageBitmap, "Finger Captured Successfully", 0, true, 0);
                    userId = morphoUser.GetField(0);
                }
                else
                {
                    Logging.LogEvent(string.Format("FingerprintImageRenderer -> MorphoSDK Identify returned: {0}", identifyResult));
                }

                // The score is read and published even when the result is not 0, so listeners
                // should check result before using it.
                var identifyUserScore = resultMatching.MatchingScore;
                IdentifyUserId(identifyResult, userId, identifyUserScore);
            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
                // Any exception during the match is reported as result -1, id "0" and score 0, the
                // same shape used for open failures below.
                IdentifyUserId(-1, "0", 0);
            }
        }

        private void StartSensorListeners()
        {
            // When no sensor is recorded as present, the attempt ends at once with a -1 result, so
            // a listener waiting for an outcome still gets one.
            if (LocalPropertiesStorage.GetIsSensorPresent())
            {
                try
                {
                    var openSensor = MorphoTabletFPSensorDevice.Instance.Open();
                    // Open returns 0 on success; any other code is logged and reported as -1.
                    if (openSensor == 0)
                    {
                        Logging.LogEvent($"Opened Fingerprint sensor, now identifying user, {identifyThread?.ThreadState}");
                        // Identify blocks, so it runs off the caller's thread, which is the main
                        // thread when reached through the FINGERPRINT_MESSAGE handler.
                        identifyThread = new Thread(() => identifyUser());
                        identifyThread.Start();
                    }
                    else
                    {
                        Logging.LogEvent("startSensorListners: sensor-identify open failed: " + openSensor);
                        IdentifyUserId(-1, "0",0);
                    }
                }
                catch (SensorNotOpenException exception)
                {
                    Logging.LogException(exception);
                    IdentifyUserId(-1, "0", 0);
                }
                catch (System.Exception exception)
                {
                    Logging.LogException(exception);
                    IdentifyUserId(-1, "0", 0);
                }
            }
            else
            {
                Logging.LogEvent($"IsSensorPresent: {LocalPropertiesStorage.GetIsSensorPresent()}");
                IdentifyUserId(-1, "0",0);
            }
        }

        public void IdentifyUserId(int result, string sensorId, int score)
        {
            // Clearing the guard here lets the next RETRY start a new attempt after every reported
            // outcome, match or failure.
            sensorOpenCalled = false;      
            // The status is always SUCCESS and the outcome travels in result: 0 on a match, -1 for
            // local failures, otherwise the SDK's Identify code. This renderer's own handler does
            // nothing for SUCCESS.
            FingerPrintCaptureMessage message = new FingerPrintCaptureMessage()
            {
                sensorId = sensorId,
                result = result,
                FPMatchScore = score,
                fingerPrintStatus = FingerPrintStatus.SUCCESS
            };
            MessagingCenter.Send(message, "FINGERPRINT_MESSAGE");
        }
        public void UpdateImageView(Bitmap previewBitmap, string message, int quality, bool flagComplete, int captureErrorCode)
        {
            try
            {
                // Swaps the SDK's prompt text for user-facing wording; all other texts are shown
                // unchanged.
                if (message.Equals("Place Finger For Acquisition"))
                {
                    message = "Place your finger on the fingerprint scanner";
                }
                // Only a non-null bitmap triggers a UI update, so a status callback's text, sent
                // with a null bitmap, appears only with the next frame.
                if (previewBitmap != null)
                {
                    // Views may only be changed on the main thread, but this method is called from
                    // the SDK callback and the worker thread.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        if (_fpImage != null)
                        {
                            _fpImage.SetImageBitmap(previewBitmap);
                        }
                        textViewSensorMessage.Text = message;
                    });
                }
            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
            }
        }
        public void RegisterMessagingCenterForFP()
        {
            // Handler work is moved to the main thread; the returned task is discarded, so
            // exceptions thrown inside the switch are not observed here.
            MessagingCenter.Subscribe(this, "FINGERPRINT_MESSAGE", (FingerPrintCaptureMessage message) =>
            {
                _ = MainThread.InvokeOnMainThreadAsync(new Action(() =>
                  {
                      {
                          switch (message.fingerPrintStatus)
                          {
                              case FingerPrintStatus.RETRY:
                                  InitSensor();
                                  break;
                              // Leaving registration also unsubscribes from FINGERPRINT_MESSAGE,
                              // while leaving authentication keeps the subscription and only
                              // cancels acquisition.
                              case FingerPrintStatus.REGISTER_BACK_MAIN_PAGE:
                                  DeInit();
                                  break;
                              case FingerPrintStatus.AUTH_BACK_MAIN_PAGE:
                                  DeInit(false);
                                  break;
                              case FingerPrintStatus.SENSOR_DISCONNECT:
                                  MorphoTabletFPSensorDevice.Instance.SoftReboot(30);
                                  break;
                              default:
                                  break;
                          }
                      }
                  }));

            });
        }
        private void RegisterMessagingCenterForFPRetry()
        {
            // Clears the displayed fingerprint and subscribes to FINGERPRINT_MESSAGE again,
            // restoring what DeInit removed on the registration path.
            MessagingCenter.Subscribe(this, "FINGERPRINT_RETRY_MESSAGE", (FingerprintInOutRetryMessage message) =>
            {
                if (_fpImage != null)
                {
                    _fpImage.SetImageBitmap(null);
                }                
                RegisterMessagingCenterForFP();                
            });
        }

        public void DeInit(bool isUnsubscribeMC = true)
        {
            if (isUnsubscribeMC == true)
            {
                DeRegisterMessagingCenter();
            }

            try
            {
                // Only CancelLiveAcquisitionException is caught here; other exceptions propagate
                // to the caller.
                MorphoTabletFPSensorDevice.Instance.cancelLiveAcquisition();
            }
            catch (CancelLiveAcquisitionException exception)
            {
                Logging.LogException(exception);
            }
        }

        public void DeRegisterMessagingCenter()
        {
            MessagingCenter.Unsubscribe<FingerPrintCaptureMessage>(this, "FINGERPRINT_MESSAGE");
        }

        public void Update(Java.Util.Observable o, Java.Lang.Object arg)
        {
            try
            {
                bool captureCompleted = false;
                // The cast throws if arg is not a CallbackMessage; the catch below logs that.
                var callbackMessage = (CallbackMessage)arg;
                int callbackMsgType = callbackMessage.MessageType;
                // Type 1 carries a numeric prompt code and type 2 a raw live-image byte array;
                // other types are ignored.
                switch (callbackMsgType)
                {
                    case 1:
                        {
                            // Codes outside 0 to 8 leave callbackMsg at its previous text; only
                            // code 8 marks the capture as complete.
                            switch ((int)callbackMessage.Message)
                            {
                                case 0:
                                    {
                                        callbackMsg = "Place Finger For Acquisition";
                                        break;
                                    }
                                case 1:
                                    {
                                        callbackMsg = "Move Up";
                                        break;
                                    }
                                case 2:
                                    {
                                        callbackMsg = "Move Down";
                                        break;
                                    }
                                case 3:
                                    {
                                        callbackMsg = "Move Left";
                                        break;
                                    }
                                case 4:
                                    {
                                        callbackMsg = "Move Right";
                                        break;
                                    }
                                case 5:
                                    {
                                        callbackMsg = "Press Harder";
                                        break;
                                    }
                                case 6:
                                case 7:
                                    {
                                        callbackMsg = "Remove Finger";
                                        break;
                                    }
                                case 8:
                                    {
                                        callbackMsg = "Finger Capture Complete";
                                        captureCompleted = true;
                                        break;
                                    }
                            }

                            updateLiveView(null, callbackMsg, 0, captureCompleted);
                            
                            break;
                        }

                    case 2:
                        {

                            byte[] image = (byte[])(callbackMessage.Message);
                            MorphoImage m_Img = Com.Morpho.Morphosmart.Sdk.MorphoImage.GetMorphoImageFromLive(image);

                            if (m_Img != null)
                            {
                                int nbRow = m_Img.MorphoImageHeader.NbRow;
                                int nbColumn = m_Img.MorphoImageHeader.NbColumn;
                                // Width is the column count and height the row count. Alpha8
                                // stores one byte per pixel, so the copy needs nbColumn × nbRow
                                // bytes; for example, 256 columns × 400 rows needs 102,400 bytes.
                                imageBitmap = Bitmap.CreateBitmap(nbColumn, nbRow, Bitmap.Config.Alpha8);

                                // The frame is kept in imageBitmap so identifyUser can show it
                                // after a successful match.
                                imageBitmap.CopyPixelsFromBuffer(ByteBuffer.Wrap(m_Img.GetImage(), 0, m_Img.GetImage().Length));
                                // Shows the frame with the latest prompt text and never marks
                                // completion; only a status callback can do that.
                                updateLiveView(imageBitmap, callbackMsg, 0, false);
                            }
                        }
                        break;
                }
            }
            catch (System.Exception e)
            {
                Logging.LogException(e);
            }
        }
        void updateLiveView(Bitmap bitMapImg, string msg, int quality, bool complete)
        {
            try
            {
                // A frame is passed on only once the image view exists, while text-only updates
                // are always passed on.
                if (bitMapImg != null)
                {
                    if (_fpImage != null)
                    {
                        UpdateImageView(bitMapImg, msg, quality,
                       complete, 0);
                    }
                }
                else
                {
                    UpdateImageView(null, msg, quality, complete, 0);
                }
            }
            catch  (System.Exception e)
            {
                Logging.LogException(e);
            }
        }
    }//end class
}
