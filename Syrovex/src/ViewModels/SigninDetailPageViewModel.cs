/*
 * Displays the details of the current user's sign-in: name, photos, time, zone, device, mobile,
 * supplier, acknowledgement dates at the device location, visit, user and trade types,
 * qualifications and an optional car registration. RefreshUIData reads these from the shared
 * sign-in service and the query interfaces. It is started from the constructor without being
 * awaited, so the database-backed fields can arrive after the page appears. Those fields show
 * "nil" until a lookup returns a record, and cancel returns to the root page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Common;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Essentials;

namespace Syrovex.ViewModels
{
    public class SigninDetailPageViewModel : BaseNavigationViewModel, IInitialize
    {
        #region Private Members

        private readonly ITypeQueries _typeQueries;
        private readonly IUserQueries _userQueries;
        private readonly ILocationQueries _locationQueries;
        private readonly IBreeamTemplateQueries _breeamTemplateQueries;
        private readonly ISignInSignOutService _signInOutService;
        /// <summary>
        /// "nil" is what the page shows when a lookup returns nothing. These fields raise change
        /// notifications because they are assigned after awaits.
        /// </summary>
        private string _dataStatementAcceptedDate = "nil";
        private string _hSDate = "nil";
        private string _PPEDate = "nil";
        private string _VisitType = "nil";
        private string _UserType = "nil";
        private string _TradeName = "nil";
        private string _carRegistration = "nil";
        /// <summary>
        /// Replaced at the end of RefreshUIData by the OperativeDetails setting.
        /// </summary>
        private bool _isContractorVisible = true;
        private bool _isCarRegVisible = false;
        private ObservableCollection<UserQualificationsModel> _expiredQualificationsList;
        private bool _isExpiredQualificationsVisible = false;

        #endregion

        #region Public Properties

        /// <summary>
        /// These auto-properties raise no change notification. They are set before the first await
        /// in RefreshUIData, which runs synchronously inside the constructor, so they have their
        /// values before binding.
        /// </summary>
        public string UserName { get; set; }

        public string SigninDate { get; set; }

        public string DataStatementAcceptedDate
        {
            get => _dataStatementAcceptedDate;
            set => SetProperty(ref _dataStatementAcceptedDate, value);
        }

        public string HSDate
        {
            get => _hSDate;
            set => SetProperty(ref _hSDate, value);
        }

        public string PPEDate
        {
            get => _PPEDate;
            set => SetProperty(ref _PPEDate, value);
        }

        public string Zone { get; set; }

        public int SigninDeviceId { get; set; }

        public string Mobile { get; set; }

        public string SupplierName { get; set; }

        public string VisitType
        {
            get => _VisitType;
            set => SetProperty(ref _VisitType, value);
        }

        public string UserType
        {
            get => _UserType;
            set => SetProperty(ref _UserType, value);
        }

        public string TradeName
        {
            get => _TradeName;
            set => SetProperty(ref _TradeName, value);
        }

        public string CarRegistration
        {
            get => _carRegistration;
            set => SetProperty(ref _carRegistration, value);
        }

        public bool IsContractorVisible
        {
            get => _isContractorVisible;
            set => SetProperty(ref _isContractorVisible, value);
        }

        public bool IsCarRegVisible
        {
            get => _isCarRegVisible;
            set => SetProperty(ref _isCarRegVisible, value);
        }

        public byte[] ProfilePhoto { get; set; }

        public byte[] SigninPhoto { get; set; }

        public ObservableCollection<UserQualificationsModel> ExpiredQualificationsList
        {
            get => _expiredQualificationsList;
            set => SetProperty(ref _expiredQualificationsList, value);
        }


        /// <summary>
        /// Check a user is having any expired qualification and its visibility
        /// </summary>
        public bool IsExpiredQualificationsVisible
        {
            get => _isExpiredQualificationsVisible;
            set => SetProperty(ref _isExpiredQualificationsVisible, value);
        }

        #endregion

        #region Constructors

        public SigninDetailPageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService,
            ITypeQueries typeQueries, IUserQueries userQueries,
            IBreeamTemplateQueries breeamTemplateQueries,
            ISignInSignOutService signInSignOutService,
            IAppSettingsService appSettingsService,
            ILocationQueries locationQueries)
            : base(navigationService, null, pageDialogService, null, appSettingsService)
        {
            _typeQueries = typeQueries;
            _userQueries = userQueries;
            _locationQueries = locationQueries;
            _breeamTemplateQueries = breeamTemplateQueries;
            _signInOutService = signInSignOutService;
            // Runs synchronously up to its first await and then continues independently;
            // exceptions after that point are not observed here.
            RefreshUIData();
        }

        #endregion

        #region Override Methods

        public void Initialize(INavigationParameters parameters)
        {
            NavTitle = "Sign-in Detail";
        }

        protected override async Task CancelButtonClicked()
        {
            // Cancel goes back to the root page, not one step back.
            await NavigateBackToRoot();
        }

        #endregion

        #region Private Methods

        private async void RefreshUIData()
        {
            UserName = _signInOutService.FirstName + " " + _signInOutService.SecondName;

            ProfilePhoto = _signInOutService.Photo;
            SigninPhoto = _signInOutService.SignInOutPhoto;

            // Formatted as day/month/four-digit year followed by 24-hour time; the three
            // acknowledgement dates below use the same pattern.
            SigninDate = AppDateTime.GetFormatedDateTimeString(_signInOutService.LoginDate, "dd/MM/yyyy @ HH:mm");
            Zone = _signInOutService.ZoneName;
            SupplierName = _signInOutService.SupplierName;
            SigninDeviceId = _signInOutService.LoginDeviceId;
            Mobile = _signInOutService.Mobile;

            // Keyed by the device's own location_id and the user, not by any sign-in override.
            var locationModel =
                await _locationQueries.GetUserLocation(AppSettingsService.LocationDetails.location_id,
                    _signInOutService.UserID);
            // Without a record, all three acknowledgement dates stay "nil".
            if (locationModel != null)
            {
                DataStatementAcceptedDate =
                    AppDateTime.GetFormatedDateTimeString(locationModel.ds_ack_date, "dd/MM/yyyy @ HH:mm");
                HSDate = AppDateTime.GetFormatedDateTimeString(locationModel.inducted_date, "dd/MM/yyyy @ HH:mm");
                PPEDate = AppDateTime.GetFormatedDateTimeString(locationModel.jobsafety_ack_date, "dd/MM/yyyy @ HH:mm");
            }

            // The three type lookups run one after another, and each missing record leaves only
            // its own field at "nil".
            var visitModel = await _typeQueries.GetVisitType(_signInOutService.UserID);
            if (visitModel != null)
                VisitType = visitModel.visit_name;

            var userTypesModel = await _typeQueries.GetUserType(_signInOutService.UserID);
            if (userTypesModel != null)
                UserType = userTypesModel.user_type_name;

            var tradeTypesModel = await _typeQueries.GetTradeType(_signInOutService.UserID);
            if (tradeTypesModel != null)
                TradeName = tradeTypesModel.trade_name;

            // Any positive CheckQualifications value enables the check. The call is not awaited,
            // so the list can fill in after the rest of this method finishes.
            if (AppSettingsService.CheckQualifications > 0)
            {
                GetExpiredQualificationList();
            }

            // A car registration is shown only when both the setting and the location's use_BREEAM
            // flag of 1 apply and the stored car_reg is not empty; otherwise it stays hidden.
            if (AppSettingsService.ShowVehicleReg && AppSettingsService.LocationDetails.use_BREEAM == 1)
            {
                var breeamTemplateModel = await _breeamTemplateQueries.GetBreeamTemplateModel(_signInOutService.UserID);
                if (breeamTemplateModel != null && !string.IsNullOrEmpty(breeamTemplateModel.car_reg))
                {
                    CarRegistration = breeamTemplateModel.car_reg;
                    IsCarRegVisible = true;
                }
            }

            // Only a value of exactly 1 shows the contractor section; any other value hides it.
            IsContractorVisible = AppSettingsService.OperativeDetails == 1;
        }

        private async void GetExpiredQualificationList()
        {
            // The query gets the two archive flags from settings, with hasExpiringSoon set to
            // false.
            var expiredQualificationList = await _userQueries.GetUserQualifications(userId: _signInOutService.UserID,
                                                                                    nonArchieved: AppSettingsService.CheckQualificationsNonArchived,
                                                                                    includingArchived: AppSettingsService.CheckQualificationsIncludingArchived,
                                                                                    hasExpiringSoon: false);

            // A null or empty result leaves the list unset and the panel hidden.
            if (expiredQualificationList == null || expiredQualificationList.Count <= 0) return;

            // When archived records are not wanted, they are filtered out again here. Example: 3
            // returned with 1 archived leaves 2.
            if (!AppSettingsService.CheckQualificationsIncludingArchived)
            {
                ExpiredQualificationsList = new ObservableCollection<UserQualificationsModel>(expiredQualificationList.Where(x => x.is_archived == false).ToList());
            }
            else
            {
                ExpiredQualificationsList = new ObservableCollection<UserQualificationsModel>(expiredQualificationList);
            }

            // The panel appears only if something remains after filtering, so a result made only
            // of archived records keeps it hidden.
            if (ExpiredQualificationsList.Any())
            {
                IsExpiredQualificationsVisible = true;
            }
        }

        #endregion
    }
}
