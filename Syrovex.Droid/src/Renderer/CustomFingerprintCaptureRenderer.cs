/*
 * Runs a fingerprint enrolment on the tablet sensor and shows its progress. On first attach the
 * renderer inflates its layout and subscribes to enrolment messages; a sample or retry request
 * clears the four slots and starts a blocking capture on a new thread. While the capture runs, the
 * sensor calls Update on that thread with status codes, live frames and quality scores, which
 * become text, previews and border colours posted to the main thread. When the capture returns,
 * the template and its quality go into the user fingerprint repository under the first or second
 * finger, chosen by fingerCount, and statuses go out under the same MessagingCenter name the
 * renderer listens on. captureCount, fingerCount, callbackMsg and previousBitmap are shared
 * between the capture thread and the main thread.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.Morpho.Morphosmart.Sdk;
using Syrovex.Droid.Utils.FingerprintSensor;
using Syrovex.Com.Syrovex_shared.Exceptions;
using Syrovex.Messages;
using Java.Nio;
using Java.Util;
using System;
using System.Threading;
using Syrovex.Droid.Renderer;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Syrovex.Utils;
using Debug = System.Diagnostics.Debug;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CustomFingerprintCaptureView), typeof(Syrovex.Droid.Renderer.CustomFingerprintCaptureRenderer))]
namespace Syrovex.Droid.Renderer
{
    /// <summary>
    /// Drives a three-sample fingerprint enrolment on the tablet sensor, showing each live sample
    /// in slots 1 to 3 and the result in slot 4, and reports progress over MessagingCenter.
    /// </summary>
    public class CustomFingerprintCaptureRenderer : ViewRenderer, IObserver
    {
        /// <summary>
        /// Root of the inflated layout; OnLayout measures it, so it must be set by
        /// SetupUserInterface before the first layout pass.
        /// </summary>
        private Android.Views.View view;
        private LinearLayout linearLayoutFP1;
        private LinearLayout linearLayoutFP2;
        private LinearLayout linearLayoutFP3;
        private LinearLayout linearLayoutFP4;

        private ImageView imageViewFP1;
        private ImageView imageViewFP2;
        private ImageView imageViewFP3;
        private ImageView imageViewFP4;
        private TextView textViewSensorMessage;

        /// <summary>
        /// Index of the slot that receives the next live sample: 0, 1 and 2 select slots 1 to 3. It
        /// is reset to 0 by CaptureFingerprint and incremented on each completion.
        /// </summary>
        private int captureCount = 0;
        /// <summary>
        /// 0 for the first finger and 1 for the second; it decides which repository fields receive
        /// the template and quality, and which template status is sent.
        /// </summary>
        private int fingerCount = 0;

        /// <summary>
        /// Size of the most recent live frame, kept so that startCapture has a size even when the
        /// template list holds no image.
        /// </summary>
        private int lastImageWidth;
        private int lastImageHeight;
        /// <summary>
        /// Most recent live frame. It is shown as the final image in slot 4 once capture succeeds.
        /// </summary>
        private Bitmap previousBitmap;
        /// <summary>
        /// Last status text from the sensor, which is repeated with each image and quality callback
        /// until a new status code arrives.
        /// </summary>
        private string callbackMsg = "";

        public CustomFingerprintCaptureRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            // Only the first attach subscribes; each later attach with no old element would
            // subscribe again.
            if (e.OldElement != null || Element == null)
            {
                return;
            }
            try
            {
                // The views must exist before the subscription below, because every message
                // handler it registers ends up calling ResetUI or touching the image views.
                SetupUserInterface();
                RegisterMessagingCenterForFP();
            }
            catch (Exception ex)
            {
                // A failure here leaves the renderer without views or a subscription, so no
                // capture can be started from it.
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Returns 1 (second finger) once both finger positions are set, otherwise 0 (first
        /// finger); -1 means a position is unset.
        /// </summary>
        private int GetFingerNumber()
        {
            int postion1 = UserFingerprintRepository.GetInstance.FingerPosition1;
            int postion2 = UserFingerprintRepository.GetInstance.FingerPosition2;

            // For example, positions 3 and -1 give 0, so the first finger's repository fields are
            // used; positions 3 and 7 give 1.
            if (postion1 > -1 && postion2 > -1) 
                return 1;
            else
                return 0;
        }

        private void SetupUserInterface()
        {
            var activity = this.Context as Activity;
            // The layout is inflated without attaching it to the renderer and then added
            // explicitly with AddView, so it becomes the renderer's only child.
            view = activity.LayoutInflater.Inflate(Resource.Layout.fingerprintCaptureView, this, false);

            linearLayoutFP1 = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutFP1);
            linearLayoutFP2 = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutFP2);
            linearLayoutFP3 = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutFP3);
            linearLayoutFP4 = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutFP4);

            imageViewFP1 = view.FindViewById<ImageView>(Resource.Id.imageViewfp1);
            imageViewFP2 = view.FindViewById<ImageView>(Resource.Id.imageViewfp2);
            imageViewFP3 = view.FindViewById<ImageView>(Resource.Id.imageViewfp3);
            imageViewFP4 = view.FindViewById<ImageView>(Resource.Id.imageViewfp4);

            textViewSensorMessage = view.FindViewById<TextView>(Resource.Id.textViewSensorMessage);

            this.AddView(view);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'View.MeasureSpec' is unsupported on: 'ios'
            base.OnLayout(changed, l, t, r, b);

            // The child is sized exactly to the renderer's own bounds: for l=0 and r=800 it is
            // measured 800 wide whatever its layout asks for.
            int msw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            int msh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

            view.Measure(msw, msh);
            // Layout coordinates are relative to the renderer, so the child is placed at 0,0
            // rather than at l,t.
            view.Layout(0, 0, r - l, b - t);
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'View.MeasureSpec' is unsupported on: 'ios'
        }

        private void ResetUI()
        {   
            // Clears the text, the four images and the four quality borders so that a new capture
            // or retry starts from a blank view.
            textViewSensorMessage.Text = "";

            imageViewFP1.SetImageBitmap(null);
            imageViewFP2.SetImageBitmap(null);
            imageViewFP3.SetImageBitmap(null);
            imageViewFP4.SetImageBitmap(null);

            linearLayoutFP1.SetBackgroundResource(Resource.Drawable.fp_empty_border);
            linearLayoutFP2.SetBackgroundResource(Resource.Drawable.fp_empty_border);
            linearLayoutFP3.SetBackgroundResource(Resource.Drawable.fp_empty_border);
            linearLayoutFP4.SetBackgroundResource(Resource.Drawable.fp_empty_border);
        }

        /// <summary>
        /// fingerCount selects which repository slots (first or second finger) receive the template
        /// and quality.
        /// </summary>
        protected void CaptureFingerprint(int fingerCount)
        {
            try
            {
                // CaptureFingerprint runs on the main thread from the message handler, so ResetUI
                // can touch views directly here.
                ResetUI();

                this.fingerCount = fingerCount;
                // Resetting the sample counter here lets a retry start filling from slot 1.
                captureCount = 0;

                // The sensor is a shared singleton. It is opened only when it is not already open,
                // and is left open after the capture for later requests.
                MorphoTabletFPSensorDevice morphoTabletFPSensorDevice = MorphoTabletFPSensorDevice.Instance;
                if (!morphoTabletFPSensorDevice.IsOpen)
                {
                    int resultInt = morphoTabletFPSensorDevice.Open();
                    // An open result of 0 counts as success. On any other result no capture thread
                    // starts and no status message is sent, so the UI stays cleared.
                    if (resultInt == 0)
                    {
                        // Capture blocks until the sensor finishes, so it runs off the UI thread;
                        // callbacks come back through Update.
                        Thread thread = new Thread(() => startCapture(1, EnrollmentType.ThreeAcquisitions));
                        thread.Start();
                    }
                    else
                    {
                        Logging.LogEvent("StartSensorCapture failed status:" + resultInt);
                    }
                }
                else
                {
                    // A capture thread is started for every request, even when the sensor is
                    // already open.
                    Thread thread = new Thread(() => startCapture(1, EnrollmentType.ThreeAcquisitions));
                    thread.Start();
                }
            }
            catch (SensorNotOpenException ex)
            {
                Logging.LogException(ex);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// The noOfFingers and enrollment type arguments are always 1 and three acquisitions from
        /// CaptureFingerprint.
        /// </summary>
        public void startCapture(int noOfFingers, EnrollmentType enrollmentType)
        {
            try
            {
                // Combines the enrolment and force-finger-on-top detection flags with a bitwise
                // OR.
                int detectmode = (DetectionMode.MorphoEnrollDetectMode.Value | DetectionMode.MorphoForceFingerOnTopDetectMode.Value);
                // XOR of distinct single-bit flags gives the same mask as OR, asking for image,
                // command and quality callbacks.
                int callbackcmd = (CallbackMask.MorphoCallbackImageCmd.Value ^ CallbackMask.MorphoCallbackCommandCmd.Value ^ CallbackMask.MorphoCallbackCodequality.Value ^ CallbackMask.MorphoCallbackDetectquality.Value);
                TemplateList templateList = new TemplateList();

                MorphoDevice morphoDevice = MorphoTabletFPSensorDevice.Instance.morphoDevice;
                // Expert acquisition mode is set again before every capture, so it does not rely
                // on earlier device state.
                morphoDevice.SetStrategyAcquisitionMode(StrategyAcquisitionMode.MorphoAcqExpertMode);

                // Capture blocks this thread and reports to this renderer's Update while it runs.
                // templateList is read only when the returned result is 0.
                int result = morphoDevice.Capture(
                    30,
                    0,
                    0,
                    noOfFingers,
                    TemplateType.MorphoPkComp,
                    TemplateFVPType.MorphoPkFvp,
                    (byte)255,
                    enrollmentType,
                    LatentDetection.LatentDetectDisable,
                    Coder.MorphoDefaultCoder,
                    detectmode,
                    CompressionAlgorithm.MorphoNoCompress,
                    0,
                    templateList,
                    callbackcmd,
                    this);

                // 0 is success, -19 is reported to the user as a timeout, and any other code as a
                // capture error.
                if (result == 0)
                {
                    // Each template in the list is handled the same way; one completion message is
                    // sent per template.
                    var size = templateList.NbTemplate;

                    for (var i = 0; i < size; i++)
                    {
                        MorphoImage morphoImage = null;
                        morphoImage = templateList.GetImage(i);

                        // When the template list has no image, the size from the last live frame
                        // is kept.
                        int width = lastImageWidth;
                        int height = lastImageHeight;

                        // The image header gives columns as the width and rows as the height.
                        if (morphoImage != null)
                        {
                            width = morphoImage.MorphoImageHeader.NbColumn;
                            height = morphoImage.MorphoImageHeader.NbRow;
                        }

                        lastImageWidth = width;
                        lastImageHeight = height;

                        var mylist = templateList.GetTemplate(i);
                        var templateQuality = mylist.TemplateQuality;
                        // The quality string is written on the main thread through a post, while
                        // SetTemplate below writes synchronously on this capture thread.
                        SetFingerTemplateQualityScore(templateQuality.ToString());

                        // fingerCount, set by CaptureFingerprint before the thread started,
                        // chooses whether Template1 or Template2 is replaced.
                        SetTemplate(templateList.GetTemplate(i));
                        // This message text is compared exactly in UpdateImageView to trigger the
                        // composite image, so both must stay identical.
                        UpdateImageView(null, "Finger Captured Successfully", templateQuality, true);
                    }

                }
                else if (result == -19)
                {
                    // This string is matched exactly in UpdateImageView to send the timeout
                    // status, so both copies must stay identical.
                    UpdateImageView(null, "Fingerprint capture timed out, press Rescan to try again", 0, false);
                }
                else
                {
                    // This string is matched exactly at the top of UpdateImageView, which then
                    // sends only the exception status.
                    UpdateImageView(null, "Error in Capturing Finger", 0, false);
                }
            }
            catch (Exception ex)
            {
                // An exception during capture is only logged, so listeners receive no status for
                // it.
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// By default it also removes this renderer's enrolment subscription, after which no
        /// further sample or retry requests reach it.
        /// </summary>
        private void DeInitializeSensor(bool isUnsubscribeMC = true)
        {
            try
            {
                if(isUnsubscribeMC)
                    MessagingCenter.Unsubscribe<FingerprintEnrolMessage>(this, "FINGERPRINT_ENROL_MESSAGE");

                // Live acquisition is cancelled whether or not the subscription was removed, which
                // ends a blocking Capture.
                MorphoTabletFPSensorDevice.Instance.cancelLiveAcquisition();
            }
            catch (CancelLiveAcquisitionException ex)
            {
                // Only this exception type is caught; any other exception leaves the method and
                // reaches the message handler that called it.
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// For example, a score of 40 maps to Low and gives the low border; a score of 90 maps to
        /// High and gives the high border.
        /// </summary>
        private void SetLLBorderColour(LinearLayout linearLayout, FingerprintQuality quality)
        {
            // NoImage leaves the border unchanged.
            switch (quality)
            {
                case FingerprintQuality.Low:

                    linearLayout.SetBackgroundResource(Resource.Drawable.fp_low_border);
                    break;

                case FingerprintQuality.Medium:

                    linearLayout.SetBackgroundResource(Resource.Drawable.fp_med_border);
                    break;

                case FingerprintQuality.High:

                    linearLayout.SetBackgroundResource(Resource.Drawable.fp_hg_border);
                    break;
            }
        }

        /// <summary>
        /// For example, with captureCount 1 the quality colours slot 2; after three completions
        /// captureCount is 3 and the colour goes to slot 4.
        /// </summary>
        private void SetCurrentCaptureImageQuality(FingerprintQuality imageQuality)
        {
            var linearLayout = linearLayoutFP4;

            // Counts 0 to 2 map to slots 1 to 3; any other count falls to slot 4.
            switch (captureCount)
            {
                case 0:

                    linearLayout = linearLayoutFP1;
                    break;

                case 1:

                    linearLayout = linearLayoutFP2;
                    break;

                case 2:

                    linearLayout = linearLayoutFP3;
                    break;
            }

            SetLLBorderColour(linearLayout, imageQuality);
        }

        /// <summary>
        /// Shows the final image in slot 4 and tells listeners which finger's template is ready; a
        /// null bitmap sends nothing.
        /// </summary>
        public void SetCompositeBitmap(Bitmap templateBitmap, int quality)
        {
            // The score is converted to a band on the calling thread, before the UI work is
            // posted.
            FingerprintQuality imageQuality = GetFingerprintQuality(quality);

            Device.BeginInvokeOnMainThread(() => {
                if (templateBitmap != null)
                {
                    imageViewFP4.SetImageBitmap(templateBitmap);
                    SetLLBorderColour(linearLayoutFP4, imageQuality);

                    // A fingerCount other than 0 or 1 shows the image but sends no template
                    // status.
                    if (fingerCount == 0)
                    {
                        SendMessage(FingerprintEnrolStatus.FIRST_FP_TEMPLATE, imageQuality, quality);
                    }
                    else if (fingerCount == 1)
                    {
                        SendMessage(FingerprintEnrolStatus.SECOND_FP_TEMPLATE, imageQuality, quality);
                    }
                }
            });
        }

        /// <summary>
        /// The score is passed as text because the repository fields hold strings; a null string
        /// leaves both fields unchanged.
        /// </summary>
        public void SetFingerTemplateQualityScore(String templateQuality)
        {
            Device.BeginInvokeOnMainThread(() => {
                if (templateQuality != null)
                {
                    if (fingerCount == 0)
                    {
                        UserFingerprintRepository.GetInstance.FingerprintTemplateQuality1 = templateQuality;
                    }
                    else if (fingerCount == 1)
                    {
                        UserFingerprintRepository.GetInstance.FingerprintTemplateQuality2 = templateQuality;
                    }
                }
            });
        }

        /// <summary>
        /// Only fingerCount 0 or 1 writes to the repository; any other value discards the template.
        /// </summary>
        public void SetTemplate(Template template)
        {
            if (fingerCount == 0)
            {
                UserFingerprintRepository.GetInstance.Template1 = template;
            }
            else if (fingerCount == 1)
            {
                UserFingerprintRepository.GetInstance.Template2 = template;
            }
        }

        /// <summary>
        /// Handles every sensor update and the final result. It runs on the capture thread, turns
        /// the score into a band, handles the error and success cases first, then posts the view
        /// changes to the main thread.
        /// </summary>
        public void UpdateImageView(Bitmap previewBitmap, String message, int quality, bool flagComplete)
        {
            // The error path sends only the exception status and leaves the UI unchanged.
            if (message != null && message == "Error in Capturing Finger")
            {
                SendMessage(FingerprintEnrolStatus.DEVICE_CATURE_EXCEPTION, FingerprintQuality.Low, 0);
                // Returning here skips the text, border and sample messages for this call.
                return;
            }

            // Status callbacks pass a score of 0, which maps to NoImage, so they never change a
            // border colour.
            FingerprintQuality imageQuality = GetFingerprintQuality(quality);
            if (flagComplete)
            {
                // Only the success text from startCapture triggers the final image; the status-8
                // completion from Update has a different text and does not.
                if (message == "Finger Captured Successfully")
                {
                    // previousBitmap is the last live frame, so the composite shown is the final
                    // preview, not an image from the template list.
                    SetCompositeBitmap(previousBitmap, quality);
                }
            }

            // UI updates are marshalled because this is called from the sensor capture thread.
            Device.BeginInvokeOnMainThread(() => {

                if (previewBitmap != null)
                {
                    // previousBitmap is updated here on the main thread, and the success branch
                    // above reads it to show the final image.
                    previousBitmap = previewBitmap;

                    // Once captureCount reaches 3, live frames are still stored in previousBitmap
                    // but are no longer drawn in any slot.
                    switch (captureCount)
                    {
                        case 0:
                            imageViewFP1.SetImageBitmap(previewBitmap);
                            break;

                        case 1:
                            imageViewFP2.SetImageBitmap(previewBitmap);
                            break;

                        case 2:
                            imageViewFP3.SetImageBitmap(previewBitmap);
                            break;
                    }
                }

                // This runs for every callback; a NoImage score leaves the current slot's border
                // as it is.
                SetCurrentCaptureImageQuality(imageQuality);

                // A score below 1 means no quality reading has arrived yet for this update.
                string selectedUsername = "";
                // Before any quality score arrives, the generic move-right prompt is replaced by a
                // request naming the selected finger.
                if (quality < 1 && message != null && message.Equals("Move Finger Right"))
                {
                    if (fingerCount == 0)
                    {
                        selectedUsername = UserFingerprintRepository.GetInstance.SelectedFingerName1;
                    }
                    else if (fingerCount == 1)
                    {
                        selectedUsername = UserFingerprintRepository.GetInstance.SelectedFingerName2;
                    }

                    textViewSensorMessage.Text = "Please place " + selectedUsername + " on the fingerprint sensor";
                }
                else if (message != null)
                {
                    // Any other non-null message replaces the sensor text directly, so a null
                    // message keeps the previous text.
                    textViewSensorMessage.Text = message;
                }

                if (message != null && message.Equals("Fingerprint capture timed out, press Rescan to try again"))
                {
                    // A timeout skips the completion handling below, so captureCount is not
                    // advanced.
                    SendMessage(FingerprintEnrolStatus.DEVICE_CATURE_TIMEOUT, imageQuality, quality);
                }
                else
                {
                    if (flagComplete)
                    {
                        // The sample message uses the count before the increment, so the first
                        // completion reports sample 1.
                        SendSampleCompletedMessage(captureCount, imageQuality, quality);

                        // captureCount is only changed on the main thread, so later UI updates see
                        // the new slot.
                        ++captureCount;

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (previewBitmap != null)
                            {
                                imageViewFP4.SetImageBitmap(previewBitmap);
                                SetLLBorderColour(linearLayoutFP4, imageQuality);

                                if (fingerCount == 0)
                                    SendMessage(FingerprintEnrolStatus.FIRST_FP_TEMPLATE, imageQuality, quality);
                                else if  (fingerCount == 1)
                                    SendMessage(FingerprintEnrolStatus.SECOND_FP_TEMPLATE, imageQuality, quality);
                            }
                        });
                    }
                }
            });
        }

        /// <summary>
        /// Counts 0 to 2 send the sample 1 to sample 3 statuses; a count of 3 or more sends
        /// nothing.
        /// </summary>
        private void SendSampleCompletedMessage(int count, FingerprintQuality quality, int qualityValue)
        {
            switch (count) 
            {
                case 0:
                    SendMessage(FingerprintEnrolStatus.ENROLL_VALIDATE_SAMPLE1, quality, qualityValue);
                    break;

                case 1:
                    SendMessage(FingerprintEnrolStatus.ENROLL_VALIDATE_SAMPLE2, quality, qualityValue);
                    break;

                case 2:
                    SendMessage(FingerprintEnrolStatus.ENROLL_VALIDATE_SAMPLE3, quality, qualityValue);
                    break;
            }
        }

        /// <summary>
        /// Scores: 6-50 Low, 51-85 Medium, 86 and above High; 5 or less, including 0 from
        /// status-only callbacks, is NoImage.
        /// </summary>
        private FingerprintQuality GetFingerprintQuality(int quality)
        {
            // Boundary examples: 5 gives NoImage, 6 and 50 give Low, 51 and 85 give Medium, 86
            // gives High; negative scores also give NoImage.
            if (quality > 5 && quality <= 50)
            {
                return FingerprintQuality.Low;
            }
            else if (quality > 50 && quality <= 85)
            {
                return FingerprintQuality.Medium;
            }
            else if (quality > 85)
            {
                return FingerprintQuality.High;
            }
            else
                return FingerprintQuality.NoImage;
        }

        /// <summary>
        /// The subscription uses this renderer as the subscriber key, so the Unsubscribe call in
        /// DeInitializeSensor removes exactly this handler.
        /// </summary>
        private void RegisterMessagingCenterForFP()
        {
            // All handlers run on the main thread because they touch views and start captures.
            MessagingCenter.Subscribe(this, "FINGERPRINT_ENROL_MESSAGE", (FingerprintEnrolMessage message) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.FingerPrintStatus)
                    {
                        // The finger number is read from the repository for every request, so
                        // filling both finger positions switches later captures to the second
                        // finger.
                        case FingerprintEnrolStatus.ENROLL_VALIDATE_SAMPLE_ASYNC:
                            {
                                CaptureFingerprint(GetFingerNumber());
                                break;
                            }
                        case FingerprintEnrolStatus.UNSUBSCRIBE_MC_FP_UI:
                            {
                                // Stops the sensor and removes this subscription; after this,
                                // messages no longer reach this renderer.
                                DeInitializeSensor();
                                break;
                            }
                        // Stops the sensor but keeps this subscription, so a later retry or sample
                        // request still works.
                        case FingerprintEnrolStatus.DEINITZIALISE_SENSOR:
                            {
                                DeInitializeSensor(isUnsubscribeMC:false);
                                break;
                            }
                        case FingerprintEnrolStatus.RETRY:
                            {
                                ResetUI();
                                // A retry starts the capture again for the same finger, with
                                // captureCount reset so samples refill from slot 1.
                                CaptureFingerprint(GetFingerNumber());
                                break;
                            }
                    }
                });
            });
        }

        /// <summary>
        /// Sends a message carrying the status, the quality band and the raw score under the name
        /// this renderer also subscribes to. Its own handler therefore receives these messages too,
        /// but acts only on the four statuses listed there.
        /// </summary>
        private void SendMessage(FingerprintEnrolStatus fingerPrintStatus, FingerprintQuality quality, int qualityValue)
        {
            var someoneClickedTheMessageButton = new FingerprintEnrolMessage()
            {
                FingerPrintStatus = fingerPrintStatus,
                FingerprintQuality = quality,
                FingerprintScore = qualityValue
            };

            MessagingCenter.Send(someoneClickedTheMessageButton, "FINGERPRINT_ENROL_MESSAGE");
        }

        /// <summary>
        /// Sensor callback from the capture thread: type 1 is a status code, type 2 a live image,
        /// type 3 a quality score.
        /// </summary>
        public void Update(Observable o, Java.Lang.Object arg)
        {
            // Any exception in a callback, including a failed cast of the argument, is logged so
            // the sensor's capture thread keeps running.
            try
            {
                // Only status code 8 sets this, which marks a finished sample.
                bool flagComplete = false;

                CallbackMessage callbackMessage = (CallbackMessage)arg;
                // Message types other than 1, 2 and 3 fall through the switch and are ignored.
                int type = callbackMessage.MessageType;

                switch (type)
                {
                    case 1:
                        {
                            int message = (int)callbackMessage.Message;
                            switch (message)
                            {
                                case 0:
                                    {
                                        // The last status text is kept in callbackMsg and shown
                                        // again with later image and quality callbacks.
                                        callbackMsg = "Place Finger For Acquisition";
                                        break;
                                    }

                                // Codes 1 to 4 ask the user to move the finger; code 4 is replaced
                                // in UpdateImageView by a prompt naming the selected finger while
                                // no quality score is present.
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

                                // Codes 6 and 7 both ask the user to lift the finger.
                                case 6:
                                case 7:
                                    {
                                        callbackMsg = "Remove Finger";
                                        break;
                                    }

                                // This text does not match the success string, so it advances the
                                // sample count without showing the final image.
                                case 8:
                                    {
                                        callbackMsg = "Finger Capture Complete";
                                        flagComplete = true;
                                        break;
                                    }
                            }
                            
                            // Unknown status codes leave the previous text in place.
                            updateLiveView(null, callbackMsg, 0, flagComplete);
                            break;
                        }
                    case 2:
                        {
                            var jsonMsg = (byte[])callbackMessage.Message;
                            // The payload is a byte array decoded into an image; if decoding gives
                            // null, the frame is dropped and the stored size stays as it was.
                            MorphoImage morphoImage = MorphoImage.GetMorphoImageFromLive(jsonMsg);

                            if (morphoImage != null)
                            {
                                int height = morphoImage.MorphoImageHeader.NbRow;
                                int width = morphoImage.MorphoImageHeader.NbColumn;
                                // The live image is one byte per pixel, so Alpha8 expects width
                                // times height bytes from the buffer.
                                Bitmap newBitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Alpha8);
                                newBitmap.CopyPixelsFromBuffer(ByteBuffer.Wrap(morphoImage.GetImage(), 0, (morphoImage.GetImage().Length)));

                                // The frame is sent with a score of 0, so it updates the preview
                                // without changing any border colour.
                                updateLiveView(newBitmap, callbackMsg, 0, false);

                                // The size is stored after the frame has been queued, and
                                // startCapture falls back to it when the template list has no
                                // image.
                                lastImageWidth = width;
                                lastImageHeight = height;
                            }
                            break;
                        }

                    case 3:
                        {
                            // The score is sent together with the last status text, so the text
                            // stays on screen while the current slot's border changes colour.
                            int qualityValue = (int)callbackMessage.Message;
                            updateLiveView(null, callbackMsg, qualityValue, false);
                            break;
                        }
                };
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        /// <summary>
        /// Passes the callback data to UpdateImageView unchanged; a null bitmap means a status or
        /// quality update.
        /// </summary>
        private void updateLiveView(Bitmap bitMapImg, String msg, int quality, bool complete)
        {
            if (bitMapImg != null)
            {
                UpdateImageView(bitMapImg, msg, quality, complete);
            }
            else
            {
                UpdateImageView(null, msg, quality, complete);
            }
        }
    }
}
