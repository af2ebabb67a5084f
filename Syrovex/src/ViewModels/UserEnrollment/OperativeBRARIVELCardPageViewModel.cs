/*
 * Lists an operative's valid BRARIVEL cards and lets the user remove them all, or add a card read
 * over NFC. Initialize sets the titles and starts loading. OnNavigatedTo starts the NFC listener
 * and subscribes to BrarivelNfcMessage, and OnNavigatedFrom undoes both. Each card message is run
 * on the main thread: progress text becomes the loading message, and a read card is checked for an
 * existing holder before the enrolment helper saves it. The enrolment service supplies the user ID
 * and briefly carries the card being saved. Each successful change flags the local database as
 * changed and reloads the list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Services.Nfc;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels.UserEnrollment
{
    /// <summary>
    /// Edits an operative's BRARIVEL cards: lists the valid ones, removes them all, or adds the
    /// card placed on the reader.
    /// </summary>
    public class OperativeBRARIVELCardPageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly IDataService _dataService;
        private readonly IUserEnrolmentService _userEnrolmentService;
        private readonly IEnrolmentHelper _enrolmentHelper;
        private readonly INfcService _nfcService;

        /// <summary>
        /// Each load replaces the whole list, so one change notification updates the bound view.
        /// </summary>
        private List<OperativeDetailModel> _cardList;
        public List<OperativeDetailModel> CardList { get => _cardList; set => SetProperty(ref _cardList, value); }

        public DelegateCommand DeactivateCardsCommand { get; }

        public OperativeBRARIVELCardPageViewModel(INavigationService navigationService,
                                                  IPageDialogService pageDialogService,
                                                  IAppSettingsService appSettingsService,
                                                  IDataService dataService,
                                                  IUserEnrolmentService userEnrolmentService,
                                                  IEnrolmentHelper enrolmentHelper,
                                                  INfcService nfcService)
            : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _dataService = dataService;
            _userEnrolmentService = userEnrolmentService;
            _enrolmentHelper = enrolmentHelper;
            _nfcService = nfcService;
            DeactivateCardsCommand = new DelegateCommand(async () => await DeactivateCards());
        }

        public void Initialize(INavigationParameters parameters)
        {
            SubTitle = "Edit Operative Details - " + _userEnrolmentService.FirstName + " " + _userEnrolmentService.LastName;
            HeaderText = "BRARIVEL cards";
            // Initialize is synchronous, so the task is discarded. The list fills in whenever the
            // data service answers.
            _ = LoadCards();
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            base.OnNavigatedTo(parameters);
            _nfcService.StartListener();
            // Card messages may arrive off the UI thread, so each one is posted to the main thread
            // before it touches bound properties or opens dialogs.
            MessagingCenter.Subscribe<BrarivelNfcMessage>(this, BrarivelNfcMessage.BrarivelMessage, message =>
                Device.BeginInvokeOnMainThread(async () => await OnCardMessage(message)));
        }

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            base.OnNavigatedFrom(parameters);
            // Pairs with the subscription in OnNavigatedTo. Without it, the page would go on
            // reacting to card reads after it is left.
            MessagingCenter.Unsubscribe<BrarivelNfcMessage>(this, BrarivelNfcMessage.BrarivelMessage);
            _nfcService.StopListener();
        }

        private async Task LoadCards()
        {
            StartLoading(true);
            // Only the cards that the data service returns as valid for the current UserID are
            // shown.
            CardList = await _dataService.GetUsersValidCardsAsync(_userEnrolmentService.UserID);
            StartLoading(false);
        }

        private async Task OnCardMessage(BrarivelNfcMessage message)
        {
            // Any status other than these two is ignored.
            switch (message.BrarivelNfcMessageStatus)
            {
                case BrarivelNfcMessageStatus.ON_PROGRESS_UPDATE:
                    LoadingMessage = message.OnProgressUpdate;
                    break;
                case BrarivelNfcMessageStatus.GET_IMAGE:
                    // A non-null holder means the registration number is already assigned. The
                    // user is told, and nothing is saved.
                    var holder = await _dataService.GetRegisteredCardNumberHolders(message.cardModel.CardRegNo, true);
                    if (holder != null)
                    {
                        await PageDialogService.DisplayAlertAsync("Card Error", $"BRARIVEL Card number {message.cardModel.CardRegNo} is already in use. Please contact your system administrator.", "OK");
                        return;
                    }

                    // The card reaches the save through the shared enrolment service. It is set
                    // just for this call and cleared afterwards, so no stale card is left there
                    // for later screens.
                    _userEnrolmentService.CardModel = message.cardModel;
                    var saved = await _enrolmentHelper.SaveBRARIVELCardData(PageDialogService, _userEnrolmentService.UserID);
                    _userEnrolmentService.CardModel = null;
                    // When the save returns false, the list is left as it was and this method
                    // shows no alert of its own.
                    if (saved)
                    {
                        LocalPropertiesStorage.SaveIsDBHasChanges(true);
                        await PageDialogService.DisplayAlertAsync("Message", "The BRARIVEL card has been added.", "OK");
                        await LoadCards();
                    }
                    break;
            }
        }

        private async Task DeactivateCards()
        {
            // The alert returns true only for Yes. Choosing No leaves the cards untouched.
            if (!await PageDialogService.DisplayAlertAsync("Alert", "Remove all of this operative's BRARIVEL cards?", "Yes", "No"))
                return;

            // One call deactivates all of the user's cards. The list reloads only on success, so a
            // failed call shows no message and leaves the shown cards as they were.
            if (await _dataService.DeactivateUserCards(_userEnrolmentService.UserID))
            {
                LocalPropertiesStorage.SaveIsDBHasChanges(true);
                await LoadCards();
            }
        }
    }
}
