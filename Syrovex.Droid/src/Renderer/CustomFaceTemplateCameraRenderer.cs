/*
 * Shows a live camera preview inside a Forms view. On first attach it inflates a layout holding a
 * TextureView, registers itself as that texture's surface listener, and creates a CameraService
 * that starts opening the camera with face detection on. When the texture's surface becomes
 * available, the service receives it to set the rotation transform and then starts the preview.
 * OnLayout gives the inflated view the full width and a height no taller than the bounds. When the
 * surface is destroyed, the listener is detached and the texture reference dropped.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Syrovex.Droid.Renderer;
using Syrovex.Droid.Services.Camera;
using Syrovex.Droid.Utils;
using Syrovex.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Syrovex.CustomViews.CustomFaceTemplateCameraView), typeof(Syrovex.Droid.Renderer.CustomFaceTemplateCameraRenderer))]
namespace Syrovex.Droid.Renderer
{
    public class CustomFaceTemplateCameraRenderer : ViewRenderer, TextureView.ISurfaceTextureListener
    {
        Android.Views.View? view;
        TextureView? _cameraTexture;
        CameraService? _camera;

        public CustomFaceTemplateCameraRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            //Check If Current Element Has Been Set And Run Our Code
            if (e.OldElement is not null || Element is null)
            {
                return;
            }

            try
            {
                //Start Init
                InitView();
            }
            catch (System.Exception ex)
            {
                Logging.LogException(ex);
            }


        }

        void InitView()
        {
            //Init
            SetupUserInterface(true);
        }

        private void SetupUserInterface(bool isFaceDetectionOn)
        {
            //Create Activity Object
            Android.App.Activity activity = Context as Android.App.Activity;
            // Passing false for attachToRoot only inflates the layout; AddView below is what
            // attaches it to this renderer.
            view = activity.LayoutInflater.Inflate(Resource.Layout.activity_camera, this, false);

            _cameraTexture = view.FindViewById<TextureView>(Resource.Id.texture);

            // This registration routes OnSurfaceTextureAvailable to this renderer, and that
            // callback is where the preview actually starts.
            _cameraTexture.SurfaceTextureListener = this;

            //add texturView to view
            AddView(view);

            _camera = null;
            _camera = new CameraService(Context, _cameraTexture);
            _camera.OpenCamera(isFaceDetectionOn);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            int width = r - l;
            int height = b - t;
            // Tablets always use the full height; other devices use width × 1.778 capped by the
            // height. For example, a width of 1080 gives 1920, which is kept when the height is
            // 2200 and replaced by the height when it is 1800.
            int previewSize = CameraUtil.CheckIsTablet() || (int)(width * 1.778) > height ? height : (int)(width * 1.778);

            int msw = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
            int msh = MeasureSpec.MakeMeasureSpec(previewSize, MeasureSpecMode.Exactly);
            view.Measure(msw, msh);
            view.Layout(0, 0, width, previewSize);
        }

        public void OnSurfaceTextureUpdated(SurfaceTexture surface)
        {

        }

        public void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height)
        {
            if (surface is not null)
            {
                _camera.ConfigureTransform(surface, width, height);
                _camera.StartPreview();
            }
            else
            {
                Logging.LogEvent($"CustomCameraViewRenderer -> OnSurfaceTextureAvailable -> SurfaceTexture = Null");
            }
        }

        public bool OnSurfaceTextureDestroyed(SurfaceTexture surface)
        {
            //Release the texture view
            if (_cameraTexture is not null)
            {
                _cameraTexture.SurfaceTextureListener = null;
                _cameraTexture = null;
            }

            // Returning true tells Android that the SurfaceTexture may be released once this
            // callback returns.
            return true;
        }

        public void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height)
        {
            //Not used in our camera preview so empty
        }
    }
}
