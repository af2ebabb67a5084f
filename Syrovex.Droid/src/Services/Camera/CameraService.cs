/*
 * Drives one Camera2 camera. OpenCamera chooses the camera, reads face-detection support, picks a
 * preview size and asks Android to open the device on a background handler thread;
 * CameraStateListener later stores the opened device in the static CameraDevice field and releases
 * the open/close lock. StartPreview builds a capture session over the texture surface and a JPEG
 * ImageReader, and UpdatePreview starts a repeating auto-mode request. CapturePhoto stops that
 * request and fires one still capture into the reader; OnImageAvailable rotates the JPEG and
 * stores it in a repository chosen by app flags, reporting progress over MessagingCenter. Most
 * state is static, so every instance shares the device, session, reader and thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Camera2;
using Android.Hardware.Camera2.Params;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Syrovex.Messages;
using Syrovex.Services;
using Syrovex.Utils;
using Plugin.Media;
using Xamarin.Essentials;
using Xamarin.Forms;
using Java.Lang;
using Java.Util.Concurrent;
using Semaphore = Java.Util.Concurrent.Semaphore;
using Syrovex.Droid.Utils;
using Size = Android.Util.Size;
using Image = Android.Media.Image;

namespace Syrovex.Droid.Services.Camera
{
    public class CameraService : Java.Lang.Object, ImageReader.IOnImageAvailableListener, ICustomCamera
    {
        /// <summary>
        /// These fields are static, so constructing another CameraService replaces the context and
        /// texture used by every instance.
        /// </summary>
        private static Context _context;
        private static TextureView _cameraTexture;
        private static CameraCaptureSession _previewSession;
        private static SurfaceTexture _viewSurface;
        /// <summary>
        /// A single permit guards open and close. OpenCamera takes it, and it is given back by
        /// CameraStateListener callbacks or by OpenCamera's catch block. CloseCamera takes it for
        /// the whole teardown and releases it in finally.
        /// </summary>
        public Semaphore mCameraOpenCloseLock = new Semaphore(1);
        /// <summary>
        /// The getter is private so only this class reads the flag, while CameraStateListener
        /// clears it once the device has opened, failed or disconnected.
        /// </summary>
        public bool OpeningCamera { private get; set; }
        public bool PreviewRunning { get; set; }
        /// <summary>
        /// True from the start of a still capture until OnImageAvailable finishes or the capture
        /// throws; while true, CapturePhoto and TakePhoto will not start another capture.
        /// </summary>
        public bool HandlingPhoto { get; set; }

        private readonly CameraStateListener _mStateListener;
        private static CameraManager _manager;
        private static Size _previewSize;
        public static CameraDevice CameraDevice;
        private static CaptureRequest.Builder _previewBuilder;
        private static CaptureRequest.Builder stillCaptureBuilder;

        private static  bool _mFaceDetectSupported;

        private static int _mFaceDetectMode;

        private static ImageReader reader;

        private static Android.OS.HandlerThread mCaptureBackgroundThread;

        private static Handler mCaptureBackgroundHandler;

        /// <summary>
        /// Maps SurfaceOrientation values to degrees for GetCorrectRotationForImage. Each
        /// two-argument construction appends the same four keys again, so the map keeps the same
        /// four entries.
        /// </summary>
        private static SparseIntArray Orientations = new SparseIntArray();

        public CameraService()
        {
        }

        public CameraService(Context context, TextureView textureView)
        {
            _context = context;
            _cameraTexture = textureView;
            // The back-reference lets the listener release this instance's lock and reset
            // OpeningCamera when device callbacks arrive.
            _mStateListener = new CameraStateListener() { Camera = this };
            Orientations.Append((int)SurfaceOrientation.Rotation0, 0);
            Orientations.Append((int)SurfaceOrientation.Rotation90, 90);
            Orientations.Append((int)SurfaceOrientation.Rotation180, 180);
            Orientations.Append((int)SurfaceOrientation.Rotation270, 270);
        }

        public void UpdateCameraInUse(bool cameraInUse)
        {
            Constants.IS_CAMERA_IN_USE = cameraInUse;
        }

        public void OpenCamera(bool isFaceDetectionOn)
        {

            // The in-use flag is global and stays set while a device is open or being opened, so a
            // repeated open request does nothing until close, error or disconnect clears it.
            if (Constants.IS_CAMERA_IN_USE)
            {
                return;
            }

            //Check If Context Is Valid
            if (_context is null)
            {
                return;
            }

            if (OpeningCamera)
            {
                return;
            }

            // Set before any work so a second call that arrives while this open is pending returns
            // early; the listener or the catch below clears it.
            OpeningCamera = true;
            bool lockAcquired = false;

            _manager = (CameraManager)_context.GetSystemService(Context.CameraService);

            try
            {
                // Waits up to 2500 ms for the single permit. A timeout throws a Java
                // RuntimeException, which the catch below handles without releasing a permit it
                // never took.
                if (!mCameraOpenCloseLock.TryAcquire(2500, TimeUnit.Milliseconds))
                {
                    throw new RuntimeException("Time out waiting to lock camera opening");
                }
                lockAcquired = true;

                // The handler thread is created once and then reused by later opens until
                // CloseCamera quits it and nulls both fields.
                if (mCaptureBackgroundThread is null)
                {
                    mCaptureBackgroundThread = new HandlerThread("CameraPicture");
                    mCaptureBackgroundThread.Start();
                    mCaptureBackgroundHandler = new Handler(mCaptureBackgroundThread.Looper);
                }


                var cameraId = _manager.GetCameraIdList();

                // Always takes the second id in the list; a device with a single camera throws
                // IndexOutOfRange, which the catch below handles by abandoning the open.
                string _cameraId = cameraId[1];

                // Choose front-facing / rear-facing camera
                CameraCharacteristics characteristics = _manager.GetCameraCharacteristics(_cameraId);




                if (isFaceDetectionOn)
                {


                    // Face detection is marked supported only if the camera lists at least one
                    // mode and can track more than zero faces. The highest mode value is chosen,
                    // so modes {0, 1, 2} with a maximum count of 5 select 2. The static flags keep
                    // their values until CloseCamera resets them.
                    int[] faceDetectModes = (int[])characteristics.Get(CameraCharacteristics.StatisticsInfoAvailableFaceDetectModes);

                    int maxFaceCount = (int)characteristics.Get(CameraCharacteristics.StatisticsInfoMaxFaceCount);


                    if (faceDetectModes.Length > 0)
                    {
                        IList<int> list = new List<int>();
                        foreach (var item in faceDetectModes)
                        {
                            list.Add(item);
                        }

                        if (maxFaceCount > 0)
                        {
                            _mFaceDetectSupported = true;
                            _mFaceDetectMode = System.Linq.Enumerable.Max(list);
                        }

                    }


                }


                StreamConfigurationMap map = (StreamConfigurationMap)characteristics.Get(CameraCharacteristics.ScalerStreamConfigurationMap);
                Size[] _preview_sizes = map.GetOutputSizes(Class.FromType(typeof(SurfaceTexture)));

                // The display's Width is stored in displayHeight and its Height in displayWidth,
                // so the filter below compares each size's Height with the display height and each
                // size's Width with the display width.
                double displayHeight = DeviceDisplay.MainDisplayInfo.Width;
                double displayWidth = DeviceDisplay.MainDisplayInfo.Height;

                // Takes the first texture output size whose height/width is exactly 0.75 and that
                // fits those limits; 640×480 passes because 480/640 = 0.75. Decimal division keeps
                // this exact comparison free of floating-point rounding. If no size matches, the
                // first listed size is used.
                _previewSize = _preview_sizes
                    .FirstOrDefault(a =>
                    Convert.ToDecimal(a.Height) / Convert.ToDecimal(a.Width) == 0.75m
                    && a.Height <= displayWidth && a.Width <= displayHeight)
                    ?? _preview_sizes[0];

                // Opening is asynchronous. The lock stays held and OpeningCamera stays true until
                // CameraStateListener receives OnOpened, OnError or OnDisconnected on the
                // background handler.
                _manager.OpenCamera(_cameraId, _mStateListener, mCaptureBackgroundHandler);
                // The flag is marked as soon as the open is requested, not when it completes, so
                // the early-return check at the top already blocks a second open.
                UpdateCameraInUse(true);
            }
            catch (System.Exception ex) when (ex is Java.Lang.Exception || ex is IndexOutOfRangeException)
            {
                // Clearing both flags lets a later OpenCamera retry. The permit is released only
                // when this call acquired it, so a lock timeout gives back nothing.
                Logging.LogException(ex);
                UpdateCameraInUse(false);
                OpeningCamera = false;
                if (lockAcquired)
                {
                    mCameraOpenCloseLock.Release();
                }
            }

        }

        public void StartPreview()
        {

            try
            {

                //Make Sure Device Is Suppored And Run The Next Code
                if (CameraDevice is null || (_cameraTexture is not null && !_cameraTexture.IsAvailable) || _previewSize is null)
                {
                    return;
                }

                // PreviewRunning guards against re-entry only while this method runs, because the
                // finally block sets it back to false once session creation has been requested or
                // has failed.
                if (!PreviewRunning)
                {
                    HandlingPhoto = false;
#pragma warning disable XA0006

                    PreviewRunning = true;

                    SurfaceTexture texture = _cameraTexture.SurfaceTexture;

                    //We configure the size of default buffer to be the size of camera preview we want.
                    texture.SetDefaultBufferSize(_previewSize.Width, _previewSize.Height);

                    CameraCharacteristics characteristics = _manager.GetCameraCharacteristics(CameraDevice.Id);

                    Size[] sizes = null;

                    if(characteristics is not null)
                    {
                        StreamConfigurationMap map = (StreamConfigurationMap)characteristics.Get(CameraCharacteristics.ScalerStreamConfigurationMap);
                        sizes = map.GetOutputSizes((int)ImageFormatType.Jpeg);
                    }

                    // The JPEG size limits are 640×480 in landscape and 480×640 otherwise. First
                    // takes the first listed JPEG size inside them, so in portrait a 640×480 size
                    // is skipped because its width exceeds 480. It throws
                    // InvalidOperationException when no size fits.
                    int optimalWidth = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape ? 640 : 480;
                    int optimalHeight = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape ? 480 : 640;

                    Size jpgSize = sizes.First(a => a.Width <= optimalWidth && a.Height <= optimalHeight);

                    // The reader holds at most one image and lives in a static field, so
                    // CapturePhoto and CloseCamera use this same instance.
                    reader = ImageReader.NewInstance(jpgSize.Width, jpgSize.Height, ImageFormatType.Jpeg, 1);

                    //This is the output Surface we need to start preview.
                    Surface surface = new Surface(texture);
                    _previewBuilder = CameraDevice.CreateCaptureRequest(CameraTemplate.Preview);
                    _previewBuilder.AddTarget(surface);

                    // Create the CaptureRequest.Builder:
                    //Here, we create a CameraCaptureSession for camera preview.
                    List<Surface> surfaces = new List<Surface>();
                    surfaces.Add(surface);
                    // Both surfaces go into the session so that CapturePhoto can later target
                    // reader.Surface without building a new session. The preview request itself
                    // targets only the texture.
                    surfaces.Add(reader.Surface);
                    CameraDevice.CreateCaptureSession(surfaces, new CameraCaptureStateListener
                    {
                        //Configure Failed (only called when configure failed)
                        OnConfigureFailedAction = (CameraCaptureSession session) =>
                        {
                            Logging.LogEvent($"Camera Service -> StartPreview() -> OnConfigureActionFailed");
                        },
                        //Configure action (called when configured successfully)
                        OnConfiguredAction = async (CameraCaptureSession session) =>
                        {
                            Task<bool> isCamAvailable = IsCameraInUse($"StartPreview");
                        

                            // The session must be stored before UpdatePreview runs, because
                            // UpdatePreview returns early while _previewSession is null.
                            _previewSession = session;
                            await UpdatePreview();

                       }

                    }, mCaptureBackgroundHandler);
                }
#pragma warning restore XA0006
            }
          
            catch (Java.Lang.Exception ex)
            {
                Logging.LogException(ex);
                UpdateCameraInUse(false);

            }
            finally
            {
                PreviewRunning = false;
            }
        }

        //Update that camera preview automatically to be auto focus and continuous
        private async Task UpdatePreview()
        {
            if (CameraDevice is null || _previewSession is null)
            {
                return;
            }

            try
            {
                _previewBuilder.Set(CaptureRequest.ControlMode, new Integer((int)ControlMode.Auto));

                CameraCaptureListener captureListener;

                // A per-frame capture listener is attached only when face counting, failed-report
                // mode or facial recognition is on and face-template mode is off. In every other
                // case the repeating request runs with no listener.
                if (AppSettingsRepository.GetInstance().NumberOfFaceDetection > 0 || ReportFailedSignInOutRepository.GetInstance().IsReportingFailed || AppSettingsRepository.GetInstance().IsFacialRecognition)
                {
                    if (!AppSettingsRepository.GetInstance().IsFaceTemplate)
                    {
                        AppCenterLogging.LogEvent("CameraService -> UpdatePreview() -> Inside conditional AppSettingsRepository.GetInstance().NumberOfFaceDetection " + AppSettingsRepository.GetInstance().NumberOfFaceDetection + " ReportFailedSignInOutRepository.GetInstance.IsReportingFailed " + ReportFailedSignInOutRepository.GetInstance().IsReportingFailed + " AppSettingsRepository.GetInstance().IsFacialRecognition " + AppSettingsRepository.GetInstance().IsFacialRecognition);
                        captureListener = new CameraCaptureListener
                        {
                            Camera = this
                        };

                        if (_mFaceDetectSupported)
                        {
                            // The face-detect mode is applied only when OpenCamera found face
                            // detection supported, using the highest mode it recorded.
                            _previewBuilder.Set(CaptureRequest.StatisticsFaceDetectMode, _mFaceDetectMode);
                        }
                    }
                    else
                    {
                        captureListener = null;
                    }
                }
                else
                {
                    captureListener = null;
                }
                await Task.Delay(500);


                // The repeating request keeps preview frames flowing to the texture after the 500
                // ms pause, and the Launched message is sent only after the request has been
                // issued.
                _previewSession.SetRepeatingRequest(_previewBuilder.Build(), captureListener, mCaptureBackgroundHandler);

                MessagingCenter.Send(new CameraCaptureMessage() { CameraMessageStatus = CameraStatus.Launched }, MessageKeys.PHOTO_CLICKED);

            }
            catch (CameraAccessException ex)
            {
                Logging.LogException(ex);
                UpdateCameraInUse(false);
            }
            catch (Java.Lang.Exception ex)
            {
                Logging.LogException(ex);
                UpdateCameraInUse(false);
            }
        }

        //Configure camera capture up to device orientation
        public void ConfigureTransform(SurfaceTexture surface, int viewWidth, int viewHeight)
        {
            // The surface is stored before the null check, so a null surface also clears the
            // stored one.
            _viewSurface = surface;

            if (_viewSurface is null || _context is null)
            {
                return;
            }

            try
            {
                var windowManager = _context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();

                var rotation = windowManager.DefaultDisplay.Rotation;
                var matrix = new Matrix();

                var viewRectF = new RectF(0, 0, viewWidth, viewHeight);

                float centerX = viewRectF.CenterX();
                float centerY = viewRectF.CenterY();

                // With Rotation values 0 to 3, Rotation90 gives 90 × (1 − 2) = −90 degrees and
                // Rotation270 gives 90 × (3 − 2) = 90 degrees. Rotation180 gives 90 × 2 = 180 in
                // the next branch, and Rotation0 leaves the identity matrix.
                if (rotation == SurfaceOrientation.Rotation90 || rotation == SurfaceOrientation.Rotation270)
                {
                    matrix.PostRotate(90 * ((int)rotation - 2), centerX, centerY);
                }

                if (rotation == SurfaceOrientation.Rotation180)
                {
                    matrix.PostRotate(90 * (int)rotation, centerX, centerY);
                }
                _cameraTexture.SetTransform(matrix);
            }
            catch (Java.Lang.Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        public void CapturePhoto()
        {
            Logging.LogEvent("CapturePhoto()");

            if (_context is null || CameraDevice is null)
            {
                Logging.LogEvent("Camera not available");
                return;
            }

            try
            {

                // HandlingPhoto is set before any camera call, so a second call made during this
                // capture falls into the else branch and only logs.
                if (!AppSettingsRepository.GetInstance().CountDownInProgress && !HandlingPhoto)
                {
                    HandlingPhoto = true;

                    if (AppSettingsRepository.GetInstance().CountdownEnabledForEnrolment || AppSettingsRepository.GetInstance().CountdownEnabledForSignInOut)
                    {
                        Logging.LogEvent("CameraService -> CapturePhoto() -> CountdownFinished");
                    }

                    List<Surface> surfaces = new List<Surface>(1);
                    surfaces.Add(reader.Surface);

                    stillCaptureBuilder = CameraDevice.CreateCaptureRequest(CameraTemplate.StillCapture);
                    stillCaptureBuilder.AddTarget(reader.Surface);

                    stillCaptureBuilder.Set(CaptureRequest.ControlMode, new Integer((int)ControlMode.Auto));

                    // The listener is registered on the background handler, so OnImageAvailable
                    // runs on the capture thread rather than the UI thread.
                    reader.SetOnImageAvailableListener(this, mCaptureBackgroundHandler);

                    //This CameraCaptureListener is for get notified when the camera captured image         
                    CameraCaptureListener captureListener = new CameraCaptureListener();

                    Logging.LogEvent("Stop repeating request");

                    // Stopping the repeating request freezes the preview. It stays stopped until
                    // StartPreview, for example through RetakePhoto, builds a new session.
                    _previewSession.StopRepeating();

                    Logging.LogEvent("Capturing Photo");

                    //Now take the picture
                    _previewSession.Capture(stillCaptureBuilder.Build(), captureListener, mCaptureBackgroundHandler);
                }
                else
                {
                    Logging.LogEvent("Capture not called, flags not set correctly");
                    Logging.LogEvent($"Countdown in progress = {AppSettingsRepository.GetInstance().CountDownInProgress}");
                    Logging.LogEvent($"HandlingPhoto = {HandlingPhoto}");
                }
            }  
           
            catch (Java.Lang.Exception ex)
            {
                Logging.LogException(ex);
                UpdateCameraInUse(false);
                // Clearing HandlingPhoto after a failure lets the next CapturePhoto call try
                // again.
                HandlingPhoto = false;
            }
        }

        private async Task<bool> IsCameraInUse(string calledFrom)
        {
            //Check if camera permission is granted and a camera is available
            var calledStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();

            // Returns true only when camera permission is Granted and the media plugin reports an
            // available camera; the Denied test is already covered by the != Granted test.
            if (calledStatus == PermissionStatus.Denied || calledStatus != PermissionStatus.Granted || !CrossMedia.Current.IsCameraAvailable)
            {
                return false;
            }

            else
            {
                return true;

            }

        }



        //GET PHOTO
        //When the image is captured, this is the callback which gets the image to save/compare/authenticate
        //Compress, convert to byte array, rotate to correct orientation, convert to bitmap and back to byte array
        public void OnImageAvailable(ImageReader reader)
        {

            Image image = null;

            // PhotoCaptured is sent before the image is read and PhotoProcessed after it, even
            // when the buffer is null and no photo is stored.
            MessagingCenter.Send(new CameraCaptureMessage() { CameraMessageStatus = CameraStatus.PhotoCaptured }, MessageKeys.PHOTO_CLICKED);

            image = reader.AcquireLatestImage();

            Java.Nio.ByteBuffer buffer;

            //Create Object
            Image.Plane plane = image.GetPlanes()[0];

            buffer = plane.Buffer;

            //Check If Buffer Is Valid
            if (buffer is not null)
            {
                // For a JPEG image, plane 0 holds the whole compressed file, so the buffer's
                // capacity is used as the byte count.
                var bytes = new byte[buffer.Capacity()];

                buffer.Get(bytes);

                byte[] bitmapData;

                using (var originalBitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length))
                {
                    int correctRotation = GetCorrectRotationForImage();
                    bitmapData = CameraUtil.RotateImage(originalBitmap, correctRotation);
                }

                // If the rotated data is null, the unrotated JPEG bytes are stored instead.
                var imageToProcess = bitmapData ?? bytes;



                // Only one destination receives the photo, checked in priority order:
                // failed-report mode, enrolment capture, final enrolment screen, and otherwise
                // sign-in/out. Enrolment capture uses the same bytes for both the face template
                // and the profile photo.
                if (ReportFailedSignInOutRepository.GetInstance().IsReportingFailed)
                {
                    ReportFailedSignInOutRepository.GetInstance().CapturePhoto = imageToProcess;

                }
                else if (UserEnrolmentRepository.GetInstance().IsCameraPageForEnrol)
                {
                    UserEnrolmentRepository.GetInstance().FaceTemplatePhoto = imageToProcess;
                    UserEnrolmentRepository.GetInstance().ProfilePhoto = imageToProcess;
                }
                else if (Constants.IsFinalEnrolmentScreen)
                {
                    UserEnrolmentRepository.GetInstance().ProfilePhoto = imageToProcess;
                }
                else
                {
                    SignInSignOutRepository.GetInstance().SignInOutPhoto = imageToProcess;
                }
                
            }
            
            MessagingCenter.Send(new CameraCaptureMessage() { CameraMessageStatus = CameraStatus.PhotoProcessed }, MessageKeys.PHOTO_CLICKED);

            //Dispose and close resources
            if (image is not null)
            {
                image.Close();
            }

            // Clearing the flag here re-enables CapturePhoto for the next shot.
            HandlingPhoto = false;
        }

        //Get our correct screen rotation for the image we've taken back from the camera hardware
        private int GetCorrectRotationForImage()
        {
            //Check The Objects Are Valid
            if (_manager is null || _context is null)
            {
                return 0;
            }

            // Uses the same second camera id as OpenCamera, so the sensor orientation belongs to
            // the camera that took the picture.
            string cameraId = _manager.GetCameraIdList()[1];
            CameraCharacteristics characteristics = _manager.GetCameraCharacteristics(cameraId);

            int sensorOrientation = (int)characteristics.Get(CameraCharacteristics.SensorOrientation);

            IWindowManager windowManager = _context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();

            SurfaceOrientation orientation = windowManager.DefaultDisplay.Rotation;

            int deviceOrientation;
            deviceOrientation = Orientations.Get((int)orientation);

            deviceOrientation = -deviceOrientation;

            // Subtracts the display rotation from the sensor orientation and wraps the result into
            // 0 to 359. A sensor of 270 with Rotation90 gives (270 − 90 + 360) % 360 = 180, and
            // with Rotation0 it gives 270.
            var rotation = (sensorOrientation + deviceOrientation + 360) % 360;
            return rotation;
        }

        public void RetakePhoto()
        {
            try
            {
                // Marks the camera as in use, then builds a fresh preview session, since
                // CapturePhoto stopped the repeating request.
                UpdateCameraInUse(true);
                StartPreview();
            }
            catch (Java.Lang.Exception ex)
            {
                Logging.LogException(ex);
            }

        }

        public void TakePhoto(bool isFaceDetectionOn)
        {

            // With face detection on, TakePhoto only restarts the preview; without it, TakePhoto
            // captures directly unless a capture is already in progress.
            if (isFaceDetectionOn)
            {
                
                StartPreview();

            }
            else
            {
                if (!HandlingPhoto)
                {
                    CapturePhoto();
                }
            }

        }


        public void CloseCamera()
        {
            try
            {

                Logging.LogEvent("Closing Camera");

                UpdateCameraInUse(false);

                // Acquire blocks until any pending open has released the permit, so the teardown
                // never runs in the middle of an open; finally returns the permit.
                mCameraOpenCloseLock.Acquire();
                _mFaceDetectMode = 0;

                _mFaceDetectSupported = false;

                if (_previewSession is not null)
                {

                    // Resources are torn down in order: session first, then device, then reader,
                    // then handler thread.
                    _previewSession.Close();
                    _previewSession = null;

                }

                if (CameraDevice is not null)
                {

                    CameraDevice.Close();
                    CameraDevice = null;

                }

                if (reader is not null)
                {
                    reader.Close();
                    reader = null;
                }

                if (mCaptureBackgroundThread is not null)
                {
                    mCaptureBackgroundThread.QuitSafely();

                    // Join waits for the looper to finish its queued messages after QuitSafely, so
                    // no camera callback runs on the thread after it has been nulled.
                    mCaptureBackgroundThread.Join();

                    mCaptureBackgroundThread = null;

                    mCaptureBackgroundHandler = null;
                }
                Logging.LogEvent("Closed Camera");

            }
            catch (Java.Lang.Exception ex)
            {
                Logging.LogException(ex);
            }
            finally
            {
                mCameraOpenCloseLock.Release();
            }

        }

    }
}
