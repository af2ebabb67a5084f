/*
 * Starts the Prism and Xamarin.Forms app. Prism calls RegisterTypes to fill the Unity container
 * with services and page-to-view-model pairs, then calls OnInitialized. OnInitialized loads
 * resources, writes default settings, logs device details, clears the leftover sync flag and
 * navigates to FirstSyncPage. Every service in RegisterServices except the navigation service is a
 * singleton, so all view models share one instance per interface for the life of the process.
 * Static properties on App hold process-wide values, including the foreground flag that the
 * lifecycle handlers keep. Other code can call StartAppFromFirstPage, GotoErrorPage and
 * AppDisplayAlert on the App instance to return to the first page, show an error page or show a
 * simple alert.
 */
using Syrovex.Data;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Queries;
using LantaTra;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Services.BlobItem;
using Syrovex.Services.BlobItem.Models;
using Syrovex.ViewModels;
using Syrovex.ViewModels.Qualification;
using Syrovex.ViewModels.UserEnrollment;
using Syrovex.ViewModels.Evacuation;
using Syrovex.ViewModels.EditOperativeDetails;
using Syrovex.CustomModalWindow;
using Syrovex.Views.AdminOption;
using Syrovex.Views.CarbonCapture;
using Syrovex.Views.DataProtectionStatement;
using Syrovex.Views.DeviceInfo;
using Syrovex.Views.EditOperativeDetails.OptionsToEdit;
using Syrovex.Views.EditOperativeDetails.SelectOperativeToEdit;
using Syrovex.Views.Evacuation.EvacuationAllUserList;
using Syrovex.Views.Evacuation.EvacuationSignInUserList;
using Syrovex.Views.Evacuation.EvacuationType;
using Syrovex.Views.Evacuation.UserSignature;
using Syrovex.Views.FPUserVerify;
using Syrovex.Views.Home;
using Syrovex.Views.InOutFinish;
using Syrovex.Views.LabourTracking;
using Syrovex.Views.ManualUserSearch;
using Syrovex.Views.OnSite;
using Syrovex.Views.PPE;
using Syrovex.Views.ProjectSignInOut;
using Syrovex.Views.RegisterDevice;
using Syrovex.Views.ReportFailedSignInOut;
using Syrovex.Views.Setting;
using Syrovex.Views.SignedDetail;
using Syrovex.Views.Sync;
using Syrovex.Views.UserEnrollment.ContractorSearch;
using Syrovex.Views.UserEnrollment.FaceTemplate;
using Syrovex.Views.UserEnrollment.FingerSelection;
using Syrovex.Views.UserEnrollment.FingerprintCapture;
using Syrovex.Views.UserEnrollment.MifareScan;
using Syrovex.Views.UserEnrollment.OperativeAndTradeType.OperativeType;
using Syrovex.Views.UserEnrollment.OperativeAndTradeType.TradeType;
using Syrovex.Views.UserEnrollment.OperativeBRARIVELCard;
using Syrovex.Views.UserEnrollment.PhotoCapture;
using Syrovex.Views.UserEnrollment.SearchOperative;
using Syrovex.Views.UserEnrollment.UnidentifiedFingerprint;
using Syrovex.Views.UserEnrollment.UserGuide;
using Syrovex.Views.WorkBreakStructure;
using Syrovex.Views;
using Syrovex.Views.BrarivelDualAuth;
using Syrovex.Views.CSCSQRCode;
using Syrovex.Views.FaceRecognitionSignInOut;
using Syrovex.Views.FingerprintSignInOut;
using Syrovex.Views.HealthSafety;
using Syrovex.Views.Identification;
using Syrovex.Views.SignInOut;
using Syrovex.Views.PinInput;
using Syrovex.Views.Popups;
using Syrovex.Views.UserEnrollment.AddNewOperative;
using Syrovex.Views.VerifyBrarivel;
using Syrovex.Utils;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Prism;
using Prism.Ioc;
using Prism.Navigation;
using Prism.Plugin.Popups;
using Prism.Unity;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex
{
    public partial class App : PrismApplication
    {
        /// <summary>
        /// Static, so one value is shared by the whole process and is lost when it ends. Nothing in
        /// this class assigns it, so it stays null until something sets it.
        /// </summary>
        public static string DatabasePath { get; set; }

        /// <summary>
        /// Like DatabasePath, this is a static string that stays null until assigned, so any reader
        /// must allow for null.
        /// </summary>
        public static string DatabaseEncrptionKey { get; set; }

        /// <summary>
        /// Stored as a string, unlike the two int readings below, so callers parse or format it
        /// themselves.
        /// </summary>
        public static string CellPhoneSignalStrength { get; set; }

        /// <summary>
        /// Static ints default to 0, so a reading of 0 cannot be told apart from no reading stored
        /// yet.
        /// </summary>
        public static int WifiSignalStrength { get; set; }
        /// <summary>
        /// Also 0 until assigned, for the same reason as WifiSignalStrength.
        /// </summary>
        public static int BatteryChargedLevel { get; set; }

        /// <summary>
        /// True between OnStart or OnResume and the next OnSleep.
        /// </summary>
        public static bool IsAppInForground { get; set; }

        /// <summary>
        /// Null until assigned. Nothing in this class reads or writes it.
        /// </summary>
        public static string PushToken { get; set; }

        /// <summary>
        /// Prism hands the initializer the same container, so platform projects can add their own
        /// services. With the default null, only the registrations made in this class exist.
        /// </summary>
        public App(IPlatformInitializer initializer = null) : base(initializer)
        {
        }

        /// <summary>
        /// Prism calls this once the container is built. Because it is async void, an exception
        /// from the navigation below is not returned to Prism; it is raised on the UI context.
        /// </summary>
        protected override async void OnInitialized()
        {
            // Loads the App.xaml resources before any page is created, so it must stay first.
            InitializeComponent();

            // Defaults are written before logging and navigation, so the first page already finds
            // settings in place.
            AppSettingsRepository.GetInstance().SetDefault();

            // Version and build go first, then OS and device, so each launch in the local log
            // begins with the same four lines.
            LocalPropertiesStorage.WriteInLocalLog("App started v" + DeviceInfoHelper.GetInstance.AppVersionNo + " (" + DeviceInfoHelper.GetInstance.AppBuildNo + ")");
            LocalPropertiesStorage.WriteInLocalLog(string.Format("OS Version: {0}", DeviceInfoHelper.GetInstance.DeviceOSVersion));
            LocalPropertiesStorage.WriteInLocalLog("Device Manufacturer: " + DeviceInfoHelper.GetInstance.DeviceManufacturer);
            LocalPropertiesStorage.WriteInLocalLog("Device Model: " + DeviceInfoHelper.GetInstance.DeviceModel);
            // This flag is kept in local storage and survives a restart. A run that ended during a
            // sync would otherwise leave it true, so every launch clears it.
            LocalPropertiesStorage.SaveIsSyncRunning(false);

            // Every launch starts at FirstSyncPage. StartAppFromFirstPage uses the same target.
            await NavigationService.NavigateAsync("FirstSyncPage");
        }

        /// <summary>
        /// Prism calls this while it builds the container, before OnInitialized. Registration only
        /// records mappings; each service is constructed the first time it is resolved.
        /// </summary>
        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Services come first. The page registrations that follow only map navigation names to
            // view and view-model types, and the container fills those view models with these
            // services when a page opens.
            RegisterServices(containerRegistry);
            RegisterForNavigation(containerRegistry);
        }

        private void RegisterServices(IContainerRegistry containerRegistry)
        {

            // Replaces the default navigation service with one that can also push popup pages.
            containerRegistry.RegisterPopupNavigationService<Services.NavigationService>();

            // The factory returns the existing static instance, so code that resolves it from the
            // container and code that calls GetInstance() share one object.
            containerRegistry.RegisterSingleton<DatabaseManager>((x) => { return DatabaseManager.GetInstance(); });
            // Same wrapping as DatabaseManager: the container returns the repository's existing
            // static instance and never builds a second one.
            containerRegistry.RegisterSingleton<SignInSignOutRepository>((x) => { return SignInSignOutRepository.GetInstance(); });

            // Wrapped because OnInitialized calls AppSettingsRepository.GetInstance() directly,
            // and injected code must see the same defaults that call wrote.
            containerRegistry.RegisterSingleton<AppSettingsRepository>((x) => { return AppSettingsRepository.GetInstance(); });

            // Here GetInstance is a property, not a method, but the container still returns the
            // one shared instance.
            containerRegistry.RegisterSingleton<DeviceInfoHelper>((x) => { return DeviceInfoHelper.GetInstance; });

            // From here on, RegisterSingleton<TInterface, TImplementation> makes the container
            // build one instance on the first resolve, fill its constructor from this same
            // container, and return that instance to every later request.
            containerRegistry.RegisterSingleton<IAppSettingsService, AppSettingsService>();
            // This mapping is built by the container, apart from the DeviceInfoHelper factory
            // above, so the two registrations need not resolve to the same instance.
            containerRegistry.RegisterSingleton<IDeviceInfoHelper, DeviceInfoHelper>();
            containerRegistry.RegisterSingleton<IWebServerSettingsService, WebServerSettingsService>();

            // Registered by interface, so a constructor that takes IMessagingCenter gets this
            // container-built singleton.
            containerRegistry.RegisterSingleton<IMessagingCenter, MessagingCenter>();
            containerRegistry.RegisterSingleton<IRestService, RestService>();


            //Helpers
            containerRegistry.RegisterSingleton<IFirstSyncHelper, FirstSyncHelper>();
            containerRegistry.RegisterSingleton<ISyncService, SyncService>();
            containerRegistry.RegisterSingleton<IAdminCommandsHelper, AdminCommandsHelper>();
            containerRegistry.RegisterSingleton<IDatabaseSyncHelper, DatabaseSyncHelper>();
            containerRegistry.RegisterSingleton<IUploadDataHelper, UploadDataHelper>();
            containerRegistry.RegisterSingleton<IResetDatabaseHelper, ResetDatabaseHelper>();
            containerRegistry.RegisterSingleton<IEnrolmentHelper, EnrolmentHelper>();

            containerRegistry.RegisterSingleton<ISignInOutUtil, SignInOutUtil>();


            //Queries
            containerRegistry.RegisterSingleton<IUserQueries, UserQueries>();
            containerRegistry.RegisterSingleton<ITypeQueries, TypeQueries>();
            containerRegistry.RegisterSingleton<IBreeamTemplateQueries, BreeamTemplateQueries>();
            containerRegistry.RegisterSingleton<ITimeLogQueries, TimeLogQueries>();
            containerRegistry.RegisterSingleton<ILocationQueries, LocationQueries>();
            containerRegistry.RegisterSingleton<ITokenQueries, TokenQueries>();
            containerRegistry.RegisterSingleton<IDeviceQueries, DeviceQueries>();
            containerRegistry.RegisterSingleton<ISyncQueries, SyncQueries>();
            containerRegistry.RegisterSingleton<ISupplierQueries, SupplierQueries>();
            containerRegistry.RegisterSingleton<IBlobItemQueries, BlobItemQueries>();

            //BlobItem
            containerRegistry.RegisterSingleton<IFileHelper, FileHelper>();
            containerRegistry.RegisterSingleton<IFileManager, FileManager>();
            containerRegistry.RegisterSingleton<IHttpClient, HttpClientWrapper>();
            containerRegistry.RegisterSingleton<IBlobItemService, BlobItemService>();
            containerRegistry.RegisterSingleton<IBlobItemHelper, BlobItemHelper>();

            //Screens
            containerRegistry.RegisterSingleton<IDynamicAlert, DynamicAlert>();
            containerRegistry.RegisterSingleton<IDynamicAlertService, DynamicAlertService>();
            containerRegistry.RegisterSingleton<ISignInSignOutService, SignInSignOutService>();
            containerRegistry.RegisterSingleton<IUserEnrolmentService, UserEnrolmentService>();
            containerRegistry.RegisterSingleton<IEvacuationService, EvacuationService>();
            containerRegistry.RegisterSingleton<IReportFailedSignInOutService, ReportFailedSignInOutService>();
            containerRegistry.RegisterSingleton<IDataService, DataService>();
            containerRegistry.RegisterSingleton<ICommonService, CommonService>();
            containerRegistry.RegisterSingleton<IModelMapper, ModelMapper>();
            containerRegistry.RegisterSingleton<ILocalStorageService, LocalStorageService>();
            containerRegistry.RegisterSingleton<IMessagingCenterService, MessagingCenterService>();
            containerRegistry.RegisterSingleton<IFacialRecognitionService, FacialRecognitionService>();
            containerRegistry.RegisterSingleton<IFaceRecognitionSignInOutService, FaceRecognitionSignInOutService>();
            containerRegistry.RegisterSingleton<IFaceDetectionService, FaceDetectionService>();


        }

        /// <summary>
        /// Each view is registered under its type name, and that name is the string passed to
        /// NavigateAsync.
        /// </summary>
        private void RegisterForNavigation(IContainerRegistry containerRegistry)
        {
            // Lets navigation URIs wrap a page in a NavigationPage.
            containerRegistry.RegisterForNavigation<NavigationPage>();


            // MainPage hosts the tab pages registered below. Each pair tells Prism which view
            // model to create and bind when that page name is navigated to.
            containerRegistry.RegisterForNavigation<MainPage, MainPageViewModel>();


            containerRegistry.RegisterForNavigation<BrarivelVerifyPage, BRARIVELVerifyPageViewModel>();
            // Navigating to "BrarivelQRCodePage" binds a CSCSQRCodePageViewModel. The explicit
            // type argument decides which view model is bound, not any match between class names.
            containerRegistry.RegisterForNavigation<BrarivelQRCodePage, CSCSQRCodePageViewModel>();
            containerRegistry.RegisterForNavigation<BrarivelDualAuthPage, BrarivelDualAuthPageViewModel>();
            containerRegistry.RegisterForNavigation<FingerprintSignInOutPage, FingerprintSignInOutPageViewModel>();
            containerRegistry.RegisterForNavigation<QualificationPopupView, QualificationPopupViewModel>();
            containerRegistry.RegisterForNavigation<HealthAndSafetyPage, HealthAndSafetyPageViewModel>();
            containerRegistry.RegisterForNavigation<IdentificationPage, IdentificationPageViewModel>();
            containerRegistry.RegisterForNavigation<QualificationPopupView, QualificationPopupViewModel>();
            containerRegistry.RegisterForNavigation<PinNumberInputPage, PinNumberInputPageViewModel>();
            containerRegistry.RegisterForNavigation<FaceRecognitionSignInOutPage, FaceRecognitionSignInOutPageViewModel>();
            containerRegistry.RegisterForNavigation<SignInOutPage, SignInOutPageViewModel>();
            containerRegistry.RegisterForNavigation<DeviceLogsPage, DeviceLogsPageViewModel>();
            containerRegistry.RegisterForNavigation<AddNewOperativePage, AddNewOperativePageViewModel>();

            // MainPage's tabs and every other page the code navigates to by name.
            containerRegistry.RegisterForNavigation<HomePage, HomePageViewModel>();
            containerRegistry.RegisterForNavigation<OnSitePage, OnSitePageViewModel>();
            containerRegistry.RegisterForNavigation<SyncPage, SyncPageViewModel>();
            containerRegistry.RegisterForNavigation<DeviceInfoPage, DeviceInfoPageViewModel>();
            containerRegistry.RegisterForNavigation<SettingsPage, SettingsPageViewModel>();
            // Both OnInitialized and StartAppFromFirstPage navigate to this name, so renaming or
            // removing this registration breaks startup and the return to the first page.
            containerRegistry.RegisterForNavigation<FirstSyncPage, FirstSyncPageViewModel>();
            // GotoErrorPage navigates to this name, passing the message under "tag".
            containerRegistry.RegisterForNavigation<ErrorMessagePage, ErrorMessagePageViewModel>();
            containerRegistry.RegisterForNavigation<DeviceRegistrationPage, DeviceRegistrationPageViewModel>();
            containerRegistry.RegisterForNavigation<SyncDescriptionPage, SyncDescriptionPageViewModel>();
            containerRegistry.RegisterForNavigation<ChangeServerPage, ChangeServerPageViewModel>();
            containerRegistry.RegisterForNavigation<ChangeProjectPage, ChangeProjectPageViewModel>();
            containerRegistry.RegisterForNavigation<AdminOptionsPage, AdminOptionsPageViewModel>();
            containerRegistry.RegisterForNavigation<SearchOperativePage, SearchOperativePageViewModel>();
            containerRegistry.RegisterForNavigation<SelectOperativeToEditPage, SelectOperativeToEditPageViewModel>();
            containerRegistry.RegisterForNavigation<OptionsToEditPage, OptionsToEditPageViewModel>();
            containerRegistry.RegisterForNavigation<SigninDetailPage, SigninDetailPageViewModel>();
            containerRegistry.RegisterForNavigation<ManualUserSearchPage, ManualUserSearchPageViewModel>();
            containerRegistry.RegisterForNavigation<FPUserVerifyPage, FPUserVerifyPageViewModel>();
            containerRegistry.RegisterForNavigation<EvacuationTypePage, EvacuationTypePageViewModel>();
            containerRegistry.RegisterForNavigation<EvacuationUserListPage, EvacuationUserListPageViewModel>();
            containerRegistry.RegisterForNavigation<EvacuationAllUserListPage, EvacuationAllUserListPageViewModel>();
            containerRegistry.RegisterForNavigation<UserSignaturePage, UserSignaturePageViewModel>();
            containerRegistry.RegisterForNavigation<ReportFailedSignInOutPage, ReportFailedSignInOutPageViewModel>();
            containerRegistry.RegisterForNavigation<UnidentifiedFingerprintPage, UnidentifiedFingerprintPageViewModel>();
            containerRegistry.RegisterForNavigation<SignInOutCameraPage, SignInOutCameraPageViewModel>();
            containerRegistry.RegisterForNavigation<CarbonCapturePage, CarbonCapturePageViewModel>();
            containerRegistry.RegisterForNavigation<WorkBreakStructurePage, WorkBreakStructurePageViewModel>();
            containerRegistry.RegisterForNavigation<LabourTrackingPage, LabourTrackingPageViewModel>();
            containerRegistry.RegisterForNavigation<ProjectSignInOutPage, ProjectSignInOutPageViewModel>();
            containerRegistry.RegisterForNavigation<DataProtectionStatementPage, DataProtectionStatementPageViewModel>();
            containerRegistry.RegisterForNavigation<PPEPage, PPEPageViewModel>();
            containerRegistry.RegisterForNavigation<ContractorSearchPage, ContractorSearchPageViewModel>();
            containerRegistry.RegisterForNavigation<OperativeTypePage, OperativeTypePageViewModel>();
            containerRegistry.RegisterForNavigation<TradeTypePage, TradeTypePageViewModel>();
            containerRegistry.RegisterForNavigation<FingerprintCaptureGuidePage, FingerprintCaptureGuidePageViewModel>();
            containerRegistry.RegisterForNavigation<FingerSelectionPage, FingerSelectionPageViewModel>();
            containerRegistry.RegisterForNavigation<FingerprintCapturePage, FingerprintCapturePageViewModel>();
            containerRegistry.RegisterForNavigation<FaceTemplatePage, FaceTemplatePageViewModel>();
            containerRegistry.RegisterForNavigation<MifareScanPage, MifareScanPageViewModel>();
            containerRegistry.RegisterForNavigation<PhotoCapturePage, PhotoCapturePageViewModel>();
            containerRegistry.RegisterForNavigation<OperativeBRARIVELCardPage, OperativeBRARIVELCardPageViewModel>();
        }

        /// <summary>
        /// Needs a page set as MainPage first, so it cannot be used before the first navigation has
        /// finished.
        /// </summary>
        public Task AppDisplayAlert(string message)
        {
            // Uses Application.Current rather than this instance. It shows a fixed "Alert" title
            // with a single OK button, and the returned task completes when the user dismisses the
            // alert.
            return Application.Current.MainPage.DisplayAlert("Alert", message, "OK");
        }
        /// <summary>
        /// Navigates the App-level NavigationService to FirstSyncPage, the page shown at launch. It
        /// returns the task without awaiting it, so the caller decides whether to wait for the
        /// page.
        /// </summary>
        public Task StartAppFromFirstPage()
        {
            return NavigationService.NavigateAsync("FirstSyncPage");
        }

        /// <summary>
        /// The message is passed under the key "tag", so the error page must read it under that
        /// key.
        /// </summary>
        public Task GotoErrorPage(string error)
        {
            // Example: GotoErrorPage("Sync failed") navigates to ErrorMessagePage with one
            // parameter, "tag" = "Sync failed".
            var parameters = new NavigationParameters();
            parameters.Add("tag", error);
            return NavigationService.NavigateAsync("ErrorMessagePage", parameters);
        }

        /// <summary>
        /// Xamarin.Forms calls this when the app starts. Any exception here is logged and
        /// swallowed, so startup goes on without App Center.
        /// </summary>
        protected override void OnStart()
        {
            try
            {
                // The flag is set before App Center starts, so it stays true even if that call
                // throws.
                IsAppInForground = true;
                // Only an Android secret is given, so analytics and crash reporting start only on
                // Android.
                AppCenter.Start("android=" + Utils.Constants.APP_SECRET,
                      typeof(Analytics), typeof(Crashes));
            }
            catch (Exception ex)
            {
                // Concatenating the exception writes its ToString() output (type, message and
                // stack trace) into the log line.
                Utils.Logging.LogEvent("ERROR -> App -> OnStart -> " + ex);
            }
        }

        /// <summary>
        /// Called when the app goes to the background. If base.OnSleep throws, the assignment below
        /// is skipped, IsAppInForground stays true, and the exception is only logged.
        /// </summary>
        protected override void OnSleep()
        {
            try
            {
                base.OnSleep();
                IsAppInForground = false;
            }
            catch (Exception ex)
            {
                Utils.Logging.LogEvent("ERROR -> App -> OnSleep -> " + ex);
            }
        }

        /// <summary>
        /// Mirrors OnSleep: base first, then the flag, with the same catch-and-log. If
        /// base.OnResume throws, the flag keeps its previous value.
        /// </summary>
        protected override void OnResume()
        {
            try
            {
                base.OnResume();
                IsAppInForground = true;
            }
            catch (Exception ex)
            {
                Utils.Logging.LogEvent("ERROR -> App -> OnResume -> " + ex);
            }
        }
    }
}
