/*
 * Runs the card-scan step of editing an operative's details. On arrival it requires facial
 * recognition to be on for the device. It picks single-step or multi-step mode from the
 * operative's existing facial recognition token, then starts the NFC listener and subscribes to
 * card messages. Each valid card is checked against existing tokens before it is accepted and Next
 * is enabled. Next either writes the card token and returns, or hands the card to the enrolment
 * service and moves on to the face template page. Leaving the page stops the listener and
 * unsubscribes, so the start and subscribe in OnNavigatedTo must stay paired with OnNavigatedFrom.
 */
using Syrovex.Core;
using Syrovex.Database.Interfaces;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Services.Nfc;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Threading.Tasks;
using Xamarin.Forms;
using static Syrovex.Messages.MifareClassicNfcMessage;

namespace Syrovex.ViewModels.UserEnrollment
{
    public class MifareScanPageViewModel : BaseNavigationViewModel, IInitialize
    {
        readonly ITokenQueries _tokenQueries;
        readonly IUserEnrolmentService _userEnrolmentService;
        readonly INfcService _nfcServices;

        /// <summary>
        /// Set in SetupUI. True means the operative already holds a facial recognition token and
        /// only the card is saved here; false means the card is carried forward to the face
        /// template step.
        /// </summary>
        bool _isSingleStepUpdate;

        bool _isMifareScanSuccessful;
        /// <summary>
        /// Becomes true only in HandleCard once a card passes every check, and is reset to false in
        /// Initialize.
        /// </summary>
        public bool IsMifareScanSuccessful { get => _isMifareScanSuccessful; private set => SetProperty(ref _isMifareScanSuccessful, value); }

        MifareClassicCardModel _mifareCard;
        /// <summary>
        /// The accepted card, assigned only by HandleCard and read by both Next paths; Next stays
        /// disabled until it is set.
        /// </summary>
        public MifareClassicCardModel MifareCard { get => _mifareCard; private set => SetProperty(ref _mifareCard, value); }


        public MifareScanPageViewModel
            (
            INavigationService navigationService,
            IPageDialogService pageDialogService,
            INfcService nfcServices,
            IDynamicAlertService dynamicAlert,
            IAppSettingsService appSettingsService,
            ITokenQueries tokenQueries,
            IUserEnrolmentService userEnrolmentService
            ) :

            base(navigationService, null, pageDialogService, dynamicAlert, appSettingsService)
        {
            _nfcServices = nfcServices;
            _tokenQueries = tokenQueries;
            _userEnrolmentService = userEnrolmentService;
        }

        /// <summary>
        /// Builds the subtitle from the shared enrolment service's names and disables Next, so
        /// nothing can proceed before a card is accepted.
        /// </summary>
        public void Initialize(INavigationParameters parameters)
        {
            HeaderText = "Update MiFare card number";
            SubTitle = "Edit Operative Details - " + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName;
            IsMifareScanSuccessful = false;
            IsNextButtonEnabled = false;
        }

        protected async override Task NextButtonClicked()
        {
            AppCenterLogging.LogEvent("MifareScanPageViewModel -> NextClicked");

            // The single-step path writes to the token store immediately, so it refuses while a
            // data sync is running; the multi-step path only keeps the card in memory and skips
            // that check.
            if (_isSingleStepUpdate)
            {
                if (LocalPropertiesStorage.GetIsSyncRunning())
                {
                    await DynamicAlert.ShowIconDialog("Sync In Progress",
                    "Data sync in progress... please wait for sync to complete.", IconType.OrangeExclamation, false, 5, "OK", "");
                    return;
                }

                // IsBusy covers the token write and the navigation, and Reset clears the shared
                // enrolment state afterwards whether the update succeeded or failed.
                IsBusy = true;
                await UpdateTokenAndNavigateBack();
                _userEnrolmentService.Reset();
                IsBusy = false;
            }
            else
            {
                await SetCardAndNavigateToNextStep();
            }
        }

        async Task SetCardAndNavigateToNextStep()
        {
            // The card reaches the next page through the shared enrolment service rather than
            // navigation parameters; the query string names this page as the source.
            _userEnrolmentService.MifareCardModel = MifareCard;

            await NavigateToPage("FaceTemplatePage?Page=MifareScanPage");
        }
        async Task UpdateTokenAndNavigateBack()
        {
            // Success returns one page back, while failure goes all the way to the navigation
            // root.
            if (await TryUpdateToken())
            {
                await PageDialogService.DisplayAlertAsync("Message", "Mifare card has been updated successfully.", "OK");

                await NavigateBack();
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Something went wrong. Please try again later.", "OK");

                await NavigateBackToRoot();
            }
        }
        /// <summary>
        /// Substitutes or creates the operative's card token with this device's id; a failed write
        /// is logged with the operative's name and id and reported as false.
        /// </summary>
        async Task<bool> TryUpdateToken()
        {
            var isSuccess = await _tokenQueries.SubstituteOrCreateMifareToken(MifareCard, _userEnrolmentService.UserID, LocalPropertiesStorage.GetDeviceId());

            if (!isSuccess)
            {
                Logging.LogEvent("Mifare token update failed for user:"
                    + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName
                    + ", Id:" + _userEnrolmentService.UserID);

                return isSuccess;
            }

            return true;
        }

        #region Messaging Center Events

        public void RegisterMessagingCenter()
        {
            // Handling is marshalled to the main thread before showing dialogs or setting bound
            // properties; statuses not matched by the switch are ignored without any message.
            MessagingCenter.Subscribe<MifareClassicNfcMessage>(this, "MifareMessage", async message =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    switch (message.MifareNfcMessageStatus)
                    {
                        case MifareClassicNfcMessageStatus.ON_VALID_CARD:
                            {
                                await HandleCard(message.CardModel);
                                break;
                            }

                        // PIN and manufacturer failures share one "not recognised" alert, and the
                        // two reader faults below share one retry prompt.
                        case MifareClassicNfcMessageStatus.ON_INVALID_PIN:
                        case MifareClassicNfcMessageStatus.ON_INVALID_MANUFACTURER:
                            {
                                await PageDialogService.DisplayAlertAsync("Alert", "Mifare card not recognised. Please try again", "OK");
                                break;
                            }
                        case MifareClassicNfcMessageStatus.ON_CARD_READER_IO_ERROR:
                        case MifareClassicNfcMessageStatus.ON_CARD_MOVED_TO_QUICKLY:
                            {
                                await PageDialogService.DisplayAlertAsync("Alert", "Please remove the Mifare card from the sensor and try again", "OK");
                                break;
                            }
                        case MifareClassicNfcMessageStatus.ON_UNSUCCESSFUL_SCAN:
                            {
                                await PageDialogService.DisplayAlertAsync("Alert", "There was an unknown error with the Mifare card reader. Please try again", "OK");
                                break;
                            }
                    }
                });
            });
        }

        public void DeRegisterMessagingCenter()
        {
            MessagingCenter.Unsubscribe<MifareClassicNfcMessage>(this, "MifareMessage");
        }

        /// <summary>
        /// Checks in order whether the card number is held by this operative, held by anyone else,
        /// or whether the operative already has a card. For example, a lookup returning this
        /// operative's ID takes the first branch, another ID takes the second, and null means the
        /// card is unassigned and moves on.
        /// </summary>
        async Task HandleCard(MifareClassicCardModel card)
        {

            Logging.LogEvent("MifareScanPageViewModel -> HandleCard");

            var cardHolderId = await _tokenQueries.GetTokenHolderIdByTokenTypeIdAndNumber((int)TokenType.MifareToken, card.Pin);
            // The own-operative comparison runs before the null check so that a card already held
            // by this operative gets its own message instead of the generic "already exists" one.
            if (cardHolderId == _userEnrolmentService.UserID)
            {
                AppCenterLogging.LogEvent("MifareScanPageViewModel -> HandleCard -> cardHolderId = " + cardHolderId.ToString());

                await PageDialogService.DisplayAlertAsync("Alert", "This card already belongs to this operative", "OK");

                await BackButtonClicked();

                return;
            }

            if (cardHolderId != null)
            {
                AppCenterLogging.LogEvent("MifareScanPageViewModel -> HandleCard -> cardHolderId = " + cardHolderId.ToString());

                await PageDialogService.DisplayAlertAsync("Alert", "This card already exists. Please contact your system administrator", "OK");

                await BackButtonClicked();

                return;
            }

            // Prompt alert when operative already has a Mifare card
            bool isOperativeMifareTokenExists = await _tokenQueries.DoesUserHaveToken(_userEnrolmentService.UserID, (int)TokenType.MifareToken);
            // The confirmation appears only when a card token already exists; "No" leaves the page
            // without accepting the card, and "Yes" falls through to accept it.
            if (isOperativeMifareTokenExists && !await PageDialogService.DisplayAlertAsync("Alert", "Operative already has a card associated to them. Adding a new card will make the previous one inactive. Are you sure you want to continue?", "Yes", "No"))
            {
                await BackButtonClicked();
                return;
            }

            // Only this point sets the card, the success flag and Next; every rejected card leaves
            // them unchanged.
            MifareCard = card;
            IsMifareScanSuccessful = true;
            IsNextButtonEnabled = true;
        }

        #endregion

        #region Page Events

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Undoes OnNavigatedTo: clears the NFC page flag, stops listening and drops the
            // subscription, so no card message reaches this view model after leaving.
            AppSettingsRepository.GetInstance().IsNFCPage = false;
            _nfcServices.StopListener();
            DeRegisterMessagingCenter();
        }

        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Prevent mifare scan when IsFacialRecognition is false
            if (!AppSettingsService.IsFacialRecognition)
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Facial Recognition is not turned on for this device. Please contact system administrator", "OK");

                await NavigateBack();

                return;
            }

            // SetupUI finishes before listening starts, so the mode and button text are fixed
            // before any card can be accepted.
            await SetupUI();
            StartLoading(false);
            AppSettingsRepository.GetInstance().IsNFCPage = true;

            _nfcServices.StartListener();
            RegisterMessagingCenter();
        }

        async Task SetupUI()
        {
            // Holding a facial recognition token selects the single-step path and labels the
            // button "Save"; otherwise the button reads "Next".
            _isSingleStepUpdate = await _tokenQueries.DoesUserHaveToken(_userEnrolmentService.UserID, (int)TokenType.FacialRecognitionToken);

            NextButtonText = _isSingleStepUpdate ? "Save" : "Next";
        }

        #endregion
    }
}
