// Stands in for android.hardware.camera2 and android.media.ImageReader: the tablet's two cameras
// (back "0", front "1"). Opening a camera, configuring a session and capturing answer through the
// callbacks on the handler given, as on a device. A preview sends a frame result ten times a
// second with as many faces as CameraManager.FacesInView holds (the host sets it; nobody stands in
// front of the camera at first). A still capture delivers a blank placeholder JPEG, whose comment
// segment names those faces, to the image reader that is its target.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Android.Graphics;
using Android.Hardware.Camera2.Params;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Hardware.Camera2 {

	public enum CameraTemplate {
		Preview = 1,
		StillCapture = 2,
	}

	public enum ControlMode {
		Off = 0,
		Auto = 1,
	}

	public enum CameraError {
		CameraInUse = 1,
		CameraDevice = 4,
	}

	[Register ("android/hardware/camera2/CameraAccessException", DoNotGenerateAcw = true)]
	public partial class CameraAccessException : Android.Util.AndroidException {
		public CameraAccessException (string message) : base (message) { }
	}

	[Register ("android/hardware/camera2/CameraManager", DoNotGenerateAcw = true)]
	public sealed partial class CameraManager : Java.Lang.Object {
		static readonly string [] ids = { "0", "1" };
		static string [] faces = new string [0];

		// The faces the front camera sees: a name for each, "?" for a face nobody named.
		public static string [] FacesInView {
			get => Volatile.Read (ref faces);
			set => Volatile.Write (ref faces, value);
		}

		public string [] GetCameraIdList () => (string []) ids.Clone ();

		public CameraCharacteristics GetCameraCharacteristics (string cameraId)
		{
			if (!ids.Contains (cameraId))
				throw new IllegalArgumentException ("Unknown camera " + cameraId);
			return new CameraCharacteristics (cameraId == "1" ? 270 : 90);
		}

		/// <summary>
		/// Any id opens here and no permission is checked; Android throws IllegalArgumentException
		/// for an unknown id and SecurityException without the camera permission, and returns
		/// without waiting for OnOpened.
		/// </summary>
		public void OpenCamera (string cameraId, CameraDevice.StateCallback callback, Handler handler)
		{
			var device = new CameraDevice (cameraId, handler);
			var target = handler ?? new Handler (Looper.MainLooper);
			var opened = new ManualResetEventSlim ();
			target.Post (() => { callback.OnOpened (device); opened.Set (); });
			// On the tablet the camera opens before the view's first frame: the caller (unless it runs
			// the handler's thread) waits for OnOpened, so a TextureView's surface comes after it.
			if (!target.Looper.IsCurrentThread)
				opened.Wait ();
		}

		sealed class IllegalArgumentException : Java.Lang.IllegalArgumentException {
			public IllegalArgumentException (string message) : base (message) { }
		}
	}

	// A key of characteristics, requests and results.
	public sealed partial class CameraKey : Java.Lang.Object {
		internal CameraKey (string name)
		{
			Name = name;
		}

		internal string Name { get; }
	}

	[Register ("android/hardware/camera2/CameraCharacteristics", DoNotGenerateAcw = true)]
	public sealed partial class CameraCharacteristics : Java.Lang.Object {
		public static CameraKey ScalerStreamConfigurationMap { get; } = new CameraKey ("android.scaler.streamConfigurationMap");
		public static CameraKey SensorOrientation { get; } = new CameraKey ("android.sensor.orientation");
		public static CameraKey StatisticsInfoAvailableFaceDetectModes { get; } = new CameraKey ("android.statistics.info.availableFaceDetectModes");
		public static CameraKey StatisticsInfoMaxFaceCount { get; } = new CameraKey ("android.statistics.info.maxFaceCount");

		readonly int orientation;

		internal CameraCharacteristics (int orientation)
		{
			this.orientation = orientation;
		}

		public Java.Lang.Object Get (CameraKey key)
		{
			if (key == ScalerStreamConfigurationMap)
				return new StreamConfigurationMap ();
			if (key == SensorOrientation)
				return new Java.Lang.Integer (orientation);
			if (key == StatisticsInfoAvailableFaceDetectModes)
				return new Java.Lang.ArrayObject (new [] { 0, 1 });
			if (key == StatisticsInfoMaxFaceCount)
				return new Java.Lang.Integer (1);
			return null;
		}
	}

	[Register ("android/hardware/camera2/CameraDevice", DoNotGenerateAcw = true)]
	public partial class CameraDevice : Java.Lang.Object {
		readonly Handler handler;

		internal CameraDevice (string id, Handler handler)
		{
			Id = id;
			this.handler = handler ?? new Handler (Looper.MainLooper);
		}

		public string Id { get; }

		internal bool Closed { get; private set; }

		public CaptureRequest.Builder CreateCaptureRequest (CameraTemplate templateType) => new CaptureRequest.Builder ();

		/// <summary>
		/// OnConfigureFailed is never called and an earlier session stays open here; on Android a
		/// new session closes the one before it, and unsupported outputs make configuration fail.
		/// </summary>
		public void CreateCaptureSession (IList<Surface> outputs, CameraCaptureSession.StateCallback callback, Handler handler)
		{
			var session = new CameraCaptureSession (this, outputs.ToList ());
			(handler ?? this.handler).Post (() => callback.OnConfigured (session));
		}

		/// <summary>
		/// Close only marks the device, so repeating frames stop but StateCallback.OnClosed is
		/// never called, unlike Android, which calls it once the device is closed.
		/// </summary>
		public void Close ()
		{
			Closed = true;
		}

		public abstract partial class StateCallback : Java.Lang.Object {
			public virtual void OnClosed (CameraDevice camera) { }
			public abstract void OnDisconnected (CameraDevice camera);
			public abstract void OnError (CameraDevice camera, [GeneratedEnum] CameraError error);
			public abstract void OnOpened (CameraDevice camera);
		}
	}

	[Register ("android/hardware/camera2/CameraCaptureSession", DoNotGenerateAcw = true)]
	public partial class CameraCaptureSession : Java.Lang.Object {
		readonly CameraDevice device;
		readonly List<Surface> outputs;
		Timer repeating;
		int sequence;

		internal CameraCaptureSession (CameraDevice device, List<Surface> outputs)
		{
			this.device = device;
			this.outputs = outputs;
		}

		// Frames of the preview, each with its result, until stopped.
		public int SetRepeatingRequest (CaptureRequest request, CaptureCallback listener, Handler handler)
		{
			StopRepeating ();
			var target = handler ?? new Handler (Looper.MainLooper);
			repeating = new Timer (_ => {
				if (device.Closed || listener == null)
					return;
				var result = new TotalCaptureResult (request, CameraManager.FacesInView.Length);
				target.Post (() => listener.OnCaptureCompleted (this, request, result));
			}, null, 100, 100);
			return Interlocked.Increment (ref sequence);
		}

		public void StopRepeating ()
		{
			repeating?.Dispose ();
			repeating = null;
		}

		// A still picture: the result, then the JPEG to each image reader the request targets.
		public int Capture (CaptureRequest request, CaptureCallback listener, Handler handler)
		{
			var target = handler ?? new Handler (Looper.MainLooper);
			target.Post (() => {
				var faces = CameraManager.FacesInView;
				listener?.OnCaptureCompleted (this, request, new TotalCaptureResult (request, faces.Length));
				foreach (var surface in request.Targets.Where (s => s.Reader != null && outputs.Contains (s)))
					surface.Reader.Deliver (Image.BlankJpeg (faces));
			});
			return Interlocked.Increment (ref sequence);
		}

		public void Close () => StopRepeating ();

		public abstract partial class StateCallback : Java.Lang.Object {
			public abstract void OnConfigured (CameraCaptureSession session);
			public abstract void OnConfigureFailed (CameraCaptureSession session);
		}

		public abstract partial class CaptureCallback : Java.Lang.Object {
			public virtual void OnCaptureCompleted (CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result) { }
			public virtual void OnCaptureFailed (CameraCaptureSession session, CaptureRequest request, CaptureFailure failure) { }
		}
	}

	[Register ("android/hardware/camera2/CaptureRequest", DoNotGenerateAcw = true)]
	public sealed partial class CaptureRequest : Java.Lang.Object {
		public static CameraKey ControlMode { get; } = new CameraKey ("android.control.mode");
		public static CameraKey StatisticsFaceDetectMode { get; } = new CameraKey ("android.statistics.faceDetectMode");

		internal readonly Dictionary<CameraKey, Java.Lang.Object> Values = new Dictionary<CameraKey, Java.Lang.Object> ();
		internal readonly List<Surface> Targets = new List<Surface> ();

		public sealed partial class Builder : Java.Lang.Object {
			readonly CaptureRequest request = new CaptureRequest ();

			public void AddTarget (Surface outputTarget) => request.Targets.Add (outputTarget);

			public void Set (CameraKey key, Java.Lang.Object value) => request.Values [key] = value;

			public CaptureRequest Build ()
			{
				var built = new CaptureRequest ();
				foreach (var value in request.Values)
					built.Values [value.Key] = value.Value;
				built.Targets.AddRange (request.Targets);
				return built;
			}
		}
	}

	[Register ("android/hardware/camera2/CaptureResult", DoNotGenerateAcw = true)]
	public partial class CaptureResult : Java.Lang.Object {
		public static CameraKey StatisticsFaceDetectMode { get; } = new CameraKey ("android.statistics.faceDetectMode");
		public static CameraKey StatisticsFaces { get; } = new CameraKey ("android.statistics.faces");

		readonly int faceDetectMode;
		readonly int faces;

		internal CaptureResult (CaptureRequest request, int faces)
		{
			faceDetectMode = request.Values.TryGetValue (CaptureRequest.StatisticsFaceDetectMode, out var mode) ? (int) mode : 0;
			this.faces = faceDetectMode == 0 ? 0 : faces;
		}

		public Java.Lang.Object Get (CameraKey key)
		{
			if (key == StatisticsFaceDetectMode)
				return new Java.Lang.Integer (faceDetectMode);
			if (key == StatisticsFaces)
				return new Java.Lang.ArrayObject (Enumerable.Range (0, faces).Select (_ => (Java.Lang.Object) new Face ()).ToArray ());
			return null;
		}
	}

	[Register ("android/hardware/camera2/TotalCaptureResult", DoNotGenerateAcw = true)]
	public sealed partial class TotalCaptureResult : CaptureResult {
		internal TotalCaptureResult (CaptureRequest request, int faces) : base (request, faces) { }
	}

	[Register ("android/hardware/camera2/CaptureFailure", DoNotGenerateAcw = true)]
	public partial class CaptureFailure : Java.Lang.Object {
	}
}

namespace Android.Hardware.Camera2.Params {

	[Register ("android/hardware/camera2/params/Face", DoNotGenerateAcw = true)]
	public sealed partial class Face : Java.Lang.Object {
	}

	[Register ("android/hardware/camera2/params/StreamConfigurationMap", DoNotGenerateAcw = true)]
	public sealed partial class StreamConfigurationMap : Java.Lang.Object {
		static Size [] Sizes () => new [] { new Size (1440, 1080), new Size (1280, 960), new Size (640, 480), new Size (480, 640), new Size (320, 240) };

		public Size [] GetOutputSizes (Java.Lang.Class klass) => Sizes ();

		public Size [] GetOutputSizes (int format) => Sizes ();
	}
}

namespace Android.Media {

	[Register ("android/media/ImageReader", DoNotGenerateAcw = true)]
	public partial class ImageReader : Java.Lang.Object {
		readonly Queue<Image> images = new Queue<Image> ();
		IOnImageAvailableListener listener;
		Handler handler;

		ImageReader ()
		{
			Surface = new Surface (this);
		}

		public Surface Surface { get; }

		/// <summary>
		/// Size, format and maxImages are ignored and the queue has no bound; Android's reader
		/// holds at most maxImages and refuses to acquire more until some are closed.
		/// </summary>
		public static ImageReader NewInstance (int width, int height, ImageFormatType format, int maxImages) => new ImageReader ();

		public void SetOnImageAvailableListener (IOnImageAvailableListener listener, Handler handler)
		{
			this.listener = listener;
			this.handler = handler;
		}

		internal void Deliver (Image image)
		{
			lock (images)
				images.Enqueue (image);
			var target = listener;
			if (target != null)
				(handler ?? new Handler (Looper.MainLooper)).Post (() => target.OnImageAvailable (this));
		}

		public Image AcquireLatestImage ()
		{
			lock (images) {
				Image latest = null;
				while (images.Count > 0)
					latest = images.Dequeue ();
				return latest;
			}
		}

		public void Close ()
		{
			lock (images)
				images.Clear ();
		}

		[Register ("android/media/ImageReader$OnImageAvailableListener", "", "Android.Media.ImageReader/IOnImageAvailableListenerInvoker")]
		public partial interface IOnImageAvailableListener : IJavaObject {
			void OnImageAvailable (ImageReader reader);
		}
	}

	[Register ("android/media/Image", DoNotGenerateAcw = true)]
	public abstract partial class Image : Java.Lang.Object {
		// A 64x48 grey JPEG.
		const string blankJpeg = "/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDABsSFBcUERsXFhceHBsgKEIrKCUlKFE6PTBCYFVlZF9VXVtqeJmBanGQc1tdhbWGkJ6jq62rZ4C8ybqmx5moq6T/wAALCAAwAEABAREA/8QAFAABAAAAAAAAAAAAAAAAAAAAAP/EABQQAQAAAAAAAAAAAAAAAAAAAAD/2gAIAQEAAD8AAAAAAAAAAAAAAAAA/9k=";

		// The grey JPEG with a comment (COM) segment after its JFIF header naming the faces before the
		// camera: "faces:" then the names, separated by spaces.
		internal static Image BlankJpeg (string [] faces)
		{
			var blank = Convert.FromBase64String (blankJpeg);
			var comment = System.Text.Encoding.UTF8.GetBytes ("faces:" + string.Join (" ", faces));
			var segment = new byte [] { 0xFF, 0xFE, (byte) ((comment.Length + 2) >> 8), (byte) (comment.Length + 2) };
			return new JpegImage (blank.Take (20).Concat (segment).Concat (comment).Concat (blank.Skip (20)).ToArray ());
		}

		public abstract Plane [] GetPlanes ();

		/// <summary>
		/// Close frees nothing here; on Android it returns the image's buffers to its reader, and
		/// later use of the image throws IllegalStateException.
		/// </summary>
		public virtual void Close () { }

		sealed class JpegImage : Image {
			readonly byte [] jpeg;

			internal JpegImage (byte [] jpeg)
			{
				this.jpeg = jpeg;
			}

			public override Plane [] GetPlanes () => new [] { new Plane (jpeg) };
		}

		public partial class Plane : Java.Lang.Object {
			readonly byte [] data;

			internal Plane (byte [] data)
			{
				this.data = data;
			}

			public Java.Nio.ByteBuffer Buffer => Java.Nio.ByteBuffer.Wrap (data);
		}
	}
}

namespace Android.Util {

	[Register ("android/util/Size", DoNotGenerateAcw = true)]
	public sealed partial class Size : Java.Lang.Object {
		public Size (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }
		public int Height { get; }
	}
}
