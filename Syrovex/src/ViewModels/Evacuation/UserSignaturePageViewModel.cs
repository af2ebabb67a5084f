/*
 * Captures the signature of the authorising user on the last step of an evacuation, then saves the
 * evacuation record with one row for each accounted-for operative. User and site details are read
 * from the sign-in and app settings services, and the chosen ids and signature are read from the
 * shared evacuation service. A pen stroke enables Finish, and Clear resets both the pad and that
 * state. Finish copies the pad image into the service, saves, and returns to the root page on
 * success.
 */
using System;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Database.Interfaces;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using SignaturePad.Forms;
using Xamarin.Forms;



namespace Syrovex.ViewModels.Evacuation
{
    public class UserSignaturePageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly IEvacuationService _evacuationService;
        private readonly ISignInSignOutService _signInOutService;
        private readonly IUserQueries _userQueries;
        private string _supplierName;
        private string _companyText;
        private bool _isFinish;
        private bool _isSaving;
        private bool _IsSignHereTextVisible = true;
        /// <summary>
        /// Holds the PNG bytes of the last captured pad image, or null when no pad was found.
        /// </summary>
        public byte[] _signatureImage { get; set; }

        public string SupplierName
        {
            get => _supplierName;
            set => SetProperty(ref _supplierName, value);
        }
        public string CompanyText
        {
            get => _companyText;
            set => SetProperty(ref _companyText, value);
        }
        public bool IsFinish
        {
            get => _isFinish;
            set => SetProperty(ref _isFinish, value);
        }
        public bool IsSignHereTextVisible
        {
            get => _IsSignHereTextVisible;
            set => SetProperty(ref _IsSignHereTextVisible, value);
        }
        public DelegateCommand StrokeCompletedCommand { get; set; }
        public DelegateCommand<ContentView> ClearCommand { get; set; }
        public DelegateCommand<ContentView> FinishCommand { get; set; }

        public UserSignaturePageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService, IDynamicAlertService dynamicAlertService,
            IAppSettingsService appSettingsService, IEvacuationService evacuationService,
            ISignInSignOutService signInOutService, IUserQueries userQueries)
            : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService)
        {
            _evacuationService = evacuationService;
            _signInOutService = signInOutService;
            _userQueries = userQueries;

            StrokeCompletedCommand = new DelegateCommand(StrokeCompleted);
            ClearCommand = new DelegateCommand<ContentView>(ClearClicked);
            FinishCommand = new DelegateCommand<ContentView>(FinishClicked);
        }

        public void Initialize(INavigationParameters parameters)
        {
            NavTitle = _evacuationService.EvacuationTypeName;
            SubTitle = "Capture Signature";
            HeaderText = "Please sign to confirm " + _evacuationService.EvacuationTypeName;
            // UserName and UserId come from the sign-in service, which holds the operative
            // verified on the previous page.
            UserName = _signInOutService.FirstName + " " + _signInOutService.SecondName;
            UserId = _signInOutService.UserID;
            SupplierName = _signInOutService.SupplierName;
            CaptureImage = _signInOutService.Photo;
            LocationName = AppSettingsService.LocationDetails.location_name + " - " + AppSettingsService.LocationDetails.zone_name;
            // This runs after SupplierName is set, so it can replace that value with the company
            // name or "N/A".
            GetCompanyNameAndSupplierName();
            IsFinish = false;
            StartLoading(false);
        }
        private void StrokeCompleted()
        {
            // Any completed stroke counts as a signature; Clear is what resets it.
            IsSignHereTextVisible = false;
            IsFinish = true;
        }
        private void ClearClicked(ContentView contentView)
        {
            IsSignHereTextVisible = true;
            IsFinish = false;
            if (contentView != null)
            {
                SignaturePadView signaturePadView = contentView.FindByName<SignaturePadView>(
                    "SignaturePadEvacuationView");
                if (signaturePadView != null) signaturePadView.Clear();
            }
        }
        private async void FinishClicked(ContentView contentView)
        {
            // The flag blocks repeated taps while a save is running, and it is cleared only when
            // the save fails.
            if (_isSaving) return;
            if (!IsFinish)
            {
                await DynamicAlert.ShowIconDialog("Signature Required", "Please provide a signature before continuing", IconType.OrangeExclamation, false);
                return;
            }

            _isSaving = true;
            _signatureImage = null;
            if (contentView != null)
            {
                SignaturePadView signaturePadView = contentView.FindByName<SignaturePadView>(
                    "SignaturePadEvacuationView");
                if (signaturePadView != null)
                {
                    using (var signatureImageStream = await signaturePadView.GetImageStreamAsync(SignatureImageFormat.Png))
                    {
                        _signatureImage = await CommonUtil.ImageStreamToByte(signatureImageStream);
                    }
                }
            }
            // The service's signature is overwritten only when an image was captured, so otherwise
            // it keeps its earlier value.
            if (_signatureImage != null)
            {
                _evacuationService.EvacuationAuthUserSignature = _signatureImage;
                
            }
			_evacuationService.EvacuationAuthUserId = UserId;
			_evacuationService.EvacuationAuthUserName = UserName;
			// Runs as async void and is not awaited, which is why the _isSaving flag is what
			// blocks a second Finish.
			SaveEvacuationDataToDatabase();

		}

        protected override async Task CancelButtonClicked()
        {
            AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
            await base.CancelButtonClicked();
        }
        private async void SaveEvacuationDataToDatabase()
        {
            // Any id of 0 or more counts as success. The accounted-for operatives are then
            // inserted one at a time in list order, the admin access flag is cleared, and the app
            // returns to the root page.
            int evacuationId = await _userQueries.SaveEvacuationInfoAndGetEvacuationId(_evacuationService.EvacuationTypeId, AppSettingsService.DeviceId, AppSettingsService.LocationDetails.location_id, _evacuationService.EvacuationAuthUserSignature, _evacuationService.EvacuationAuthUserId);
            if (evacuationId >= 0)
            {
                foreach (int userId in _evacuationService.EvacuationUserIdsToInsert)
                {
                    await _userQueries.InsertEvacuationUser(evacuationId, userId);
                }
                AppSettingsService.IsAdminAccessForViewMoreDetailSigninList = false;
                await NavigateBackToRoot(null, false);
            }
            else
            {
                // The guard is reset only here, so after a failed save the user can press Finish
                // again.
                _isSaving = false;
                await PageDialogService.DisplayAlertAsync("Alert", "Something went wrong. Please try again.", "OK");
            }
            
        }

        private void GetCompanyNameAndSupplierName()
        {
            switch (AppSettingsService.OperativeDetails)
            {
                case 1: //Company
                    CompanyText = "Company";
                    SupplierName = _signInOutService.CompanyName;
                    break;
                case 2: //Trade
                    CompanyText = "Trade";
                    SupplierName = _signInOutService.CompanyName;
                    break;
                case 3: // UserType
                    CompanyText = "User Type";
                    SupplierName = _signInOutService.CompanyName;
                    break;
                default: //None
                    CompanyText = "Company";
                    // Only 0 gives "N/A"; any other value outside 1 to 3 still shows the company
                    // name under the label "Company".
                    SupplierName = AppSettingsService.OperativeDetails == 0 ? "N/A" : _signInOutService.CompanyName;
                    break;
            }
        }
    }
}
