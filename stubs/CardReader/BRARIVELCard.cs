// Stands in for the site card reader of the maker's Java helper library
// (syrovex.com.syrovex_shared.BRARIVEL: BRARIVELCard and QRCodeInterface), which is not to be had
// here. A card is a text file of its fields ("key=value" lines, the keys the app reads: regno,
// fullname, photo...; frontimage and backimage name picture files beside it). A real card always
// carries its pictures, so a picture the file does not name reads as a blank placeholder JPEG. An
// NFC card carries its file on the tag the host taps; a QR code names a card whose file is in
// CardDirectory (the card scheme's records, read when online). The reader answers through the
// callbacks of the NfcInterface and QRCodeInterface it was given, on the main thread, as the Java
// library does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Nfc;
using Android.Runtime;
using Syrovex.Com.Syrovex_shared.Interfaces;

using Path = System.IO.Path;

namespace Syrovex.Com.Syrovex_shared.BRARIVEL {

	[Register ("syrovex/com/syrovex_shared/BRARIVEL/QRCodeInterface", "", "Syrovex.Com.Syrovex_shared.BRARIVEL.IQRCodeInterfaceInvoker")]
	public partial interface IQRCodeInterface : IJavaObject {
		void OnQRCodeScanCompleted (string qrCodeData);

		void OnQRCodeScanCompleted (IDictionary<string, string> qrCodeData);

		void OnQRCodeScanFailed (string failedResponse);

		void OnQRCodeTaskCompleted (Bitmap frontImage, Bitmap backImage);
	}

	[Register ("syrovex/com/syrovex_shared/BRARIVEL/BRARIVELCard", DoNotGenerateAcw = true)]
	public partial class BRARIVELCard : Java.Lang.Object {
		readonly INfcInterface nfcInterface;
		readonly IQRCodeInterface qrCodeInterface;

		BRARIVELCard (INfcInterface nfcInterface, IQRCodeInterface qrCodeInterface)
		{
			this.nfcInterface = nfcInterface;
			this.qrCodeInterface = qrCodeInterface;
		}

		// A 64x48 grey JPEG: the picture of a card whose file names none.
		static readonly byte [] blankJpeg = Convert.FromBase64String ("/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDABsSFBcUERsXFhceHBsgKEIrKCUlKFE6PTBCYFVlZF9VXVtqeJmBanGQc1tdhbWGkJ6jq62rZ4C8ybqmx5moq6T/wAALCAAwAEABAREA/8QAFAABAAAAAAAAAAAAAAAAAAAAAP/EABQQAQAAAAAAAAAAAAAAAAAAAAD/2gAIAQEAAD8AAAAAAAAAAAAAAAAA/9k=");

		// The card scheme's records: one file per card, named by its number.
		public static string CardDirectory { get; set; }

		public static BRARIVELCard NewInstance (Activity activity, INfcInterface nfcInterface, IQRCodeInterface qrCodeInterface) =>
			new BRARIVELCard (nfcInterface, qrCodeInterface);

		// The scheme files ship with the reader; there is nothing to update.
		public void InitializeBRARIVEL (Activity activity) { }

		public void ReadBRARIVELCard (Intent intent, bool isOnline, Activity activity, bool drawCard)
		{
			var tag = intent?.GetParcelableExtra (NfcAdapter.ExtraTag) as Tag;
			Task.Run (() => {
				activity.RunOnUiThread (nfcInterface.OnReadingStart);
				var fields = tag == null || tag.Lost ? null : ReadCard (tag.ContentFile);
				if (fields == null) {
					activity.RunOnUiThread (() => nfcInterface.OnTaskCompletedWithError ("Card could not be read, please try again"));
					return;
				}
				activity.RunOnUiThread (() => nfcInterface.OnTaskCompleted (fields));
				if (drawCard) {
					var front = Picture (tag.ContentFile, fields, "frontimage");
					var back = Picture (tag.ContentFile, fields, "backimage");
					activity.RunOnUiThread (() => nfcInterface.OnTaskCompleted (front, back));
				}
			});
		}

		public void ReadCardByQRCode (Activity activity, string qrCodeData, bool offlineRead, bool drawCard)
		{
			Task.Run (() => {
				if (string.IsNullOrWhiteSpace (qrCodeData)) {
					activity.RunOnUiThread (() => qrCodeInterface.OnQRCodeScanFailed ("Invalid QR code"));
					return;
				}
				var file = offlineRead || CardDirectory == null ? null : Path.Combine (CardDirectory, qrCodeData.Trim () + ".txt");
				var fields = file == null ? null : ReadCard (file);
				if (fields == null) {
					activity.RunOnUiThread (() => qrCodeInterface.OnQRCodeScanCompleted (qrCodeData.Trim ()));
					return;
				}
				activity.RunOnUiThread (() => qrCodeInterface.OnQRCodeScanCompleted (fields));
				if (drawCard) {
					var front = Picture (file, fields, "frontimage");
					var back = Picture (file, fields, "backimage");
					activity.RunOnUiThread (() => qrCodeInterface.OnQRCodeTaskCompleted (front, back));
				}
			});
		}

		static IDictionary<string, string> ReadCard (string file)
		{
			if (string.IsNullOrEmpty (file) || !File.Exists (file))
				return null;
			var fields = new Dictionary<string, string> ();
			foreach (var line in File.ReadAllLines (file)) {
				int eq = line.IndexOf ('=');
				if (eq > 0)
					fields [line.Substring (0, eq).Trim ().ToLowerInvariant ()] = line.Substring (eq + 1).Trim ();
			}
			if (fields.Count == 0)
				return null;
			fields.TryAdd ("photo", Convert.ToHexString (blankJpeg));
			return fields;
		}

		static Bitmap Picture (string cardFile, IDictionary<string, string> fields, string key)
		{
			if (!fields.TryGetValue (key, out var name))
				return BitmapFactory.DecodeByteArray (blankJpeg, 0, blankJpeg.Length);
			var path = Path.Combine (Path.GetDirectoryName (Path.GetFullPath (cardFile)), name);
			if (!File.Exists (path))
				return null;
			var bytes = File.ReadAllBytes (path);
			return BitmapFactory.DecodeByteArray (bytes, 0, bytes.Length);
		}
	}
}
