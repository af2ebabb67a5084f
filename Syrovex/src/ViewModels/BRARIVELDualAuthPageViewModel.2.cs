/*
 * Handles the NFC card step of this page. OnNavigatedTo may start NFC, clears IsCardScanForSignIn
 * and subscribes to "BrarivelMessage"; OnNavigatedFrom sets the flag back and unsubscribes. A
 * GET_IMAGE message stops on an expired card and otherwise passes the card number to
 * ProceedwithCard. ON_PROGRESS_UPDATE puts the reader's text in the loader. GotoNextPage and
 * CancelClicked each de-initialise NFC before navigating.
 */
using System;
using Syrovex.Messages;
using Syrovex.Services;
using Syrovex.Utils;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    /// <summary>
    /// Compares the BRARIVEL card read over NFC with the card number stored from the fingerprint step.
    /// A match goes on to IdentificationPage; anything else shows an alert and returns to the root.
    /// </summary>
    class BRARIVELDualAuthPageViewModel : CommonViewModel
    {
        private bool _isBRARIVELScanSuccessful;
        IPageDialogService _pageDialogService;
        INFCServices _infcServices;
        public bool IsBRARIVELScanSuccessful
        {
            get => _isBRARIVELScanSuccessful;
            set => SetProperty(ref _isBRARIVELScanSuccessful, value);
        }
        public DelegateCommand RescanCommand { get; set; }


        public BRARIVELDualAuthPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, INFCServices iNFCServices)
        {
            Initialize(navigationService, pageDialogService);
            SubTitle = "Verify the details of your BRARIVEL card";
            _infcServices = iNFCServices;
            _pageDialogService = pageDialogService;
            // This is sent during construction, before OnNavigatedTo subscribes this instance to
            // "BrarivelMessage", so this instance's own handler is not registered yet when it goes
            // out.
            SendMessage(BrarivelNfcMessageStatus.GET_IMAGE);
            StartLoading(false);
            RescanCommand = new DelegateCommand(RescanClicked);
            IsBRARIVELScanSuccessful = false;
        }

        /// <summary>
        /// Replaces the base Yes/No prompt: NFC is stopped and the app goes straight to the root.
        /// ProceedwithCard also calls this after a mismatch, once the alert is closed.
        /// </summary>
        public override void CancelClicked()
        {
            _infcServices.DeInitNFC();
            _navigationService.GoBackToRootAsync();
        }

        /// <summary>
        /// Only hides the result view; NFC stays initialised, so the next card read arrives through
        /// the same subscription.
        /// </summary>
        private void RescanClicked()
        {
            IsBRARIVELScanSuccessful = false;
        }

        #region Messaging Center
        public async void RegisterMessagingCenterForCSCSNFC()
        {
            MessagingCenter.Subscribe<BrarivelNfcMessage>(this, "BrarivelMessage", (message =>
            {
                // The handler's work runs on the main thread, where bound properties are changed
                // and dialogs are shown.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    switch (message.BrarivelNfcMessageStatus)
                    {
                        case BrarivelNfcMessageStatus.GET_IMAGE:
                            IsBRARIVELScanSuccessful = true;
                            StartLoading(false);

                            // An expired card shows the alert and leaves the user on this page; no
                            // comparison or navigation follows.
                            if (message.cardModel.CardExpired)
                            {
                                await _pageDialogService.DisplayAlertAsync("BRARIVEL Card Error", "Your card is expired.", "OK");
                                return;
                            }
                            var cardNumber = message.cardModel.CardRegNo;
                            // A card without a registration number is ignored, and the page stays
                            // on the scan result with no message.
                            if (cardNumber != null)
                            {
                                await ProceedwithCard(cardNumber);
                            }

                            break;
                        case BrarivelNfcMessageStatus.ON_PROGRESS_UPDATE:
                            IsBRARIVELScanSuccessful = false;
                            LoaderMessage(message.OnProgressUpdate);
                            break;
                    }
                });
            }));
        }

        public void DeRegisterMessagingCenter()
        {
            MessagingCenter.Unsubscribe<BrarivelNfcMessage>(this, "BrarivelMessage");
        }
        void SendMessage(BrarivelNfcMessageStatus brarivelNfcStatus)
        {
            var messageSend = new BrarivelNfcMessage()
            {
                BrarivelNfcMessageStatus = brarivelNfcStatus,
            };

            MessagingCenter.Send(messageSend, "BrarivelMessage");
        }
        #endregion

        #region Page Life Cycle 

        /// <summary>
        /// Does not call the base OnNavigatedFrom, so BaseViewModel's tap counter is not reset when
        /// leaving this page.
        /// </summary>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            AppSettingsRepository.GetInstance().IsCardScanForSignIn = true;
            DeRegisterMessagingCenter();
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // NFC is started only when BRARIVELSettings is above 0.
            if (AppSettingsRepository.GetInstance().BRARIVELSettings > 0)
                _infcServices.InitNFC();
            AppSettingsRepository.GetInstance().IsCardScanForSignIn = false;
            RegisterMessagingCenterForCSCSNFC();
        }
        #endregion


        async System.Threading.Tasks.Task ProceedwithCard(string cardNumber)
        {
            var userCardNumberFromFP = SignInSignOutRepository.GetInstance().CardNumber;
            // Ordinal string equality is used here: a null stored number never matches a non-null
            // card number, and any difference in case or spacing counts as a mismatch.
            if (userCardNumberFromFP == cardNumber)
            {
                GotoNextPage();
            }
            else
            {
                await _pageDialogService.DisplayAlertAsync("Alert", "The given fingerprints do not match those stored for the BRARIVEL card presented.", "OK");
                CancelClicked();
                return;
            }
        }

        private bool CheckIfSyncIsRunning()
        {
            if (LocalPropertiesStorage.GetIsSyncRunning())
            {
                _pageDialogService.DisplayAlertAsync("Alert", "Data sync in progress... please wait for sync to complete.", "OK");
                return true;
            }
            return false;
        }

        void GotoNextPage()
        {
            _infcServices.DeInitNFC();
            LocalPropertiesStorage.WriteInLocalLog("Going Next page from BRARIVELDual Auth Page. ");
            _navigationService.NavigateAsync("IdentificationPage");
        }
    }
}
