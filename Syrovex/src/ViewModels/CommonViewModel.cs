/*
 * Adds a loading and error state on top of BaseViewModel, along with page fields for the title,
 * user, company, location and a captured image. Three flags, IsDataReady, IsDataNotReady and
 * IsLoading, start as not ready and loading, with "Loading..." as the message. The helpers below
 * set these flags in fixed combinations that views bind to.
 */
using System;
using Xamarin.Essentials;

namespace Syrovex.ViewModels
{
    public class CommonViewModel : BaseViewModel
    {
        #region String Property

        protected bool _isSigninPage;
        string _title;
        /// <summary>
        /// This default text stays until ErrorMessage, SearchErrorMessage or LoaderMessage replaces
        /// it; StartLoading and StartLoadingPage never reset it.
        /// </summary>
        string _loadingMessage = "Loading...";

        int _userId;

        string _headerText;
        string _userName;
        string _companyName;
        string _locationName;
        byte[] _captureImage;

        #endregion

        #region MyRegion

        /// <summary>
        /// The starting combination is the same one that StartLoadingPage(true) sets: not ready and
        /// loading.
        /// </summary>
        bool _isDataReady = false;
        bool _isDataNotReady = true;
        bool _isLoading = true;

        #endregion

        #region Property

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        public string LoadingMessage
        {
            get { return _loadingMessage; }
            set { SetProperty(ref _loadingMessage, value); }
        }

        public int UserId
        {
            get => _userId;
            set => SetProperty(ref _userId, value);
        }

        #endregion

        public bool IsDataReady
        {
            get { return _isDataReady; }
            set { SetProperty(ref _isDataReady, value); }
        }

        public bool IsDataNotReady
        {
            get { return _isDataNotReady; }
            set { SetProperty(ref _isDataNotReady, value); }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            set { SetProperty(ref _isLoading, value); }
        }
        public string HeaderText
        {
            get { return _headerText; }
            set { SetProperty(ref _headerText, value); }
        }
        public string UserName
        {
            get { return _userName; }
            set { SetProperty(ref _userName, value); }
        }        
        public string CompanyName
        {
            get { return _companyName; }
            set { SetProperty(ref _companyName, value); }
        }
        public string LocationName
        {
            get { return _locationName; }
            set { SetProperty(ref _locationName, value); }
        }        
        public byte[] CaptureImage
        {
            get { return _captureImage; }
            set { SetProperty(ref _captureImage, value); }
        }

        #region Functions

        public CommonViewModel()
        {
        }
        /// <summary>
        /// 85 on Android and 100 on every other platform.
        /// </summary>
        public int ProfileImageSize
        {
            get
            {
                return (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android) ? 85 : 100;
            }
        }
        #endregion

        /// <summary>
        /// For example, StartLoading(true) after data was shown leaves IsDataReady true while
        /// IsLoading is true; StartLoadingPage(true) clears IsDataReady as well.
        /// </summary>
        protected void StartLoading(bool isStartLoading)
        {
            if (isStartLoading)
            {
                IsDataNotReady = true;
                IsLoading = true;
            }
            else
            {
                // Ending a load always sets all three flags, whichever of the two starters was
                // used.
                IsDataNotReady = false;
                IsLoading = false;
                IsDataReady = true;
            }
        }

        protected void StartLoadingPage(bool isStartLoading)
        {
            if (isStartLoading)
            {
                IsDataNotReady = true;
                IsLoading = true;
                IsDataReady = false;
            }
            else
            {
                IsDataNotReady = false;
                IsLoading = false;
                IsDataReady = true;
            }
        }

        /// <summary>
        /// The failure state: nothing is ready, there is no spinner, and the message goes to
        /// LoadingMessage.
        /// </summary>
        protected void ErrorMessage(string message)
        {
            IsDataReady = false;
            IsLoading = false;
            IsDataNotReady = true;
            LoadingMessage = message;
        }

        /// <summary>
        /// Differs from ErrorMessage only in leaving IsDataReady true, so the ready and not-ready
        /// flags are both set alongside the message.
        /// </summary>
        protected void SearchErrorMessage(string message)
        {
            IsDataReady = true;
            IsLoading = false;
            IsDataNotReady = true;
            LoadingMessage = message;
        }

        /// <summary>
        /// The progress state: the spinner is on, the data is marked not ready, and the given text
        /// becomes the loader message; the NFC pages pass each progress update here.
        /// </summary>
        protected void LoaderMessage(string message)
        {
            IsDataReady = false;
            IsLoading = true;
            IsDataNotReady = true;
            LoadingMessage = message;
        }
    }
}
