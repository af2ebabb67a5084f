// Stands in for the parts of Android that report on the tablet: NFC (the adapter and the tags the
// host taps on it), telephony, Wi-Fi, location, settings, the cursor type, the manifest permission
// names, framework ids, logging and display metrics. The host sets what the tablet reports
// (a last known location, the NFC adapter switched off...); the defaults are those of a tablet on
// Wi-Fi with no SIM.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Nfc {

	[Register ("android/nfc/NfcAdapter", DoNotGenerateAcw = true)]
	public sealed partial class NfcAdapter : Java.Lang.Object {
		public const string ActionNdefDiscovered = "android.nfc.action.NDEF_DISCOVERED";
		public const string ActionTechDiscovered = "android.nfc.action.TECH_DISCOVERED";
		public const string ExtraTag = "android.nfc.extra.TAG";

		static readonly NfcAdapter adapter = new NfcAdapter ();
		PendingIntent dispatch;
		string [][] techLists;

		// Whether the tablet has NFC switched on.
		public static bool Enabled { get; set; } = true;

		public bool IsEnabled => Enabled;

		public static NfcAdapter DefaultAdapter => adapter;

		public static NfcAdapter GetDefaultAdapter (Context context) => adapter;

		public void EnableForegroundDispatch (Activity activity, PendingIntent intent, IntentFilter [] filters, string [][] techLists)
		{
			dispatch = intent;
			this.techLists = techLists;
		}

		public void DisableForegroundDispatch (Activity activity)
		{
			dispatch = null;
		}

		// A card held to the tablet: with foreground dispatch on and a tech the activity listens
		// for, the activity gets it as a TECH_DISCOVERED intent. Returns whether it was delivered.
		public bool Discover (Tag tag)
		{
			var target = dispatch;
			if (!Enabled || target == null || !techLists.Any (list => list.All (tag.GetTechList ().Contains)))
				return false;
			target.Send (intent => {
				intent.Action = ActionTechDiscovered;
				intent.PutExtra (ExtraTag, tag);
			});
			return true;
		}
	}

	// A card the host taps: its id, its techs, the blocks of a MIFARE Classic card and, for a site
	// card, the file of its fields that the card reader reads.
	[Register ("android/nfc/Tag", DoNotGenerateAcw = true)]
	public sealed partial class Tag : Java.Lang.Object, IParcelable {
		readonly string [] techList;

		public Tag (byte [] id, string [] techList)
		{
			Id = id;
			this.techList = techList;
		}

		public byte [] GetId () => Id;

		internal byte [] Id { get; }

		public string [] GetTechList () => (string []) techList.Clone ();

		public IDictionary<int, byte []> Blocks { get; } = new Dictionary<int, byte []> ();

		public byte ManufacturerCode { get; set; } = 1;

		public string ContentFile { get; set; }

		public bool Lost { get; set; }
	}

	[Register ("android/nfc/TagLostException", DoNotGenerateAcw = true)]
	public partial class TagLostException : Java.IO.IOException {
		public TagLostException () { }
		public TagLostException (string message) : base (message) { }
	}
}

namespace Android.Nfc.Tech {

	public enum MifareClassicType {
		Unknown = -1,
		Classic = 0,
	}

	[Register ("android/nfc/tech/MifareClassic", DoNotGenerateAcw = true)]
	public sealed partial class MifareClassic : Java.Lang.Object {
		const string Tech = "android.nfc.tech.MifareClassic";
		readonly Tag tag;
		readonly HashSet<int> authenticated = new HashSet<int> ();

		MifareClassic (Tag tag)
		{
			this.tag = tag;
		}

		public static IList<byte> KeyDefault => new byte [] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

		public static MifareClassic Get (Tag tag) => tag.GetTechList ().Contains (Tech) ? new MifareClassic (tag) : null;

		public MifareClassicType Type => MifareClassicType.Classic;

		public bool IsConnected { get; private set; }

		void CheckPresent ()
		{
			if (tag.Lost)
				throw new TagLostException ("Tag was lost.");
		}

		public void Connect ()
		{
			CheckPresent ();
			IsConnected = true;
		}

		public Task ConnectAsync () => Task.Run (Connect);

		// A card keeps the factory key A unless the host gave sector 0's trailer another one.
		public bool AuthenticateSectorWithKeyA (int sectorIndex, byte [] key)
		{
			CheckPresent ();
			var trailer = tag.Blocks.TryGetValue (sectorIndex * 4 + 3, out var block) ? block.Take (6).ToArray () : KeyDefault.ToArray ();
			if (!trailer.SequenceEqual (key))
				return false;
			authenticated.Add (sectorIndex);
			return true;
		}

		// Only the READ command (0x30, block): 16 bytes of an authenticated sector. Block 0 holds
		// the UID and, at byte 6, the manufacturer code.
		public byte [] Transceive (byte [] data)
		{
			CheckPresent ();
			if (!IsConnected || data.Length != 2 || data [0] != 0x30 || !authenticated.Contains (data [1] / 4))
				throw new TagLostException ("Transceive failed");
			int index = data [1];
			if (tag.Blocks.TryGetValue (index, out var block))
				return block.Concat (new byte [16]).Take (16).ToArray ();
			var result = new byte [16];
			if (index == 0) {
				tag.Id.Take (4).ToArray ().CopyTo (result, 0);
				result [6] = tag.ManufacturerCode;
			}
			return result;
		}

		public void Close () => IsConnected = false;
	}
}

namespace Android.Telephony {

	public enum NetworkType {
		Unknown = 0,
		Gprs = 1,
		Edge = 2,
		Umts = 3,
		Cdma = 4,
		Hsdpa = 8,
		Lte = 13,
	}

	// A tablet without a SIM.
	[Register ("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
	public partial class TelephonyManager : Java.Lang.Object {
		public NetworkType DataNetworkType => NetworkType.Unknown;

		public string GetImei (int slotIndex) => null;

		public string GetDeviceId (int slotIndex) => null;
	}
}

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object {
		public static Uri Parse (string uriString) => new StringUri (uriString);

		public static Uri FromFile (Java.IO.File file) => new StringUri ("file://" + file.AbsolutePath);

		public virtual string Path => System.Uri.TryCreate (ToString (), System.UriKind.Absolute, out var uri) ? System.Uri.UnescapeDataString (uri.AbsolutePath) : null;

		sealed class StringUri : Uri {
			readonly string value;

			internal StringUri (string value)
			{
				this.value = value;
			}

			public override string ToString () => value;
		}
	}
}

namespace Android.Net.Wifi {

	[Register ("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
	public partial class WifiManager : Java.Lang.Object {
		// The signal of the network the tablet is on, in dBm.
		public static int Rssi { get; set; } = -55;

		public WifiInfo ConnectionInfo => new WifiInfo (Rssi);

		public static int CalculateSignalLevel (int rssi, int numLevels)
		{
			const int min = -100, max = -55;
			if (rssi <= min)
				return 0;
			if (rssi >= max)
				return numLevels - 1;
			return (int) ((float) (rssi - min) * (numLevels - 1) / (max - min));
		}
	}

	[Register ("android/net/wifi/WifiInfo", DoNotGenerateAcw = true)]
	public partial class WifiInfo : Java.Lang.Object {
		internal WifiInfo (int rssi)
		{
			Rssi = rssi;
		}

		public int Rssi { get; }
	}
}

namespace Android.Locations {

	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public partial class Location : Java.Lang.Object {
		public Location (string provider)
		{
			Provider = provider;
		}

		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	// The providers switched on and their last fixes, as the host sets them.
	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public partial class LocationManager : Java.Lang.Object {
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";

		static readonly Dictionary<string, Location> fixes = new Dictionary<string, Location> ();
		static readonly HashSet<string> enabled = new HashSet<string> { GpsProvider, NetworkProvider };

		public static void SetProviderEnabled (string provider, bool on)
		{
			lock (enabled) {
				if (on)
					enabled.Add (provider);
				else
					enabled.Remove (provider);
			}
		}

		public static void SetLastKnownLocation (string provider, double latitude, double longitude)
		{
			lock (fixes)
				fixes [provider] = new Location (provider) { Latitude = latitude, Longitude = longitude };
		}

		public bool IsProviderEnabled (string provider)
		{
			lock (enabled)
				return enabled.Contains (provider);
		}

		public Location GetLastKnownLocation (string provider)
		{
			lock (fixes)
				return IsProviderEnabled (provider) && fixes.TryGetValue (provider, out var fix) ? fix : null;
		}
	}
}

namespace Android.Provider {

	public partial class Settings {
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
		public const string ActionManageUnknownAppSources = "android.settings.MANAGE_UNKNOWN_APP_SOURCES";

		public partial class Secure {
			public const string AndroidId = "android_id";

			// A fixed id of this tablet, made once for the app's data folder.
			public static string GetString (ContentResolver resolver, string name)
			{
				if (name != AndroidId)
					return null;
				var file = global::System.IO.Path.Combine (Application.DataDirectory, ".android_id");
				lock (typeof (Secure)) {
					if (!global::System.IO.File.Exists (file)) {
						global::System.IO.Directory.CreateDirectory (Application.DataDirectory);
						global::System.IO.File.WriteAllText (file, Guid.NewGuid ().ToString ("N").Substring (0, 16));
					}
					return global::System.IO.File.ReadAllText (file).Trim ();
				}
			}
		}

		public partial class System {
			public static int GetInt (ContentResolver cr, string name) => throw new SettingNotFoundException (name);
		}

		[Register ("android/provider/Settings$SettingNotFoundException", DoNotGenerateAcw = true)]
		public partial class SettingNotFoundException : Android.Util.AndroidException {
			public SettingNotFoundException (string msg) : base (msg) { }
		}
	}
}

namespace Android.Database {

	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public partial interface ICursor : IJavaObject {
		bool MoveToFirst ();
		int GetColumnIndex (string columnName);
		int GetInt (int columnIndex);
		string GetString (int columnIndex);
	}
}

namespace Android.Util {

	[Register ("android/util/AndroidException", DoNotGenerateAcw = true)]
	public partial class AndroidException : Java.Lang.Exception {
		public AndroidException () { }
		public AndroidException (string name) : base (name) { }
	}

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object {
		public float Density { get; set; } = 1.5f;
		public int WidthPixels { get; set; } = 1200;
		public int HeightPixels { get; set; } = 1920;
	}

	[Register ("android/util/SparseIntArray", DoNotGenerateAcw = true)]
	public partial class SparseIntArray : Java.Lang.Object {
		readonly SortedDictionary<int, int> values = new SortedDictionary<int, int> ();

		public void Append (int key, int value) => values [key] = value;

		public int Get (int key) => values.TryGetValue (key, out var value) ? value : 0;
	}

	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed partial class Log : Java.Lang.Object {
		public static int Info (string tag, string msg)
		{
			Console.Error.WriteLine ("I/" + tag + ": " + msg);
			return 0;
		}
	}
}

namespace Android {

	public partial class Manifest {
		public partial class Permission {
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string Camera = "android.permission.CAMERA";
			public const string Nfc = "android.permission.NFC";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}

	public partial class Resource {
		public partial class Id {
			public const int Content = 16908290;

			// Framework ids named in code ("android:id/NAME"); 0 for others.
			internal static int FrameworkId (string name) => name switch {
				"content" => Content,
				"search_plate" => 16909370,
				_ => 0,
			};
		}
	}
}
