/*
 * Drives a page where the user picks a journey type and fuel type, enters mileage or postcode and
 * a car registration, and stores the result as a template row for the current user before the next
 * sign-in or sign-out step. OnNavigatedTo loads the type lists, finds the "Not Applicable" fuel
 * entry and fills the fields from any stored template. Next runs ValidateDataEntry, which hands
 * off to SaveToDatabaseForPassenger or SaveToDatabase; these insert a new row or send only the
 * changed columns. ActionOnUpdate and GoToNextPage then put the template on the shared sign-in/out
 * service and pick the next page from app settings. Two Rx subscriptions keep mileage and postcode
 * exclusive in the UI.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    public class CarbonCapturePageViewModel : BaseNavigationViewModel
    {
        private readonly ISignInSignOutService _signInSignOutService;
        private readonly IBreeamTemplateQueries _breeamTemplateQueries;
        private readonly ITypeQueries _typeQueries;
        private readonly ILocationQueries _locationQueries;

        /// <summary>
        /// Template loaded for the user in OnNavigatedTo. When it is null, both save paths insert a
        /// new row; otherwise they compare the entries against it and send an update.
        /// </summary>
        private BreeamTemplateModel breeamTemplateOld;

        /// <summary>
        /// Position in FuelTypesList of the entry named "Not Applicable", found in OnNavigatedTo.
        /// It stays -1 when no entry has that name.
        /// </summary>
        private int _fuelTypeNotApplicableIndex = -1;
        private string _postcode;
        private string _carRegistration;
        private string _mileage;
        /// <summary>
        /// Set by PageSetUp from the "Page" navigation parameter. It picks the sign-in or sign-out
        /// navigation branch and gates whether a changed car registration is saved.
        /// </summary>
        private bool _isSigninPage = false;
        private ObservableCollection<JourneyTypeModel> _journeyTypeList;
        private ObservableCollection<FuelTypesModel> _fuelTypesList;

        private bool _isEnabledFuelType = true;
        private bool _isEnabledCarReg = true;
        private bool _isMileageEnabled = true;
        private bool _isPostcodeEnabled = true;
        private bool _isPassengerType = false;

        /// <summary>
        /// -1 means no selection in either picker.
        /// </summary>
        private int _journeyTypePickerSelectedIndex = -1;
        private int _fuelTypePickerSelectedIndex = -1;

        public string Postcode
        {
            get => _postcode;
            set => SetProperty(ref _postcode, value);
        }

        public string CarRegistration
        {
            get => _carRegistration;
            set => SetProperty(ref _carRegistration, value);
        }

        public string Mileage
        {
            get => _mileage;
            set => SetProperty(ref _mileage, value);
        }

        /// <summary>
        /// Mileage text parsed as a whole number, falling back to 0. For example, null, "", "12a"
        /// and values past int range all give 0, while "-5" gives -5, which still fails the "&gt;
        /// 0" checks.
        /// </summary>
        public int MileageInt
        {
            get
            {
                if (string.IsNullOrEmpty(_mileage))
                {
                    return 0;
                }
                else
                {
                    int newMileage;
                    var isConverted = Int32.TryParse(_mileage, out newMileage);
                    return isConverted ? newMileage : 0;
                }
            }
        }

        public bool IsEnabledFuelType
        {
            get => _isEnabledFuelType;
            set => SetProperty(ref _isEnabledFuelType, value);

        }

        public bool IsEnabledCarReg
        {
            get => _isEnabledCarReg;
            set => SetProperty(ref _isEnabledCarReg, value);


        }

        public bool IsMileageEnabled
        {
            get => _isMileageEnabled;
            set => SetProperty(ref _isMileageEnabled, value);
        }

        public bool IsPostcodeEnabled
        {
            get => _isPostcodeEnabled;
            set => SetProperty(ref _isPostcodeEnabled, value);
        }

        public bool IsPassengerType
        {
            get => _isPassengerType;
            set => SetProperty(ref _isPassengerType, value);
        }

        public ObservableCollection<JourneyTypeModel> JourneyTypeList
        {
            get => _journeyTypeList;
            set => SetProperty(ref _journeyTypeList, value);
        }
        public ObservableCollection<FuelTypesModel> FuelTypesList
        {
            get => _fuelTypesList;
            set => SetProperty(ref _fuelTypesList, value);
        }

        public int JourneyTypePickerSelectedIndex
        {
            get => _journeyTypePickerSelectedIndex;

            // Negative values are ignored, so a picker reporting -1 never clears the choice. The
            // value indexes JourneyTypeList, so that list must be loaded first. Side effects run
            // before the backing field is stored.
            set
            {
                if (value > -1)
                {
                    if (JourneyTypeList[value].use_fuel_type)
                    {
                        IsEnabledFuelType = true;
                        IsEnabledCarReg = true;
                    }
                    else
                    {
                        // A journey without a fuel type forces the fuel picker to "Not
                        // Applicable". If that index is -1 and a fuel is already chosen, the
                        // FuelTypePickerSelectedIndex setter ignores it and the old choice stays.
                        FuelTypePickerSelectedIndex = _fuelTypeNotApplicableIndex;
                        IsEnabledFuelType = false;
                        IsEnabledCarReg = false;
                    }
                    // The passenger flag is true only when passenger equals 1. It makes
                    // ValidateDataEntry skip the mileage/postcode check.
                    IsPassengerType = JourneyTypeList[value].passenger == 1;
                    SetProperty(ref _journeyTypePickerSelectedIndex, value);
                }
            }
        }

        public int FuelTypePickerSelectedIndex
        {
            get => _fuelTypePickerSelectedIndex;
            set
            {
                // Rejects -1 only while something is selected. For example, current 2 and value -1
                // is ignored, while current -1 and value -1 passes through unchanged. Once a fuel
                // is chosen, it can be changed but not cleared.
                if (value != -1 || !(_fuelTypePickerSelectedIndex > -1))
                {
                    SetProperty(ref _fuelTypePickerSelectedIndex, value);
                }
            }
        }

        public CarbonCapturePageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDynamicAlertService dynamicAlertService, IAppSettingsService appSettingsService, ISignInSignOutService signInSignOutService, IBreeamTemplateQueries breeamTemplateQueries, IUserQueries userQueries, ITypeQueries typeQueries, ILocationQueries locationQueries) : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService)
        {
            _signInSignOutService = signInSignOutService;
            _breeamTemplateQueries = breeamTemplateQueries;
            _typeQueries = typeQueries;
            _locationQueries = locationQueries;

            // The subtitle reflects whether the shared service is on a sign-in item, independent
            // of the "Page" parameter read later.
            SubTitle = _signInSignOutService.IsSignInItem ? "Sign In - Carbon Footprint" : "Sign Out - Carbon Footprint";

            // Both subscriptions start once per instance, in the constructor, so repeated
            // navigations to the page do not add more.
            RxMileageEntryEvent();
            RxPostcodeEntryEvent();
        }

        protected override async Task NextButtonClicked()
        {
            // All three buttons are disabled before validation, so repeated taps cannot start a
            // second save. Failure paths re-enable only Next; Back and Cancel wait for
            // GoToNextPage.
            if (IsNextButtonEnabled)
            {
                IsNextButtonEnabled = false;
                IsBackButtonEnabled = false;
                IsCancelButtonEnabled = false;

                await ValidateDataEntry();
            }
        }

        /// <summary>
        /// Checks run in order: a journey type must be chosen; if it uses a fuel type, the fuel
        /// must be chosen and not "Not Applicable"; non-passengers need mileage above 0 or a
        /// non-empty postcode. For example, mileage "0" with an empty postcode shows the alert.
        /// </summary>
        async Task ValidateDataEntry()
        {
            if (JourneyTypePickerSelectedIndex > -1)
            {
                if (JourneyTypeList[JourneyTypePickerSelectedIndex].use_fuel_type && (FuelTypePickerSelectedIndex == -1
                    || FuelTypePickerSelectedIndex == _fuelTypeNotApplicableIndex))
                {
                    await PageDialogService.DisplayAlertAsync("Alert", "Please select type of fuel", "OK");
                    IsNextButtonEnabled = true;
                    return;
                }
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Please select type of transport", "OK");
                IsNextButtonEnabled = true;
                return;
            }

            if (IsPassengerType)
            {
                // The save methods are async void and are not awaited here. ValidateDataEntry
                // returns before the save finishes, and any later failure re-enables Next through
                // ActionOnUpdate.
                SaveToDatabaseForPassenger();
            }
            else
            {
                if (MileageInt > 0 || !string.IsNullOrEmpty(Postcode))
                {
                    SaveToDatabase();
                }
                else
                {
                    await PageDialogService.DisplayAlertAsync("Alert", "Mileage and postcode both can not be empty", "OK");
                    IsNextButtonEnabled = true;
                }
            }
        }

        void RxPostcodeEntryEvent()
        {
            // Watches this object's own PropertyChanged for Postcode. Throttle waits until edits
            // pause for 10 ms, and Switch keeps only the latest length. On the main thread, it
            // uppercases the text and disables mileage while the postcode has any characters.
            _ = Observable.FromEventPattern<PropertyChangedEventArgs>(this, nameof(PropertyChanged))
                .Where(x => x.EventArgs.PropertyName == nameof(Postcode))
                .Throttle(TimeSpan.FromMilliseconds(10))
                .Select(_ => Observable.FromAsync(async arg => Postcode.Length))
                .Switch()
                .Subscribe(strLength => Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    Postcode = Postcode.ToUpper();
                    IsMileageEnabled = strLength > 0 ? false : true;
                }));
        }

        void RxMileageEntryEvent()
        {
            // Same pattern for Mileage: a parsed value above 0 disables the postcode field. For
            // example, "25" disables it, while "0" or "abc" leaves it enabled.
            _ = Observable.FromEventPattern<PropertyChangedEventArgs>(this, nameof(PropertyChanged))
                .Where(x => x.EventArgs.PropertyName == nameof(Mileage))
                .Throttle(TimeSpan.FromMilliseconds(10))
                .Select(_ => Observable.FromAsync(async arg => Mileage))
                .Switch()
                .Subscribe(mileage =>
                {

                    IsPostcodeEnabled = MileageInt > 0 ? false : true;
                });
        }

        /// <summary>
        /// For passengers, a new row gets the "Not Applicable" fuel id, null mileage and postcode,
        /// and an empty car_reg. The location comes from LocationOverride when set, else from the
        /// app settings location.
        /// </summary>
        async void SaveToDatabaseForPassenger()
        {
            if (breeamTemplateOld == null)
            {
                BreeamTemplateModel breeamModel = new BreeamTemplateModel
                {
                    journey_type_id = JourneyTypeList[JourneyTypePickerSelectedIndex].id,
                    fuel_type_id = FuelTypesList[_fuelTypeNotApplicableIndex].id,
                    user_id = _signInSignOutService.UserID,
                    location_id = _signInSignOutService.LocationOverride ?? AppSettingsService.LocationDetails.location_id,
                    mileage = null,
                    postcode = null,
                    car_reg = "",
                };

                var hasUpdated = await _breeamTemplateQueries.InsertBreeamTemplate(breeamModel);
                ActionOnUpdate(hasUpdated, breeamModel);
            }
            else
            {
                var isUpdateAvailable = false;
                var query = "";

                var breeamTemplateModelUpdate = new BreeamTemplateModel();
                breeamTemplateModelUpdate.copyBreeamTemplateModel(breeamTemplateOld);

                // An update is sent only when the journey type differs from the stored one. In
                // that case, fuel is reset to "Not Applicable" and mileage, postcode and car
                // registration are cleared. Otherwise the copied template goes straight to
                // GoToNextPage.
                if (JourneyTypeList[JourneyTypePickerSelectedIndex].id != breeamTemplateModelUpdate.journey_type_id)
                {
                    isUpdateAvailable = true;
                    breeamTemplateModelUpdate.journey_type_id = JourneyTypeList[JourneyTypePickerSelectedIndex].id;
                    breeamTemplateModelUpdate.fuel_type_id = FuelTypesList[_fuelTypeNotApplicableIndex].id;
                    breeamTemplateModelUpdate.mileage = 0;
                    breeamTemplateModelUpdate.postcode = null;
                    breeamTemplateModelUpdate.car_reg = null;

                    // The update is passed as a text list of column assignments together with the
                    // user id. For example, journey id 3 and "Not Applicable" id 7 give "
                    // journey_type_id = 3, fuel_type_id = 7, mileage = NULL, postcode = '',
                    // car_reg = ''".
                    query += " journey_type_id = " + JourneyTypeList[JourneyTypePickerSelectedIndex].id +
                                                            ", fuel_type_id = " + FuelTypesList[_fuelTypeNotApplicableIndex].id +
                                                                ", mileage = NULL, postcode = '',  car_reg = ''";
                }
                else
                {
                    if (breeamTemplateOld.mileage == 0)
                    {
                        query += " mileage = NULL ";
                    }
                }

                if (isUpdateAvailable)
                {
                    var hasUpdated = await _breeamTemplateQueries.UpdateBreeamTemplateModel(breeamTemplateModelUpdate.user_id, query);
                    ActionOnUpdate(hasUpdated, breeamTemplateModelUpdate);
                }
                else
                {
                    GoToNextPage(breeamTemplateModelUpdate);
                }
            }
        }

        /// <summary>
        /// Postcode and registration are trimmed before both the insert and the comparisons. On
        /// insert, a mileage of 0 is stored as null, and car_reg is kept only while the fuel picker
        /// is enabled.
        /// </summary>
        async void SaveToDatabase()
        {
            if (!string.IsNullOrEmpty(Postcode))
            {
                Postcode = Postcode.Trim();
            }
            if (!string.IsNullOrEmpty(CarRegistration))
            {
                CarRegistration = CarRegistration.Trim();
            }

            if (breeamTemplateOld == null)
            {
                BreeamTemplateModel breeamModel = new BreeamTemplateModel
                {
                    journey_type_id = JourneyTypeList[JourneyTypePickerSelectedIndex].id,
                    fuel_type_id = FuelTypesList[FuelTypePickerSelectedIndex].id,
                    mileage = MileageInt == 0 ? (int?)null : MileageInt,
                    postcode = Postcode,
                    car_reg = IsEnabledFuelType ? CarRegistration : "",
                    user_id = _signInSignOutService.UserID,
                    location_id = _signInSignOutService.LocationOverride ?? AppSettingsService.LocationDetails.location_id,
                };

                var hasUpdated = await _breeamTemplateQueries.InsertBreeamTemplate(breeamModel);
                ActionOnUpdate(hasUpdated, breeamModel);
            }
            else
            {
                // Each changed field appends "column = value" to query. A ", " goes before it once
                // an earlier clause exists, which isUpdateAvailable tracks.
                var isUpdateAvailable = false;
                var query = "";

                var breeamTemplateModelUpdate = new BreeamTemplateModel();
                breeamTemplateModelUpdate.copyBreeamTemplateModel(breeamTemplateOld);

                if (JourneyTypeList[JourneyTypePickerSelectedIndex].id != breeamTemplateModelUpdate.journey_type_id)
                {
                    isUpdateAvailable = true;
                    breeamTemplateModelUpdate.journey_type_id = JourneyTypeList[JourneyTypePickerSelectedIndex].id;
                    query += " journey_type_id = " + JourneyTypeList[JourneyTypePickerSelectedIndex].id;
                }
                // When the fuel picker is disabled, the clause carries the "Not Applicable" id
                // instead of the selected one.
                if (FuelTypesList[FuelTypePickerSelectedIndex].id != breeamTemplateModelUpdate.fuel_type_id)
                {
                    breeamTemplateModelUpdate.fuel_type_id = FuelTypesList[FuelTypePickerSelectedIndex].id;
                    if(isUpdateAvailable) query += ", ";
                    int fuelTypeId = IsEnabledFuelType ? FuelTypesList[FuelTypePickerSelectedIndex].id : FuelTypesList[_fuelTypeNotApplicableIndex].id;
                    query += " fuel_type_id = " + fuelTypeId;
                    isUpdateAvailable = true;
                }
                // This compares an int against a nullable stored mileage. A stored null with an
                // entry of 0 still counts as changed, so " mileage = NULL" is added. For example,
                // stored 40 and an empty entry give " mileage = NULL".
                if (MileageInt != breeamTemplateModelUpdate.mileage)
                {
                    breeamTemplateModelUpdate.mileage = MileageInt;
                    if (isUpdateAvailable) query += ", ";
                    query += " mileage = " + (MileageInt == 0 ? "NULL" : MileageInt.ToString());
                    isUpdateAvailable = true;
                }
                else
                {
                    // An unchanged stored mileage of 0 is rewritten as NULL.
                    if (breeamTemplateOld.mileage == 0)
                    {
                        if (isUpdateAvailable) query += ", ";
                        query += " mileage = NULL ";
                        isUpdateAvailable = true;
                    }
                }
                // The comparison is case-sensitive and uses the trimmed, uppercased text. Single
                // quotes are doubled inside the literal; for example, AB'1 becomes 'AB''1'.
                if (Postcode != null && !Postcode.Equals(breeamTemplateModelUpdate.postcode))
                {
                    breeamTemplateModelUpdate.postcode = Postcode;
                    if (isUpdateAvailable) query += ", ";
                    query += " postcode = '" + Postcode.Replace("'", "''") + "'";
                    isUpdateAvailable = true;
                }
                // With fuel enabled, a registration is written only on the sign-in page and only
                // when it is non-empty and differs. With fuel disabled, any entered registration
                // blanks the stored one.
                if (IsEnabledFuelType)
                {
                    if (_isSigninPage && !string.IsNullOrEmpty(CarRegistration) && !CarRegistration.Equals(breeamTemplateModelUpdate.car_reg))
                    {
                        breeamTemplateModelUpdate.car_reg = CarRegistration;
                        if (isUpdateAvailable) query += ", ";
                        query += " car_reg = '" + CarRegistration.Replace("'", "''") + "'";
                        isUpdateAvailable = true;
                    }

                }
                else
                {
                    if (!string.IsNullOrEmpty(CarRegistration))
                    {
                        breeamTemplateModelUpdate.car_reg = "";
                        if (isUpdateAvailable) query += ", ";
                        query += " car_reg = ''";
                        isUpdateAvailable = true;
                    }
                }
                // When nothing changed, the database is skipped and the copy is passed on as is.
                if (isUpdateAvailable)
                {
                    var hasUpdated = await _breeamTemplateQueries.UpdateBreeamTemplateModel(breeamTemplateModelUpdate.user_id, query);
                    ActionOnUpdate(hasUpdated, breeamTemplateModelUpdate);
                }
                else
                {
                    GoToNextPage(breeamTemplateModelUpdate);
                }
            }
        }

        /// <summary>
        /// On success, it continues to GoToNextPage. On failure, it shows an alert and re-enables
        /// only Next, so the user can retry.
        /// </summary>
        async void ActionOnUpdate(bool isSuccess, BreeamTemplateModel breeamTemplateModel)
        {
            if (isSuccess)
            {
                GoToNextPage(breeamTemplateModel);
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "Unable to update breeam template. Please try again.", "OK");
                IsNextButtonEnabled = true;
            }
        }

        async void GoToNextPage(BreeamTemplateModel breeamTemplateModel)
        {
            // The template is stored on the shared service before navigating, so the following
            // pages can read it.
            _signInSignOutService.BreeamTemplate = breeamTemplateModel;

            NavigationParameters navigationParameters;

            // Sign-in uses setting value 1 and sign-out uses 2. A matching CaptureWBSType goes to
            // the WBS page. Otherwise the location zones are loaded, and a matching CaptureWBS
            // with at least one zone goes to labour tracking. Failing that, facial recognition or
            // the camera page is chosen; only the camera page receives the "Page" parameter.
            if (_isSigninPage)
            {
                var arg = new NavigationParameters
                {
                    { "Page", "Sign in"}
                };
                navigationParameters = arg;
                if (AppSettingsService.CaptureWBSType == 1)
                {
                    await NavigateToPage("WorkBreakStructurePage?Page=Sign in", null, false, false);
                }
                else
                {
                    var zonesList = await _locationQueries.GetAllLocationZones();
                    if (AppSettingsService.CaptureWBS == 1 && zonesList.Count > 0)
                    {
                        await NavigateToPage("LabourTrackingPage?Page=Sign in", null, false, false);
                    }
                    else if (AppSettingsService.IsFacialRecognition)
                    {
                        await NavigateToPage("FaceRecognitionSignInOutPage", null, false, false);
                    }
                    else
                    {
                        await NavigateToPage("SignInOutCameraPage", navigationParameters, false, false);
                    }
                }
            }
            else
            {
                var arg = new NavigationParameters
                {
                    { "Page", "Sign out"}
                };
                navigationParameters = arg;

                if (AppSettingsService.CaptureWBSType == 2)
                {
                    await NavigateToPage("WorkBreakStructurePage?Page=Sign out", null, false, false);
                }
                else
                {
                    var zonesList = await _locationQueries.GetAllLocationZones();
                    if (AppSettingsService.CaptureWBS == 2 && zonesList.Count > 0)
                    {
                        await NavigateToPage("LabourTrackingPage?Page=Sign out", null, false, false);
                    }
                    else if (AppSettingsService.IsFacialRecognition)
                    {
                        await NavigateToPage("FaceRecognitionSignInOutPage", null, false, false);
                    }
                    else
                    {
                        await NavigateToPage("SignInOutCameraPage", navigationParameters, false, false);
                    }
                }
            }
            // Back and Cancel are re-enabled only after the navigation call completes.
            IsBackButtonEnabled = true;
            IsCancelButtonEnabled = true;
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // PageSetUp runs first, so the mode and car registration state are set before a stored
            // journey type can change them through its picker setter.
            PageSetUp(parameters);

            IsNextButtonEnabled = true;

            // The lists are fetched only when missing or empty, so returning to the page reuses
            // them along with the saved "Not Applicable" index.
            if (JourneyTypeList == null || !(JourneyTypeList.Count > 0))
            {
                JourneyTypeList = await _typeQueries.GetJourneyTypes();
            }
            if (FuelTypesList == null || !(FuelTypesList.Count > 0))
            {
                FuelTypesList = await _typeQueries.GetFuelTypes();
                for (int i = 0; i < FuelTypesList.Count; i++)
                {
                    if ("Not Applicable".Equals(FuelTypesList[i].name))
                    {
                        _fuelTypeNotApplicableIndex = i;
                        break;
                    }
                }

            }
            // The journey index is restored before the fuel index. The journey setter may force
            // "Not Applicable", and the stored fuel choice must win afterwards.
            breeamTemplateOld = await _breeamTemplateQueries.GetBreeamTemplateModel(_signInSignOutService.UserID);
            if (breeamTemplateOld != null)
            {
                for (int i = 0; i < JourneyTypeList.Count; i++)
                {
                    if (JourneyTypeList[i].id == breeamTemplateOld.journey_type_id)
                    {
                        JourneyTypePickerSelectedIndex = i;
                        break;
                    }
                }
                for (int i = 0; i < FuelTypesList.Count; i++)
                {
                    if (FuelTypesList[i].id == breeamTemplateOld.fuel_type_id)
                    {
                        FuelTypePickerSelectedIndex = i;
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(breeamTemplateOld.postcode))
                {
                    // The trimmed value is written back into breeamTemplateOld as well, so
                    // SaveToDatabase compares against trimmed text.
                    breeamTemplateOld.postcode = Postcode = breeamTemplateOld.postcode.Trim();
                }
                // A stored postcode takes precedence, and mileage shows "0". Otherwise the stored
                // nullable mileage is shown, with null giving an empty string.
                Mileage = ((Postcode != null && Postcode.Length > 0) ? 0 : breeamTemplateOld.mileage).ToString();
                if (!string.IsNullOrEmpty(breeamTemplateOld.car_reg))
                {
                    breeamTemplateOld.car_reg = CarRegistration = breeamTemplateOld.car_reg.Trim();
                }
            }
            StartLoading(false);
        }

        /// <summary>
        /// A "Page" value of "Sign in" selects sign-in mode and enables car registration. Any other
        /// non-null value selects sign-out mode and disables it. A null value leaves both as they
        /// were. Exceptions are logged and swallowed, so the page still loads with the previous
        /// mode.
        /// </summary>
        void PageSetUp(INavigationParameters parameters)
        {
            try
            {
                var objPage = parameters["Page"];

                if(objPage != null)
                {
                    var page = objPage.ToString();

                    if ("Sign in".Equals(page))
                    {
                        _isSigninPage = true;
                        IsEnabledCarReg = true;
                    }
                    else
                    {
                        _isSigninPage = false;
                        IsEnabledCarReg = false;
                    }
                }
            }
            catch (NullReferenceException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }

    }
}
