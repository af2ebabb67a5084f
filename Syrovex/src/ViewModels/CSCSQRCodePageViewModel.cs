/*
 * Runs the card sign-in page. Arriving on the page starts the NFC listener and subscribes to the
 * scan-completed message, and leaving undoes both. Each message is handled on the main thread. The
 * card holder is looked up, and an unregistered or expired card shows an alert and puts the
 * scanner back. An inactive holder is sent back to the root page. Otherwise the holder and card
 * number are stored in SignInSignOutRepository for IdentificationPage to read.
 */
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Messages;
using Syrovex.Services;
using Syrovex.Services.Nfc;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;
using ZXing;

namespace Syrovex.ViewModels
{
    /// <summary>
    /// Sign in or out by the QR code of a BRARIVEL or SkillGuard card: the card library reads the
    /// scanned code, and the card's registered holder goes on to identification.
    /// </summary>
    public class CSCSQRCodePageViewModel : BaseQRViewModel
    {
        private readonly INfcService _nfcService;
        private readonly IUserQueries _userQueries;

        public CSCSQRCodePageViewModel(INavigationService navigationService,
                                       IPageDialogService pageDialogService,
                                       IAppSettingsService appSettingsService,
                                       INfcService nfcService,
                                       IUserQueries userQueries)
            : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _nfcService = nfcService;
            _userQueries = userQueries;
            // The handler for the camera's scan result is the base class's BarCodeScannedQR.
            BarCodeScannedCommand = new DelegateCommand<Result>(BarCodeScannedQR);
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            SubTitle = "Sign in or out using your BRARIVEL card";

            // The listener also hands scanned codes to the card library.
            _nfcService.StartListener();
            // The message is unsubscribed in OnNavigatedFrom, so card reads stop reaching this
            // page once it is left.
            MessagingCenter.Subscribe<QRCodeScanCompletedMessage>(this, QRCodeScanCompletedMessage.QR_CODE_SCAN_COMPLETED_MESSAGE,
                message => Device.BeginInvokeOnMainThread(async () => await OnCardRead(message)));
            SetupQRCodeUI();
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);
            MessagingCenter.Unsubscribe<QRCodeScanCompletedMessage>(this, QRCodeScanCompletedMessage.QR_CODE_SCAN_COMPLETED_MESSAGE);
            _nfcService.StopListener();
        }

        private async Task OnCardRead(QRCodeScanCompletedMessage message)
        {
            IsLoading = false;
            // Any message without BRARIVEL details counts as a SkillGuard card, including a failed
            // scan.
            bool skillGuardCard = message.BrarivelDetails == null;
            // A BRARIVEL card gives its CardRegNo, otherwise the SkillSafeNumber is used, and when
            // both are missing cardNumber is null.
            string cardNumber = message.BrarivelDetails?.CardRegNo ?? message.SkillGuardDetails?.SkillSafeNumber;

            // A failed scan or a missing number skips the lookup and is treated as an unregistered
            // card.
            var user = message.Success && cardNumber != null
                ? await _userQueries.GetRegisteredCardNumberHolders(cardNumber, false, false, skillGuardCard)
                : null;

            if (user == null)
            {
                await PageDialogService.DisplayAlertAsync("Alert", "This card is not registered to any operative.", "OK");
                SetupQRCodeUI();
                return;
            }

            // A card is expired when the card itself says so or when the holder's record is not
            // both unexpired and active.
            if (message.BrarivelDetails?.CardExpired == true || !user.isNotExpiredAndActive)
            {
                await PageDialogService.DisplayAlertAsync("Card Error", "Your card is expired.", "OK");
                SetupQRCodeUI();
                return;
            }

            // Unlike the two checks above, this case leaves the page and goes back to the root
            // instead of rescanning.
            if (!user.is_active)
            {
                await PageDialogService.DisplayAlertAsync("Alert", $"Sorry {user.first_name} {user.last_name} your access rights have been removed. Please see site manager.", "OK");
                await NavigateBackToRoot();
                return;
            }

            // IdentificationPage reads the holder and the card number from this shared repository,
            // so both must be set before navigating.
            SignInSignOutRepository.GetInstance().SetData(user);
            SignInSignOutRepository.GetInstance().CardNumber = cardNumber;
            await NavigateToPage("IdentificationPage");
        }
    }
}
