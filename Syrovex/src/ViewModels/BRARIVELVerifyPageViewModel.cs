/*
 * Fills the bound card details from NFC messages while the page is on screen. OnNavigatedTo may
 * start NFC, sets IsVerify, clears IsCardScanForSignIn and subscribes to "BrarivelMessage";
 * OnNavigatedFrom reverses both flags and unsubscribes. Progress messages hide the result and show
 * the reader's text in the loader. A GET_IMAGE message fills the properties through
 * SetBRARIVELCardInfo and keeps both card faces for OnImageTap.
 */
using System;
using LantaTra;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    /// <summary>
    /// Shows a scanned BRARIVEL card: holder picture, name, number, colour, type and expiry. Tapping
    /// the card image flips between the front and back images.
    /// </summary>
    public class BRARIVELVerifyPageViewModel : CommonViewModel
    {

        #region Properties
        INFCServices _infcServices;

        /// <summary>
        /// _cardBack and _cardFront hold the faces of the last scanned card for flipping; only
        /// SetBRARIVELCardInfo sets them.
        /// </summary>
        private byte[] _cardBack;
        private byte[] _cardFront;
        private byte[] _brarivelCardImage;
        private byte[] _brarivelUserImage;
        private string _brarivelUserName;
        private string _brarivelCardNumber;
        private string _brarivelCardType;
        private string _brarivelCardColor;
        string _headerText;
        bool _isBRARIVELScanSuccessful;
        string _flipCardText;
        bool _isBRARIVELCardExpired;

        public byte[] BRARIVELCardImage
        {
            get => _brarivelCardImage;
            set => SetProperty(ref _brarivelCardImage, value);
        }

        public byte[] BRARIVELUserImage
        {
            get => _brarivelUserImage;
            set => SetProperty(ref _brarivelUserImage, value);
        }

        public string BRARIVELUserName
        {
            get => _brarivelUserName;
            set => SetProperty(ref _brarivelUserName, value);
        }

        public string BRARIVELCardNumber
        {
            get => _brarivelCardNumber;
            set => SetProperty(ref _brarivelCardNumber, value);
        }

        public string BRARIVELCardType
        {
            get => _brarivelCardType;
            set => SetProperty(ref _brarivelCardType, value);
        }

        public string BRARIVELCardColor
        {
            get => _brarivelCardColor;
            set => SetProperty(ref _brarivelCardColor, value);
        }
        /// <summary>
        /// Declared again here, so it hides CommonViewModel.HeaderText; code that reaches this view
        /// model through a CommonViewModel reference reads the base field, not this one.
        /// </summary>
        public string HeaderText
        {
            get { return _headerText; }
            set { SetProperty(ref _headerText, value); }
        }
        public bool IsBRARIVELScanSuccessful
        {
            get => _isBRARIVELScanSuccessful;
            set => SetProperty(ref _isBRARIVELScanSuccessful, value);
        }
        public string FlipCardText
        {
            get => _flipCardText;
            set => SetProperty(ref _flipCardText, value);
        }
        public bool IsBRARIVELCardExpired
        {
            get => _isBRARIVELCardExpired;
            set => SetProperty(ref _isBRARIVELCardExpired, value);
        }



        public DelegateCommand ItemTappedCommand { get; set; }
        public DelegateCommand RescanCommand { get; set; }
        /// <summary>
        /// Records which face OnImageTap treats as shown; it starts true to match the "back" prompt
        /// set in the constructor.
        /// </summary>
        private bool isFront = true;
        #endregion


        public BRARIVELVerifyPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, INFCServices iNFCServices)
        {
            Initialize(navigationService, pageDialogService);
            SubTitle = "Verify the details of your BRARIVEL card";
            _infcServices = iNFCServices;
            // Clears IsLoading and sets IsDataReady from the start; LoaderMessage switches them
            // back when progress messages arrive.
            StartLoading(false);
            ItemTappedCommand = new DelegateCommand(OnImageTap);
            RescanCommand = new DelegateCommand(RescanClicked);
            IsBRARIVELScanSuccessful = false;
            FlipCardText = string.Format("Tap on the card image to view the {0} side", "back");
        }

        private void RescanClicked()
        {
            // Only hides the scan result; NFC stays on and the same subscription receives the next
            // card.
            IsBRARIVELScanSuccessful = false;
        }

        /// <summary>
        /// Each tap swaps the image and the prompt together, so the text always names the side not
        /// shown. Before any scan both stored images are null, so a tap sets BRARIVELCardImage to null.
        /// </summary>
        void OnImageTap()
        {
            if (isFront)
            {
                BRARIVELCardImage = _cardBack;
                FlipCardText = string.Format("Tap on the card image to view the {0} side", "front");
                isFront = !isFront;
            }
            else
            {
                BRARIVELCardImage = _cardFront;
                FlipCardText = string.Format("Tap on the card image to view the {0} side", "back");
                isFront = !isFront;
            }
        }

        #region Event Handlers

        /// <summary>
        /// Replaces the base Yes/No prompt and goes straight to the root; NFC is not de-initialised
        /// here or in OnNavigatedFrom.
        /// </summary>
        public override void CancelClicked()
        {
            _navigationService.GoBackToRootAsync();
        }

        #endregion

        #region Page Life Cycle 

        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            AppSettingsRepository.GetInstance().IsCardScanForSignIn = true;
            // IsVerify is true only while this page is shown: OnNavigatedTo sets it and this line
            // clears it.
            AppSettingsRepository.GetInstance().IsVerify = false;
            DeRegisterMessagingCenter();
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // NFC is started only when BRARIVELSettings is above 0; otherwise the page still
            // subscribes, but this page starts no card read.
            if (AppSettingsRepository.GetInstance().BRARIVELSettings > 0)
                _infcServices.InitNFC();
            AppSettingsRepository.GetInstance().IsCardScanForSignIn = false;
            AppSettingsRepository.GetInstance().IsVerify = true;
            RegisterMessagingCenterForCSCSNFC();
        }
        #endregion

        #region Messaging Center
        public void RegisterMessagingCenterForCSCSNFC()
        {
            MessagingCenter.Subscribe<BrarivelNfcMessage>(this, "BrarivelMessage", (message =>
            {
                // Property changes and the header text are applied on the main thread, where the
                // bound UI is updated.
                Device.BeginInvokeOnMainThread(() =>
                {
                    switch (message.BrarivelNfcMessageStatus)
                    {
                        case BrarivelNfcMessageStatus.GET_IMAGE:
                            IsBRARIVELScanSuccessful = true;
                            // StartLoading(false) clears the loader and marks the data as ready
                            // before the card fields are filled.
                            StartLoading(false);
                            HeaderText = "Card scan successful";
                            SetBRARIVELCardInfo(message.cardModel);
                            break;
                        case BrarivelNfcMessageStatus.ON_PROGRESS_UPDATE:
                            IsBRARIVELScanSuccessful = false;
                            // The header is blanked while a read is in progress, and the next
                            // GET_IMAGE sets it back to the success text.
                            HeaderText = "";
                            LoaderMessage(message.OnProgressUpdate);
                            break;
                    }
                });
            }));
        }

        private void SetBRARIVELCardInfo(BRARIVELCardModel message)
        {
            BRARIVELUserImage = message.HolderPicture;
            BRARIVELUserName = message.HolderFullName;
            // For example, a CardRegNo of "123" shows as "Card Number: 123", and a null value
            // gives the label alone.
            BRARIVELCardNumber = "Card Number: " + message.CardRegNo;
            BRARIVELCardColor = "Card Color: " + message.CardColor;
            BRARIVELCardType = "Card Type: " + message.CardType;
            // The front face is shown first; both faces are kept so OnImageTap can swap them
            // without another read.
            BRARIVELCardImage = message.FrontImage;
            IsBRARIVELCardExpired = message.CardExpired;
            _cardBack = message.BackImage;
            _cardFront = message.FrontImage;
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

    }
}
