// Stands in for the Morpho fingerprint sensor SDK (com.morpho.morphosmart.sdk), which is not to be had
// here. The sensor keeps its user database (fields and two templates per user) for the life of the
// process. A finger is a template that the host supplies through SensorHost.PlaceFinger; Capture
// hands it back as the captured template and Identify matches it against the stored ones (equal
// bytes match). Only the types and members the app calls are here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Java.Util;

namespace Com.Morpho.Morphosmart.Sdk {

	// What the host does to the sensor: put a finger on it. The finger stays until an acquisition
	// takes it.
	public static class SensorHost {
		/// <summary>
		/// Keeps one sensor state for the whole process, shared by every device, database and user
		/// object. SensorHost guards the placed finger and a running command number with Gate.
		/// SensorMemory, locked on itself, holds the base and its users. Capture and Identify each
		/// take a new number from BeginCommand, notify the observer, then block in TakeFinger until
		/// a finger is placed, the wait runs out, the device is cancelled, or a newer command takes
		/// over. MorphoUser gathers fields and templates on its own and copies them into
		/// SensorMemory only in DbStore.
		/// </summary>
		internal static readonly object Gate = new object ();
		static byte [] finger;
		static int fingerQuality;
		static int command;

		public static void PlaceFinger (byte [] template, int quality = 100)
		{
			lock (Gate) {
				finger = template;
				fingerQuality = quality;
				Monitor.PulseAll (Gate);
			}
		}

		// The sensor runs one command at a time: an acquisition that starts aborts the one still
		// running, which returns MorphoerrCmdeAborted.
		internal static int BeginCommand ()
		{
			lock (Gate) {
				Monitor.PulseAll (Gate);
				return ++command;
			}
		}

		// Waits for a finger until the timeout or until the acquisition is cancelled or aborted.
		internal static int TakeFinger (int ownCommand, int timeoutSeconds, CancellationToken cancel, out byte [] template, out int quality)
		{
			var deadline = DateTime.UtcNow.AddSeconds (timeoutSeconds > 0 ? timeoutSeconds : 30);
			lock (Gate) {
				while (finger == null || ownCommand != command) {
					if (cancel.IsCancellationRequested || ownCommand != command) {
						template = null;
						quality = 0;
						return ErrorCodes.MorphoerrCmdeAborted;
					}
					var left = deadline - DateTime.UtcNow;
					if (left <= TimeSpan.Zero) {
						template = null;
						quality = 0;
						return ErrorCodes.MorphoerrTimeout;
					}
					Monitor.Wait (Gate, left < TimeSpan.FromMilliseconds (200) ? left : TimeSpan.FromMilliseconds (200));
				}
				template = finger;
				quality = fingerQuality;
				finger = null;
				return ErrorCodes.MorphoOk;
			}
		}
	}

	// The sensor's own memory: its base (fields, capacity) and the enrolled users.
	class SensorMemory {
		internal static readonly SensorMemory Instance = new SensorMemory ();

		internal bool BaseExists = true;
		internal int MaxRecords = 500;
		internal readonly List<string> FieldNames = new List<string> { "First", "Last" };
		internal readonly List<int> FieldSizes = new List<int> { 14, 14 };
		internal readonly List<MorphoField> PendingFields = new List<MorphoField> ();
		internal readonly Dictionary<string, Record> Users = new Dictionary<string, Record> ();

		internal class Record {
			internal readonly Dictionary<int, string> Fields = new Dictionary<int, string> ();
			internal readonly List<byte []> Templates = new List<byte []> ();
		}

		internal Record FindByTemplate (byte [] template) =>
			Users.Values.FirstOrDefault (r => r.Templates.Any (t => t.AsSpan ().SequenceEqual (template)));
	}

	public sealed class ErrorCodes {
		public const int MorphoOk = 0;
		public const int MorphoerrInternal = -1;
		public const int MorphoerrNoHit = -8;
		public const int MorphoerrDbEmpty = -11;
		public const int MorphoerrUserNotFound = -12;
		public const int MorphoerrBaseNotFound = -13;
		public const int MorphoerrTimeout = -19;
		public const int MorphoerrDbFull = -20;
		public const int MorphoerrCmdeAborted = -26;
		public const int MorphoerrAlreadyEnrolled = -28;
		public const int MorphoerrFieldInvalid = -30;
		public const int MorphoerrUsbDeviceNameUnknown = -49;

		public static string GetError (int code, int internalError)
		{
			switch (code) {
			case MorphoOk: return "No error.";
			case MorphoerrNoHit: return "The finger does not match any user of the base.";
			case MorphoerrDbEmpty: return "The database is empty.";
			case MorphoerrUserNotFound: return "The user is not found.";
			case MorphoerrBaseNotFound: return "The specified base does not exist.";
			case MorphoerrTimeout: return "Timeout has expired. Command aborted.";
			case MorphoerrDbFull: return "The database is full.";
			case MorphoerrCmdeAborted: return "Command has been aborted.";
			case MorphoerrAlreadyEnrolled: return "The finger is already enrolled.";
			case MorphoerrFieldInvalid: return "The field is invalid or too long.";
			case MorphoerrUsbDeviceNameUnknown: return "The USB device is not found.";
			default: return "Internal error (" + code + ", " + internalError + ").";
			}
		}
	}

	public enum ReturnCodes {
		MorphoOk = 0,
	}

	public enum FingerCallback {
		CommandMessageType = 1,
		ImageMessageType = 2,
		CodeQualityMessageType = 3,
	}

	public enum MorphoSmartSDKFingerInfo {
		MorphoFingerPlace = 0,
		MorphoFingerUp = 1,
		MorphoFingerDown = 2,
		MorphoFingerRight = 3,
		MorphoFingerLeft = 4,
		MorphoFingerHarder = 5,
		MorphoFingerTooHarder = 6,
		MorphoFingerTooFar = 7,
		MorphoFingerCenter = 8,
	}

	public sealed class CallbackMask : Java.Lang.Object {
		public static CallbackMask MorphoCallbackCommandCmd { get; } = new CallbackMask (0x01);
		public static CallbackMask MorphoCallbackImageCmd { get; } = new CallbackMask (0x02);
		public static CallbackMask MorphoCallbackCodequality { get; } = new CallbackMask (0x08);
		public static CallbackMask MorphoCallbackDetectquality { get; } = new CallbackMask (0x10);
		CallbackMask (int value) { Value = value; }
		public int Value { get; }
	}

	public sealed class DetectionMode : Java.Lang.Object {
		public static DetectionMode MorphoEnrollDetectMode { get; } = new DetectionMode (0x02);
		public static DetectionMode MorphoForceFingerOnTopDetectMode { get; } = new DetectionMode (0x40);
		DetectionMode (int value) { Value = value; }
		public int Value { get; }
	}

	public sealed class Coder : Java.Lang.Object {
		public static Coder MorphoDefaultCoder { get; } = new Coder ();
	}

	public sealed class MatchingStrategy : Java.Lang.Object {
		public static MatchingStrategy MorphoStandardMatchingStrategy { get; } = new MatchingStrategy ();
	}

	public sealed class MorphoTypeDeletion : Java.Lang.Object {
		public static MorphoTypeDeletion MorphoEraseBase { get; } = new MorphoTypeDeletion ();
		public static MorphoTypeDeletion MorphoDestroyBase { get; } = new MorphoTypeDeletion ();
	}

	public sealed class FieldAttribute : Java.Lang.Object {
		public static FieldAttribute MorphoPublicField { get; } = new FieldAttribute ();
	}

	public sealed class TemplateType : Java.Lang.Object {
		public static TemplateType MorphoPkComp { get; } = new TemplateType ();
	}

	public sealed class TemplateFVPType : Java.Lang.Object {
		public static TemplateFVPType MorphoPkFvp { get; } = new TemplateFVPType ();
	}

	public sealed class EnrollmentType : Java.Lang.Object {
		public static EnrollmentType OneAcquisition { get; } = new EnrollmentType (1);
		public static EnrollmentType ThreeAcquisitions { get; } = new EnrollmentType (3);
		EnrollmentType (int acquisitions) { Acquisitions = acquisitions; }
		internal int Acquisitions { get; }
	}

	public sealed class LatentDetection : Java.Lang.Object {
		public static LatentDetection LatentDetectDisable { get; } = new LatentDetection ();
	}

	public sealed class CompressionAlgorithm : Java.Lang.Object {
		public static CompressionAlgorithm MorphoNoCompress { get; } = new CompressionAlgorithm ();
	}

	public sealed class StrategyAcquisitionMode : Java.Lang.Object {
		public static StrategyAcquisitionMode MorphoAcqExpertMode { get; } = new StrategyAcquisitionMode ();
	}

	public class CustomInteger : Java.Lang.Object {
		public int ValueOf { get; set; }
	}

	public class CustomLong : Java.Lang.Object {
		public long ValueOf { get; set; }
	}

	public class MorphoField : Java.Lang.Object {
		public string Name { get; set; }
		public int MaxSize { get; set; }
		public FieldAttribute FieldAttribute { get; set; }
	}

	public class ResultMatching : Java.Lang.Object {
		public int MatchingScore { get; set; }
	}

	// What the sensor tells its observer during an acquisition: 1 a command (finger placement),
	// 2 a live image, 3 the quality of the code.
	public class CallbackMessage : Java.Lang.Object {
		public int MessageType { get; set; }
		public object Message { get; set; }
	}

	public class Template : Java.Lang.Object {
		byte [] data;

		public TemplateType TemplateType { get; set; }
		public int TemplateQuality { get; set; }

		public byte [] GetData () => data;

		public void SetData (byte [] value) => data = value;
	}

	public class MorphoImageHeader : Java.Lang.Object {
		public int NbRow { get; set; }
		public int NbColumn { get; set; }
	}

	// A live image: 4 bytes of rows, 4 bytes of columns (little endian), then one byte per pixel.
	public class MorphoImage : Java.Lang.Object {
		byte [] image;

		public MorphoImageHeader MorphoImageHeader { get; set; } = new MorphoImageHeader ();

		public byte [] GetImage () => image;

		public static MorphoImage GetMorphoImageFromLive (byte [] live)
		{
			if (live == null || live.Length < 8)
				return null;
			int rows = BitConverter.ToInt32 (live, 0);
			int columns = BitConverter.ToInt32 (live, 4);
			if (rows <= 0 || columns <= 0 || live.Length < 8 + rows * columns)
				return null;
			var image = new MorphoImage ();
			image.MorphoImageHeader.NbRow = rows;
			image.MorphoImageHeader.NbColumn = columns;
			image.image = live.AsSpan (8, rows * columns).ToArray ();
			return image;
		}

		// The sensor's live frame of a finger: a plain grey picture.
		internal static byte [] LiveFrame ()
		{
			const int rows = 40, columns = 32;
			var live = new byte [8 + rows * columns];
			BitConverter.GetBytes (rows).CopyTo (live, 0);
			BitConverter.GetBytes (columns).CopyTo (live, 4);
			live.AsSpan (8).Fill (0x80);
			return live;
		}
	}

	public class TemplateList : Java.Lang.Object {
		internal readonly List<Template> Templates = new List<Template> ();
		internal readonly List<MorphoImage> Images = new List<MorphoImage> ();

		public int NbTemplate => Templates.Count;

		public Template GetTemplate (int index) => Templates [index];

		public MorphoImage GetImage (int index) => index < Images.Count ? Images [index] : null;
	}

	public class MorphoDevice : Java.Lang.Object {
		static readonly int [] vendors = { 0x079B, 0x225D };
		readonly Observable observable = new Observable ();
		readonly List<string> deviceNames = new List<string> ();
		CancellationTokenSource acquisition = new CancellationTokenSource ();
		bool open;

		/// <summary>
		/// The real SDK reads this descriptor from the sensor. This stub gives a fixed text while
		/// the device is open and an empty string otherwise.
		/// </summary>
		public string SoftwareDescriptor => open ? "MSO stand-in 1.0" : string.Empty;

		internal CancellationToken Acquisition => acquisition.Token;

		public int InitUsbDevicesNameEnum (CustomInteger nbDevice)
		{
			deviceNames.Clear ();
			foreach (var device in Android.Hardware.Usb.UsbManager.AttachedDevices)
				if (vendors.Contains (device.VendorId))
					deviceNames.Add (device.DeviceName);
			nbDevice.ValueOf = deviceNames.Count;
			return ErrorCodes.MorphoOk;
		}

		public string GetUsbDeviceName (int index) => index < deviceNames.Count ? deviceNames [index] : null;

		public int OpenUsbDeviceFD (int busNumber, int deviceAddress, int fileDescriptor, int timeout)
		{
			var name = string.Format ("/dev/bus/usb/{0:D3}/{1:D3}", busNumber, deviceAddress);
			if (!Android.Hardware.Usb.UsbManager.AttachedDevices.Any (d => d.DeviceName == name && vendors.Contains (d.VendorId)))
				return ErrorCodes.MorphoerrUsbDeviceNameUnknown;
			open = true;
			acquisition = new CancellationTokenSource ();
			return ErrorCodes.MorphoOk;
		}

		public int CloseDevice ()
		{
			open = false;
			return ErrorCodes.MorphoOk;
		}

		public int CancelLiveAcquisition ()
		{
			acquisition.Cancel ();
			lock (SensorHost.Gate)
				Monitor.PulseAll (SensorHost.Gate);
			return ErrorCodes.MorphoOk;
		}

		/// <summary>
		/// This stub does not reboot anything: it ignores the timeout and the observer, cancels any
		/// acquisition and marks the device closed. It reports success only while a device of a
		/// listed vendor is attached, so Capture fails until OpenUsbDeviceFD runs again.
		/// </summary>
		public int RebootSoft (int timeout, IObserver observer)
		{
			CancelLiveAcquisition ();
			open = false;
			return Android.Hardware.Usb.UsbManager.AttachedDevices.Any (d => vendors.Contains (d.VendorId)) ? ErrorCodes.MorphoOk : ErrorCodes.MorphoerrUsbDeviceNameUnknown;
		}

		/// <summary>
		/// This stub ignores the timeout and the observer and reconnects nothing. It only checks
		/// that a device of a listed vendor is attached.
		/// </summary>
		public int ResumeConnection (int timeout, IObserver observer) =>
			Android.Hardware.Usb.UsbManager.AttachedDevices.Any (d => vendors.Contains (d.VendorId)) ? ErrorCodes.MorphoOk : ErrorCodes.MorphoerrUsbDeviceNameUnknown;

		/// <summary>
		/// The mode is ignored in this stub and the call always succeeds, so the acquisition
		/// strategy has no effect on Capture or Identify.
		/// </summary>
		public int SetStrategyAcquisitionMode (StrategyAcquisitionMode mode) => ErrorCodes.MorphoOk;

		public int GetDatabase (int index, MorphoDatabase database)
		{
			database.Device = this;
			return SensorMemory.Instance.BaseExists ? ErrorCodes.MorphoOk : ErrorCodes.MorphoerrBaseNotFound;
		}

		// Each acquisition asks for the finger (the host places it once per acquisition), shows it
		// and reports its quality; the captured template is the finger the host placed. Samples of
		// different fingers fail the capture, as on the sensor.
		public int Capture (int timeout, int acquisitionThreshold, int advancedSecurityLevelsRequired, int fingerNumber,
				TemplateType templateType, TemplateFVPType templateFVPType, int maxSizeTemplate, EnrollmentType enrollType,
				LatentDetection latentDetection, Coder coder, int detectModeChoice, CompressionAlgorithm compressAlgo,
				int compressRate, TemplateList templateList, int callbackCmd, IObserver callback)
		{
			// Unlike the SDK, which codes each template from a scanned image, this stub ignores
			// the threshold, security level, maximum size, FVP type, latent detection, coder,
			// detection mode and compression. The stored template is simply the byte array the
			// host placed, and the image is always the same grey frame.
			if (!open)
				return ErrorCodes.MorphoerrInternal;
			int command = SensorHost.BeginCommand ();
			for (int finger = 0; finger < fingerNumber; finger++) {
				byte [] data = null;
				int quality = 0;
				var live = MorphoImage.LiveFrame ();
				for (int i = 0; i < enrollType.Acquisitions; i++) {
					Notify (callback, callbackCmd, CallbackMask.MorphoCallbackCommandCmd, 1, (int) MorphoSmartSDKFingerInfo.MorphoFingerPlace);
					int ret = SensorHost.TakeFinger (command, timeout, Acquisition, out var sample, out quality);
					if (ret != ErrorCodes.MorphoOk)
						return ret;
					if (data != null && !data.AsSpan ().SequenceEqual (sample))
						return ErrorCodes.MorphoerrInternal;
					data = sample;
					Notify (callback, callbackCmd, CallbackMask.MorphoCallbackImageCmd, 2, live);
					Notify (callback, callbackCmd, CallbackMask.MorphoCallbackCodequality, 3, quality);
					Notify (callback, callbackCmd, CallbackMask.MorphoCallbackCommandCmd, 1, (int) MorphoSmartSDKFingerInfo.MorphoFingerCenter);
				}
				var template = new Template { TemplateType = templateType, TemplateQuality = quality };
				template.SetData (data);
				templateList.Templates.Add (template);
				templateList.Images.Add (MorphoImage.GetMorphoImageFromLive (live));
			}
			return ErrorCodes.MorphoOk;
		}

		internal void Notify (IObserver callback, int callbackCmd, CallbackMask kind, int messageType, object message)
		{
			if (callback == null || (callbackCmd & kind.Value) == 0)
				return;
			callback.Update (observable, new CallbackMessage { MessageType = messageType, Message = message });
		}
	}

	public class MorphoDatabase : Java.Lang.Object {
		internal MorphoDevice Device { get; set; }

		static SensorMemory Memory => SensorMemory.Instance;

		public int GetNbUsedRecord (CustomLong count) => Count (count, () => Memory.Users.Count);

		public int GetNbTotalRecord (CustomLong count) => Count (count, () => Memory.MaxRecords);

		public int GetNbFreeRecord (CustomLong count) => Count (count, () => Memory.MaxRecords - Memory.Users.Count);

		int Count (CustomLong count, Func<int> value)
		{
			lock (Memory) {
				if (!Memory.BaseExists)
					return ErrorCodes.MorphoerrBaseNotFound;
				count.ValueOf = value ();
				return ErrorCodes.MorphoOk;
			}
		}

		public int GetMaxUser (CustomInteger maxUser, CustomInteger maxFinger)
		{
			lock (Memory) {
				maxUser.ValueOf = Memory.MaxRecords;
				// The finger count per user is fixed at 2 in this stub, whatever the base was
				// created with. DbCreate drops its maxNbFinger argument.
				maxFinger.ValueOf = 2;
				return Memory.BaseExists ? ErrorCodes.MorphoOk : ErrorCodes.MorphoerrBaseNotFound;
			}
		}

		public int GetUser (string userId, MorphoUser user)
		{
			if (string.IsNullOrEmpty (userId))
				return ErrorCodes.MorphoerrUserNotFound;
			user.Bind (userId);
			return ErrorCodes.MorphoOk;
		}

		public int DbDelete (MorphoTypeDeletion deletion)
		{
			lock (Memory) {
				if (!Memory.BaseExists)
					return ErrorCodes.MorphoerrBaseNotFound;
				Memory.Users.Clear ();
				if (deletion == MorphoTypeDeletion.MorphoDestroyBase)
					Memory.BaseExists = false;
				return ErrorCodes.MorphoOk;
			}
		}

		public int PutField (MorphoField field, CustomInteger index)
		{
			lock (Memory) {
				Memory.PendingFields.Add (field);
				index.ValueOf = Memory.PendingFields.Count;
				return ErrorCodes.MorphoOk;
			}
		}

		public int DbCreate (int maxRecord, int maxNbFinger, TemplateType templateType, int indexDb, bool encryptDatabase)
		{
			lock (Memory) {
				if (Memory.BaseExists)
					return ErrorCodes.MorphoerrInternal;
				Memory.BaseExists = true;
				Memory.MaxRecords = maxRecord;
				Memory.FieldNames.Clear ();
				Memory.FieldSizes.Clear ();
				foreach (var field in Memory.PendingFields) {
					Memory.FieldNames.Add (field.Name);
					Memory.FieldSizes.Add (field.MaxSize);
				}
				Memory.PendingFields.Clear ();
				return ErrorCodes.MorphoOk;
			}
		}

		// Waits for a finger and looks for a user holding that template.
		public int Identify (int timeout, int far, Coder coder, int detectModeChoice, MatchingStrategy matchingStrategy,
				int callbackCmd, IObserver callback, ResultMatching resultMatching, int coderChoice, MorphoUser user)
		{
			// The far threshold, coder, detection mode, matching strategy and coder choice are
			// ignored in this stub. A hit needs a stored template with exactly the same bytes, and
			// the score is always 5000 instead of one the matcher computes.
			var device = Device ?? new MorphoDevice ();
			lock (Memory) {
				if (!Memory.BaseExists)
					return ErrorCodes.MorphoerrBaseNotFound;
				if (Memory.Users.Count == 0)
					return ErrorCodes.MorphoerrDbEmpty;
			}
			int command = SensorHost.BeginCommand ();
			device.Notify (callback, callbackCmd, CallbackMask.MorphoCallbackCommandCmd, 1, (int) MorphoSmartSDKFingerInfo.MorphoFingerPlace);
			int ret = SensorHost.TakeFinger (command, timeout, device.Acquisition, out var finger, out _);
			if (ret != ErrorCodes.MorphoOk)
				return ret;
			device.Notify (callback, callbackCmd, CallbackMask.MorphoCallbackImageCmd, 2, MorphoImage.LiveFrame ());
			device.Notify (callback, callbackCmd, CallbackMask.MorphoCallbackCommandCmd, 1, (int) MorphoSmartSDKFingerInfo.MorphoFingerCenter);
			lock (Memory) {
				if (!Memory.BaseExists)
					return ErrorCodes.MorphoerrBaseNotFound;
				var record = Memory.FindByTemplate (finger);
				if (record == null)
					return ErrorCodes.MorphoerrNoHit;
				user.Bind (record.Fields [0]);
				if (resultMatching != null)
					resultMatching.MatchingScore = 5000;
				return ErrorCodes.MorphoOk;
			}
		}
	}

	// A user of the sensor base, named by its ID (field 0).
	public class MorphoUser : Java.Lang.Object {
		readonly Dictionary<int, string> fields = new Dictionary<int, string> ();
		readonly SortedDictionary<int, byte []> templates = new SortedDictionary<int, byte []> ();
		bool noCheckOnTemplate;

		static SensorMemory Memory => SensorMemory.Instance;

		internal void Bind (string userId)
		{
			fields.Clear ();
			templates.Clear ();
			fields [0] = userId;
			lock (Memory)
				if (Memory.Users.TryGetValue (userId, out var record))
					foreach (var field in record.Fields)
						fields [field.Key] = field.Value;
		}

		public string GetField (int index) => fields.TryGetValue (index, out var value) ? value : string.Empty;

		public int PutField (int index, string value)
		{
			lock (Memory) {
				if (index < 1 || index > Memory.FieldNames.Count)
					return ErrorCodes.MorphoerrFieldInvalid;
				if (value != null && value.Length > Memory.FieldSizes [index - 1])
					return ErrorCodes.MorphoerrFieldInvalid;
			}
			fields [index] = value ?? string.Empty;
			return ErrorCodes.MorphoOk;
		}

		public int PutTemplate (Template template, Java.Lang.Integer index)
		{
			if (template?.GetData () == null)
				return ErrorCodes.MorphoerrInternal;
			templates [index?.IntValue () ?? templates.Count] = template.GetData ();
			return ErrorCodes.MorphoOk;
		}

		public void SetNoCheckOnTemplateForDBStore (bool noCheck) => noCheckOnTemplate = noCheck;

		public int DbStore ()
		{
			if (!fields.TryGetValue (0, out var id))
				return ErrorCodes.MorphoerrUserNotFound;
			lock (Memory) {
				if (!Memory.BaseExists)
					return ErrorCodes.MorphoerrBaseNotFound;
				if (Memory.Users.ContainsKey (id))
					return ErrorCodes.MorphoerrAlreadyEnrolled;
				if (Memory.Users.Count >= Memory.MaxRecords)
					return ErrorCodes.MorphoerrDbFull;
				if (!noCheckOnTemplate && templates.Values.Any (t => Memory.FindByTemplate (t) != null))
					return ErrorCodes.MorphoerrAlreadyEnrolled;
				var record = new SensorMemory.Record ();
				foreach (var field in fields)
					record.Fields [field.Key] = field.Value;
				record.Templates.AddRange (templates.Values);
				Memory.Users [id] = record;
				return ErrorCodes.MorphoOk;
			}
		}

		public int DbDelete ()
		{
			lock (Memory)
				return fields.TryGetValue (0, out var id) && Memory.Users.Remove (id) ? ErrorCodes.MorphoOk : ErrorCodes.MorphoerrUserNotFound;
		}
	}
}
