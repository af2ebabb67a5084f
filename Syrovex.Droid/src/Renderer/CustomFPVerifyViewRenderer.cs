/*
 * Shows a fingerprint capture view and runs fingerprint identification on a Morpho sensor, driven
 * by MessagingCenter messages on the "FINGERPRINT_VERIFY_MESSAGE" channel. A start status opens
 * the sensor if needed and runs the blocking identify call on a background thread, passing this
 * renderer in as the observer. Update receives the sensor's prompts and live images and posts them
 * to the UI thread. The outcome goes back out on the same channel with the matched user's field 0
 * and the score. Finish statuses cancel live acquisition, and a back message clears the image and
 * restores the subscription. The file also holds an entry renderer that clears the native
 * background.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.Morpho.Morphosmart.Sdk;
using Syrovex.Droid.Renderer;
using Syrovex.Droid.Utils.FingerprintSensor;
using Syrovex.Com.Syrovex_shared.Exceptions;
using Syrovex.Messages;
using Syrovex.Utils;
using Java.Nio;
using Java.Util;
using System;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CustomFPVerifyView), typeof(CustomFPVerifyViewRenderer))]
[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CustomEntryMoveNext), typeof(CustomEntryMoveNextRenderer))]
namespace Syrovex.Droid.Renderer
{
    public class CustomFPVerifyViewRenderer : ViewRenderer, IObserver
    {
        /// <summary>
        /// The inflated layout, added as a plain child; OnLayout sizes it and Dispose leaves it to
        /// the base class.
        /// </summary>
        private View view;
        private Activity activity;
        /// <summary>
        /// Last live frame built in Update, shown again with the success text when identification
        /// succeeds.
        /// </summary>
        private Bitmap imageBitmap;
        private ImageView _fpImage;
        private TextView textViewSensorMessage;
        /// <summary>
        /// Latest prompt from a command callback, reused as the caption for the next image frame.
        /// </summary>
        private string callbackMsg = "";

        public CustomFPVerifyViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            // Setup and subscriptions run only on the first attach, not when the element is
            // replaced or detached.
            if (e.OldElement != null || this.Element == null)
            {
                return;
            }
            SetupUserInterface();

            //To regitster messages
            RegisterMessagingCenterForFP();
            RegisterMessagingCenterForFPRetry(); 
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // The inflated view is not the renderer's control, so it is measured here to fill the
            // renderer exactly. For example, l=0 and r=720 give an exact width spec of 720.
            int msw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            int msh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

            if (view != null)
            {
                view.Measure(msw, msh);
                view.Layout(0, 0, r - l, b - t);
            }
        }
        private void SetupUserInterface()
        {
            activity = this.Context as Activity;
            // attachToRoot is false and AddView follows, so the view is attached once, after its
            // children are looked up.
            view = activity.LayoutInflater.Inflate(Resource.Layout.CustomFPVerifyView, this, false);

            _fpImage = view.FindViewById<ImageView>(Resource.Id.fpimage);
            textViewSensorMessage = view.FindViewById<TextView>(Resource.Id.message_txt);
            
            TextView pleasePlace_txt = view.FindViewById<TextView>(Resource.Id.pleaseplace_txt);
            Typeface typeFace = Typeface.CreateFromAsset(MainActivity.Instance.Assets, "Roboto-Regular.ttf");
            pleasePlace_txt.SetTypeface(typeFace, TypefaceStyle.Normal);
            AddView(view);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Removes both subscriptions so MessagingCenter stops delivering to a disposed
            // renderer.
            if (disposing)
            {
                MessagingCenter.Unsubscribe<FPVerifyMessage>(this, "FINGERPRINT_VERIFY_MESSAGE");
                MessagingCenter.Unsubscribe<FPVerifyBackMessage>(this, "FINGERPRINT_VERIFY_BACK_MESSAGE");
            }
        }

        public void InitSensor()
        {
            // Only the posting is guarded; exceptions thrown later inside StartSensorListners are
            // not caught here.
            try
            {
                Device.BeginInvokeOnMainThread(StartSensorListners);
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        private void StartSensorListners()
        {
            Logging.LogEvent("StartSensorListners: Identifying user fingerprint for verification");

            // Without a sensor flag in local storage, nothing starts and no result message is
            // sent.
            if (LocalPropertiesStorage.GetIsSensorPresent())
            {
                try
                {
                    MorphoTabletFPSensorDevice device = MorphoTabletFPSensorDevice.Instance;

                    if (!device.IsOpen)
                    {
                        int retCode = device.Open();
                        // A return code of 0 means the open succeeded; any other code is logged
                        // and identification is skipped.
                        if (retCode == 0)
                        {
                            // Identify does not return until capture ends, so it runs off the UI
                            // thread to keep the view responsive.
                            Thread thread = new Thread(() =>
                            {

                                identifyUser();
                            });
                            thread.Start();
                        }
                        else
                        {
                            Logging.LogEvent("startSensorListners: sensor-identify open failed: " + retCode);
                        }
                    }
                    else
                    {
                        Thread thread = new Thread(() =>
                        {
                            identifyUser();
                        });
                        thread.Start();
                    }
                }
                catch (SensorNotOpenException ex)
                {
                    Logging.LogException(ex);
                }
            }
        }

        private void identifyUser()
        {
            ResultMatching resultMatching = new ResultMatching();
            MorphoUser morphoUser = new MorphoUser();

            // Requests both live image frames and command prompts, which arrive in Update.
            int callbackCmd = CallbackMask.MorphoCallbackImageCmd.Value | CallbackMask.MorphoCallbackCommandCmd.Value;
            // This renderer is passed as the observer that receives the callbacks chosen by
            // callbackCmd. The call returns a status code and fills resultMatching and morphoUser.
            int result = MorphoTabletFPSensorDevice.Instance.morphoDatabase.Identify(30, 5, Coder.MorphoDefaultCoder,
                                                                                 DetectionMode.MorphoEnrollDetectMode.Value,
                                                                                 MatchingStrategy.MorphoStandardMatchingStrategy,
                                                                                 callbackCmd, this, resultMatching, 2, morphoUser);
            string sensorId = "";
            // On success, the last live frame is shown with the success text and the matched
            // user's first field becomes the sensor id. On failure, the id stays empty.
            if (result == (int)ReturnCodes.MorphoOk)
            {
                UpdateImageView(imageBitmap, "Finger Captured Successfully");
                sensorId = morphoUser.GetField(0);
            }

            int fpScore;
            try
            {
                // Falls back to a score of 0 if reading the score throws, so a result is still
                // published.
                fpScore = resultMatching.MatchingScore;
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                fpScore = 0;
            }

            // Runs on every outcome, so subscribers always get the raw status code with the id and
            // score.
            IdentifyUserId(result, sensorId, fpScore);
        }

        public void IdentifyUserId(int result, string sensorId, int score) 
        {
            // FingerIntakenForVerify matches none of the cases in this renderer's own handler, so
            // the renderer ignores the message it publishes.
            FPVerifyMessage sendMessage = new FPVerifyMessage()
            {
                sensorId = sensorId,
                result = result,
                FPMatchScore = score,
                fingerPrintStatus = FingerPrintStatus.FingerIntakenForVerify
            };

            MessagingCenter.Send(sendMessage, "FINGERPRINT_VERIFY_MESSAGE");
        }

        public void UpdateImageView(Bitmap previewBitmap, string message)
        {
            // Replaces the SDK-style place prompt with wording meant for the user.
            if (message.Equals("Place Finger For Acquisition")) message = "Place your finger on the fingerprint scanner";
            // With a null bitmap nothing happens at all, so prompts from command callbacks appear
            // only when the next image frame carries callbackMsg.
            if (previewBitmap != null)
            {
                // Callers run on the identify thread or in SDK callbacks, so view changes are
                // posted to the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (_fpImage != null)
                    {
                        _fpImage.SetImageBitmap(previewBitmap);
                    }
                    textViewSensorMessage.Text = message;
                });
            }
        }

        public void RegisterMessagingCenterForFP()
        {
            MessagingCenter.Subscribe<FPVerifyMessage>(this, "FINGERPRINT_VERIFY_MESSAGE", (message) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Start begins capture. A successful finish also drops this subscription,
                    // while a failed finish keeps it so a new start can still arrive.
                    switch (message.fingerPrintStatus)
                    {
                        case FingerPrintStatus.StartFingerPrintCaptureForVerify:
                            InitSensor();
                            break;
                        case FingerPrintStatus.FinishFingerPrintCaptureForVerifyOK:
                            DeInit();
                            break;
                        case FingerPrintStatus.FinishFingerPrintCaptureForVerifyNotOK:
                            DeInit(false);
                            break;
                    }
                });
            });
        }
        private void RegisterMessagingCenterForFPRetry()
        {
            Xamarin.Forms.MessagingCenter.Subscribe<FPVerifyBackMessage>(this, "FINGERPRINT_VERIFY_BACK_MESSAGE", (message) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Clears the previous fingerprint image before the view is reused.
                    if (_fpImage != null)
                    {
                        _fpImage.SetImageBitmap(null);
                    }
                    // Unsubscribing first leaves exactly one verify handler, whether or not DeInit
                    // had already removed it.
                    DeRegisterMessagingCenter();
                    RegisterMessagingCenterForFP();
                });
            });
        }
        public void DeInit(bool isUnsubscribeMC = true)
        {
            // Only the verify channel is dropped; the back channel stays subscribed so a retry can
            // restore it.
            if (isUnsubscribeMC) DeRegisterMessagingCenter();
            try
            {
                // Ends any live capture, so a pending Identify call on the background thread can
                // return.
                MorphoTabletFPSensorDevice.Instance.cancelLiveAcquisition();
            }
            catch (CancelLiveAcquisitionException ex)
            {
                Logging.LogException(ex);
            }
        }

        public void DeRegisterMessagingCenter()
        {
            // Leaves the back-message subscription in place; Dispose removes that one.
            Xamarin.Forms.MessagingCenter.Unsubscribe<FPVerifyMessage>(this, "FINGERPRINT_VERIFY_MESSAGE");
        }

        public void Update(Observable o, Java.Lang.Object arg)
        {
            try
            {
                // Runs on the SDK's callback path; all failures are logged and not rethrown into
                // the SDK.
                CallbackMessage callback = (CallbackMessage)arg;
                int type = callback.MessageType;
                switch (type)
                {
                    case (int)FingerCallback.CommandMessageType:
                        // Maps finger-position codes to prompt text kept in callbackMsg. An
                        // unlisted code keeps the previous prompt.
                        switch ((int)callback.Message)
                        {

                            case (int)MorphoSmartSDKFingerInfo.MorphoFingerPlace:
                                callbackMsg = "Place Finger For Acquisition";

                                break;
                            case (int)MorphoSmartSDKFingerInfo.MorphoFingerUp:
                                callbackMsg = "Move Up";

                                break;

                            case (int)MorphoSmartSDKFingerInfo.MorphoFingerDown:
                                callbackMsg = "Move Down";

                                break;

                            case (int)MorphoSmartSDKFingerInfo.MorphoFingerRight:
                                callbackMsg = "Move Left";

                                break;
                            case (int)MorphoSmartSDKFingerInfo.MorphoFingerLeft:
                                callbackMsg = "Move Right";

                                break;

                            case (int)MorphoSmartSDKFingerInfo.MorphoFingerHarder:
                                callbackMsg = "Press Harder";

                                break;
                            case (int)MorphoSmartSDKFingerInfo.MorphoFingerTooHarder:
                            case (int)MorphoSmartSDKFingerInfo.MorphoFingerTooFar:
                                callbackMsg = "Remove Finger";
                                break;
                            case (int)MorphoSmartSDKFingerInfo.MorphoFingerCenter:
                                callbackMsg = "Finger Capture Complete";
                                break;

                            default:
                                break;

                        }
                        updateLiveView(null, callbackMsg);
                        break;

                    case (int)FingerCallback.ImageMessageType:
                        byte[] data = (byte[])callback.Message;
                        MorphoImage morphoImage = MorphoImage.GetMorphoImageFromLive(data);
                        if (null != morphoImage)
                        {
                            int height = morphoImage.MorphoImageHeader.NbRow;
                            int width = morphoImage.MorphoImageHeader.NbColumn;
                            // Alpha8 stores one byte per pixel, so the image buffer must hold
                            // width × height bytes. For example, 400 columns by 500 rows need
                            // 200,000 bytes.
                            imageBitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Alpha8);
                            imageBitmap.CopyPixelsFromBuffer(ByteBuffer.Wrap(morphoImage.GetImage(), 0, morphoImage.GetImage().Length));
                            // The frame is shown with the most recent prompt from a command
                            // callback.
                            updateLiveView(imageBitmap, callbackMsg);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        private void updateLiveView(Bitmap bitMapImg, string msg)
        {
            // Frames are forwarded only once the image view exists; null-bitmap calls are passed
            // through and dropped by UpdateImageView.
            if (bitMapImg != null)
            {
                if (_fpImage != null)
                {
                    UpdateImageView(bitMapImg, msg);
                }
            }
            else
            {
                UpdateImageView(null, msg);
            }
        }
    }
    public class CustomEntryMoveNextRenderer : EntryRenderer
    {
        public CustomEntryMoveNextRenderer(Context context) : base(context)
        {
            // Set before the base class creates the native control.
            AutoPackage = false;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // A transparent drawable replaces the EditText's default underline background.
            if (Control != null)
            {
                // Set the background of the native Android EditText control
                Control.Background = new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent);
            }
        }
    }
}
