/*
 * Runs the card half of a two-step sign-in. While the page is shown it listens for messages
 * published under "BrarivelMessage" and reflects the reader's progress in the busy indicator. When
 * a card's details arrive, it compares the card's registration number with the card number that
 * SignInSignOutRepository holds from the fingerprint step. A match runs NextButtonCommand, and a
 * mismatch shows an alert and runs CancelButtonCommand. OnNavigatedTo subscribes and
 * OnNavigatedFrom unsubscribes, so the handler is meant to be live only while the page is in view.
 */
using Xamarin.Forms;
using Prism.Navigation;
using Prism.Services;
using Syrovex.Utils;
using Syrovex.Services.Nfc;
using System.Threading.Tasks;
using Syrovex.Messages;
using Syrovex.Core;
using Syrovex.Services;
using Syrovex.ViewModels.Base;
using System;

namespace Syrovex.ViewModels
{
    /// <summary>
    /// This is the second check after fingerprint identification. The registration number of the
    /// BRARIVEL card read over NFC must equal the card number held for the identified worker.
    /// </summary>
    public class BrarivelDualAuthPageViewModel : BaseNavigationViewModel, IInitialize
    {
        /// <summary>
        /// Only StartListener is called on this service; card details reach this class through
        /// MessagingCenter messages, not as return values.
        /// </summary>
        private readonly INfcService _nfcServices;

        public BrarivelDualAuthPageViewModel(
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            IAppSettingsService appSettingsService,
            INfcService nfcServices) : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _nfcServices = nfcServices ?? throw new ArgumentNullException(nameof(nfcServices));
        }

        #region -- INavigation implementation --

        public void Initialize(INavigationParameters parameters)
        {
            SubTitle = "Verify the details of your BRARIVEL card";
        }
        #endregion

        #region -- Private Methods --

        public void RegisterMessagingCenterForCSCSNFC()
        {
            AppCenterLogging.LogEvent("BRARIVELDualAuthPageViewModel -> RegisterMessagingCenterForCSCSNFC()");

            // The subscriber (this) and key must match the Unsubscribe call in
            // DeRegisterMessagingCenter, or the handler stays attached after leaving the page.
            MessagingCenter.Subscribe<BrarivelNfcMessage>(this, "BrarivelMessage", (message) =>
            {
                // The handler sets bound properties and shows dialogs, so it is moved onto the UI
                // thread.
                Device.BeginInvokeOnMainThread(async () =>
                {


                    switch (message.BrarivelNfcMessageStatus)
                    {

                        // Busy state is cleared first so the alerts below are not shown behind the
                        // loading overlay.
                        case BrarivelNfcMessageStatus.GET_IMAGE:
                            LoadingMessage = string.Empty;
                            IsBusy = false;

                            // An expired card stops here with no comparison and no navigation, so
                            // the page keeps waiting.
                            if (message.cardModel.CardExpired)
                            {
                                await PageDialogService.DisplayAlertAsync("Card Error", "Your card is expired.", "OK");
                                return;
                            }

                            string cardNumber = message.cardModel.CardRegNo;

                            // A card without a registration number is ignored without any message.
                            if (cardNumber != null)
                            {
                                await ProceedwithCard(cardNumber);
                            }
                            break;

                        case BrarivelNfcMessageStatus.ON_PROGRESS_UPDATE:
                            LoadingMessage = message.OnProgressUpdate;
                            IsBusy = true;
                            break;

                        // Errors only clear the busy state; the user gets no alert from this page.
                        case BrarivelNfcMessageStatus.ON_ERROR_OCCURED:
                            LoadingMessage = string.Empty;
                            IsBusy = false;
                            break;

                        default:
                            break;
                    }
                });
            });
        }

        public void DeRegisterMessagingCenter()
        {
            MessagingCenter.Unsubscribe<BrarivelNfcMessage>(this, "BrarivelMessage");
        }

        #endregion


        #region Implementation of Setup-UI-Handlers and UI-click-handlers

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            DeRegisterMessagingCenter();
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The reader only starts when BRARIVELSettings is above zero. The subscription is
            // registered either way.
            if (AppSettingsRepository.GetInstance().BRARIVELSettings > 0)
            {
                _nfcServices.StartListener();
            }

            RegisterMessagingCenterForCSCSNFC();
        }

        /// <summary>
        /// Uses string ==, an exact, case-sensitive comparison, so "AB123" and "ab123" count as a
        /// mismatch. If the repository holds null, no card passes, because null numbers never reach
        /// this method.
        /// </summary>
        private async Task ProceedwithCard(string cardNumber)
        {
            AppCenterLogging.LogEvent("BRARIVELDualAuthPageViewModel -> ProceedwithCard -> CardNumber -> " + cardNumber);

            string userCardNumberFromFP = SignInSignOutRepository.GetInstance().CardNumber;

            if (userCardNumberFromFP == cardNumber)
            {
                NextButtonCommand.Execute(true);
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "The given fingerprints do not match those stored for the BRARIVEL card presented.", "OK");
                CancelButtonCommand.Execute(true);
            }
        }

        /// <summary>
        /// This is where NextButtonCommand ends up after a matching card.
        /// </summary>
        protected override Task NextButtonClicked()
        {
            return NavigateToPage("IdentificationPage", null);
        }

        #endregion
    }
}
