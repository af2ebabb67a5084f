/*
 * Hosts a camera preview inside a Forms view on Android. When the renderer first gets an element,
 * settings from the repositories decide whether to inflate a layout holding a TextureView and open
 * a CameraService on it, and with face detection or without it. The renderer listens to that
 * texture's surface: once the surface is available, the camera's transform is fitted to the
 * surface size and the preview starts. OnLayout sizes the inflated view from the same settings,
 * either to a tall preview area or to a 1 by 1 pixel box. The surface callbacks use the _camera
 * created in SetupUserInterface.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Syrovex.Droid.Renderer;
using Syrovex.Droid.Services.Camera;
using Syrovex.Droid.Utils;
using Syrovex.Utils;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Views.TextureView;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CustomCameraView), typeof(Syrovex.Droid.Renderer.CustomCameraViewRenderer))]
[assembly: ExportRenderer(typeof(Syrovex.CustomViews.FaceRecognitionCustomCameraView), typeof(Syrovex.Droid.Renderer.CustomCameraViewRenderer))]
namespace Syrovex.Droid.Renderer
{
    public class CustomCameraViewRenderer : ViewRenderer, ISurfaceTextureListener
    {
        /// <summary>
        /// Inflated camera layout; null until SetupUserInterface runs.
        /// </summary>
        private Android.Views.View view;
        /// <summary>
        /// Cleared in OnSurfaceTextureDestroyed, after which no further surface callbacks arrive.
        /// </summary>
        private TextureView _cameraTexture;
        private CameraService _camera;

        public CustomCameraViewRenderer(Context context) : base(context)
        {
        }
         
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);
                        
            // Setup runs only on first attach. A replaced element (OldElement set) or a removed
            // one (Element null) inflates nothing new.
            if (e.OldElement != null || Element == null)
            {
                return;
            }
            try
            {
                InitView();
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        private void InitView()
        {
            // Report and facial recognition modes open the camera with face detection on. On the
            // final enrolment screen they fall through to the PhotoCapture check instead.
            if (ReportFailedSignInOutRepository.GetInstance().IsReportingFailed || AppSettingsRepository.GetInstance().IsFacialRecognition)
            {
                if(!Constants.IsFinalEnrolmentScreen)
                {
                    SetupUserInterface(true);
                    return;
                }
            }

            // If none of the branches apply, view and _camera stay null, and OnLayout then lays
            // nothing out.
            if (AppSettingsRepository.GetInstance().PhotoCapture == 1)
            {
                // Face detection needs at least one face configured and Preview 1 or 3. For
                // example, NumberOfFaceDetection 2 with Preview 2 gives false.
                var isFaceDetectionOn = (AppSettingsRepository.GetInstance().NumberOfFaceDetection > 0) && ((AppSettingsRepository.GetInstance().Preview == 1) || (AppSettingsRepository.GetInstance().Preview == 3));
                SetupUserInterface(isFaceDetectionOn);
            }
        }

        private void SetupUserInterface(bool isFaceDetectionOn)
        {
            var activity = this.Context as Activity;
            // Inflated with attachToRoot false and then added explicitly by AddView below.
            view = activity.LayoutInflater.Inflate(Resource.Layout.myCameraView, this, false);

            _cameraTexture = view.FindViewById<TextureView>(Resource.Id.textureView);
            // Set before _camera exists; the OnSurfaceTexture callbacks below are how this
            // renderer learns the surface is ready.
            _cameraTexture.SurfaceTextureListener = this;

            this.AddView(view);

            _camera = null;
            _camera = new CameraService(Context, _cameraTexture);
            _camera.OpenCamera(isFaceDetectionOn);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // Same condition as InitView's first branch, but without the final enrolment screen
            // check.
            if (ReportFailedSignInOutRepository.GetInstance().IsReportingFailed || AppSettingsRepository.GetInstance().IsFacialRecognition)
            {
                OnLayoutForReport(l, t, r, b);
                return;
            }

            OnLayoutForInOut(l, t, r, b);
        }

        private void OnLayoutForReport(int l, int t, int r, int b)
        {
            if (view == null)
                return;

            int height = b - t;
            int width = r - l;

            int optView;
            // Worked example: width 720, height 1500 gives (int)(720 * 1.778) = 1280, which is not
            // above 1500, so optView is 1280. On a tablet, or when the scaled width exceeds the
            // height, the full height is used.
            if (CameraUtil.CheckIsTablet() || ((int)(width * 1.778) > height))
                optView = height;
            else
                optView = (int)(width * 1.778);

            var msw = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
            var msh = MeasureSpec.MakeMeasureSpec(optView, MeasureSpecMode.Exactly);

            view.Measure(msw, msh);
            // Coordinates are relative to this renderer, so the preview sits at its top-left
            // corner at full width.
            view.Layout(0, 0, width, optView);
        }

        private void OnLayoutForInOut(int l, int t, int r, int b)
        {
            // When PhotoCapture is not 1, the view is not measured or laid out here.
            if (AppSettingsRepository.GetInstance().PhotoCapture == 1)
            {
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'View.MeasureSpec' is unsupported on: 'ios'
                int optView;
                int msw;
                int msh;

                // Any of these settings gives the full-width preview layout. Otherwise the view is
                // shrunk to 1 by 1 pixel, so the camera stays open but shows almost nothing.
                if (AppSettingsRepository.GetInstance().IsFacialRecognition || AppSettingsRepository.GetInstance().Preview == 1 || AppSettingsRepository.GetInstance().Preview == 2 || AppSettingsRepository.GetInstance().Preview == 3)
                {
                    int height = b - t;
                    int width = r - l;

                    if (CameraUtil.CheckIsTablet() || ((int)(width * 1.778) > height))
                        optView = height;
                    else
                        optView = (int)(width * 1.778);

                    msw = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
                    msh = MeasureSpec.MakeMeasureSpec(optView, MeasureSpecMode.Exactly);

                    view.Measure(msw, msh);
                    view.Layout(0, 0, width, optView);
                }
                else
                {
                    optView = 1;

                    msw = MeasureSpec.MakeMeasureSpec(optView, MeasureSpecMode.Exactly);
                    msh = MeasureSpec.MakeMeasureSpec(optView, MeasureSpecMode.Exactly);

                    view.Measure(msw, msh);
                    view.Layout(0, 0, optView, optView);
                }
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'View.MeasureSpec' is unsupported on: 'ios'
            }
        }

        /// <summary>
        /// Frame updates and size changes are ignored; the transform is set only once, when the
        /// surface becomes available.
        /// </summary>
        public void OnSurfaceTextureUpdated(SurfaceTexture surface)
        {
        }

        public void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height)
        {
            if (surface != null)
            {
                _camera.ConfigureTransform(surface, width, height);
                _camera.StartPreview();
            }
            else
            {
                Logging.LogEvent("CustomCameraViewRenderer -> OnSurfaceTextureAvailable -> SurfaceTexture = Null");
            }
        }

        /// <summary>
        /// Returning true tells Android the SurfaceTexture may be released once this returns.
        /// </summary>
        public bool OnSurfaceTextureDestroyed(SurfaceTexture surface)
        {
            if(_cameraTexture != null)
            {
                _cameraTexture.SurfaceTextureListener = null;
                _cameraTexture = null;
            }

            return true;
        }

        public void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height)
        {
        }
    }
}
