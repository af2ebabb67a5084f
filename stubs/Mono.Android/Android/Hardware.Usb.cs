// Stands in for android.hardware.usb: the USB devices plugged into the tablet. The host attaches a
// device (the fingerprint sensor) with UsbManager.Attach; the app finds it in DeviceList, has the
// permission to it and opens it.
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Runtime;

namespace Android.Hardware.Usb {

	[Register ("android/hardware/usb/UsbManager", DoNotGenerateAcw = true)]
	public partial class UsbManager : Java.Lang.Object {
		static readonly List<UsbDevice> attached = new List<UsbDevice> ();

		public static IReadOnlyList<UsbDevice> AttachedDevices {
			get {
				lock (attached)
					return attached.ToArray ();
			}
		}

		public static UsbDevice Attach (int vendorId, int productId)
		{
			lock (attached) {
				var device = new UsbDevice (vendorId, productId, string.Format ("/dev/bus/usb/001/{0:D3}", attached.Count + 2));
				attached.Add (device);
				return device;
			}
		}

		public static void Detach (UsbDevice device)
		{
			lock (attached)
				attached.Remove (device);
		}

		public virtual IDictionary<string, UsbDevice> DeviceList => AttachedDevices.ToDictionary (d => d.DeviceName);

		/// <summary>
		/// Every attached device counts as permitted here; Android grants a device only after the
		/// user allows it.
		/// </summary>
		public virtual bool HasPermission (UsbDevice device) => AttachedDevices.Contains (device);

		public virtual UsbDeviceConnection OpenDevice (UsbDevice device) =>
			AttachedDevices.Contains (device) ? new UsbDeviceConnection (device) : null;
	}

	[Register ("android/hardware/usb/UsbDevice", DoNotGenerateAcw = true)]
	public partial class UsbDevice : Java.Lang.Object {
		internal UsbDevice (int vendorId, int productId, string deviceName)
		{
			VendorId = vendorId;
			ProductId = productId;
			DeviceName = deviceName;
		}

		public virtual int VendorId { get; }
		public virtual int ProductId { get; }
		public virtual string DeviceName { get; }
	}

	[Register ("android/hardware/usb/UsbDeviceConnection", DoNotGenerateAcw = true)]
	public partial class UsbDeviceConnection : Java.Lang.Object {
		internal UsbDeviceConnection (UsbDevice device)
		{
			FileDescriptor = 100 + device.ProductId;
		}

		public virtual int FileDescriptor { get; }
	}
}
