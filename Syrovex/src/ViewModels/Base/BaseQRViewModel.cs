/*
 * Shared base for QR scanning pages. SetupQRCodeUI arms scanning. Each scan handler sends the
 * decoded text through MessagingCenter as a QRCodeScannedMessage, and the handlers differ only in
 * their offline and draw-card flags. QRCodeScanning works as a one-shot latch, so only the first
 * result after arming is sent.
 */
using LantaTra;
using Syrovex.Messages;
using Syrovex.Services;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;
using ZXing;

namespace Syrovex.ViewModels.Base
{
    public class BaseQRViewModel : BaseNavigationViewModel
    {
        private const string EXAMPLE_SCAN_IMAGE = "example_qr_code_scan.png";

        /// <summary>
        /// Not assigned here. A subclass wires it to one of the scan handlers below.
        /// </summary>
        public DelegateCommand<Result> BarCodeScannedCommand { get; set; }

        private string _exampleScanImage = "";
        public string ExampleScanImage
        {
            get => _exampleScanImage;
            set => SetProperty(ref _exampleScanImage, value);
        }

        private string _subTitleText = "";
        public string SubTitleText
        {
            get => _subTitleText;
            set => SetProperty(ref _subTitleText, value);
        }

        private bool _qrCodeScanning = false;
        public bool QRCodeScanning
        {
            get => _qrCodeScanning;
            set => SetProperty(ref _qrCodeScanning, value);
        }

        public BaseQRViewModel(INavigationService navigationService,
                               ILocalLogsService localLogsService = null,
                               IPageDialogService pageDialogService = null,
                               IDynamicAlertService dynamicAlert = null,
                               IAppSettingsService appSettingsService = null,
                               int keyboardHeightOffSet = 0) :
        base(navigationService, localLogsService, pageDialogService, dynamicAlert, appSettingsService, keyboardHeightOffSet)
        {
        }

        protected void SetupQRCodeUI()
        {
            SubTitleText = "Please place QR Code in front of the camera";
            ExampleScanImage = EXAMPLE_SCAN_IMAGE;
            QRCodeScanning = true;
        }

        /// <summary>
        /// The read counts as offline when the device is not connected. DrawCard is always true on
        /// this path.
        /// </summary>
        protected void BarCodeScannedVerify(Result result)
        {
            BarcodeScanned(result, !DeviceInfoHelper.GetInstance.IsDeviceConnected, true);
        }

        protected void BarCodeScannedQR(Result result)
        {
            BarcodeScanned(result, false, false);
        }

        protected void BardCodeScanningOffline(Result result)
        {
            BarcodeScanned(result, true, false);
        }

        /// <summary>
        /// The check and clear of QRCodeScanning run together on the main thread, so a burst of
        /// scanner results sends only one message until SetupQRCodeUI is called again. The message
        /// is sent under the QR_CODE_SCANNED_MESSAGE key to whichever subscriber listens for it.
        /// </summary>
        void BarcodeScanned(Result result, bool isOffline, bool drawCard)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (QRCodeScanning)
                {
                    SubTitleText = "QR code found, please wait...";
                    QRCodeScanning = false;
                    IsLoading = true;

                    QRCodeScannedMessage message = new QRCodeScannedMessage
                    {
                        QRCodeData = result.Text,
                        DrawCard = drawCard,
                        OfflineRead = isOffline
                    };

                    MessagingCenter.Send(message, "QR_CODE_SCANNED_MESSAGE");
                }
            });
        }
    }
}
