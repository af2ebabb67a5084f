/*
 * Runs an admin menu page. It builds grouped lists of numbered options and sends each tapped
 * option, by its id, either to navigation or to a long-running task, whose progress it reports
 * through Status, ImageName and IsOneProcessRunning. InitializeAsync shows and builds the list,
 * then compares the database's image blob ids with the files on the device, and rebuilds the list
 * with a download entry if any image is missing. A task hides the list and sets
 * IsOneProcessRunning, which blocks further taps and back navigation until the task's completion
 * callback or a sync callback clears it. CloseCommand rebuilds the list and shows it again.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Database.Interfaces;
using Syrovex.Events;
using LantaTra;
using UploadState = LantaTra.UploadState;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Services.BlobItem;
using Syrovex.Services.BlobItem.Models;
using Syrovex.ViewModels.Base;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Syrovex.ViewModels
{
    /// <summary>
    /// Implements the sync status callbacks so that this instance can be handed to
    /// RebuildFingerprintSensor as the receiver of its progress.
    /// </summary>
    public class AdminOptionsPageViewModel : BaseNavigationViewModel, ISyncStatusCallback, IInitializeAsync
    {
        private readonly IUploadDataHelper _uploadDataHelper;
        private readonly IAdminCommandsHelper _adminCommandsHelper;
        private readonly IFileManager _fileManager;
        private readonly IBlobItemQueries _blobItemQueries;
        private readonly IBlobItemHelper _blobItemHelper;
        private readonly ILocalStorageService _localStorageService;
        private readonly IDeviceInfoHelper _deviceInfoHelper;
        private readonly IResetDatabaseHelper _resetDatabaseHelper;
        private readonly IUserEnrolmentService _userEnrolmentService;

        /// <summary>
        /// Set when a task starts and cleared on its completion path. While it is true, list taps
        /// and the cancel button only show an alert.
        /// </summary>
        private bool _isOneProcessRunning = false;

        public bool IsOneProcessRunning
        {
            get => _isOneProcessRunning;
            set => SetProperty(ref _isOneProcessRunning, value);
        }

        /// <summary>
        /// Set to false while a task runs so the page can show the status view instead of the list.
        /// CloseClicked sets it back to true.
        /// </summary>
        private bool _isListVisible = false;

        public bool IsListVisible
        {
            get => _isListVisible;
            set => SetProperty(ref _isListVisible, value);
        }


        private string _status;

        public string Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        /// <summary>
        /// Holds the result icon's file name: a green check or a red cross, set when a task
        /// finishes.
        /// </summary>
        private string _imageName;

        public string ImageName
        {
            get => _imageName;
            set => SetProperty(ref _imageName, value);
        }

        /// <summary>
        /// Read by CreateAdminOptionsList to decide whether option 10 is added. Only
        /// HasMissingImages sets it.
        /// </summary>
        private bool _missingImages = false;

        public bool MissingImages
        {
            get => _missingImages;
            set => SetProperty(ref _missingImages, value);
        }

        private ObservableCollection<GroupedAdminOptionsModel> _groupedAdminOptionsModel;

        public ObservableCollection<GroupedAdminOptionsModel> GroupedAdminOptionsModel
        {
            get => _groupedAdminOptionsModel;
            set => SetProperty(ref _groupedAdminOptionsModel, value);
        }
        
        public DelegateCommand<NameIdModel> ItemTappedCommand { get; set; }
        public DelegateCommand<string> ButtonClick { get; set; }
        public DelegateCommand OnLayoutTapped { get; set; }
        public DelegateCommand CloseCommand { get; set; }

        public AdminOptionsPageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService,
            IDynamicAlertService dynamicAlert,
            IFileManager fileManager,
            IBlobItemQueries blobItemQueries,
            IBlobItemHelper blobItemHelper,
            IAppSettingsService appSettingsService,
            ILocalStorageService localStorageService,
            IDeviceInfoHelper deviceInfoHelper,
            IAdminCommandsHelper adminCommandsHelper,
            IUploadDataHelper uploadDataHelper,
            IResetDatabaseHelper resetDatabaseHelper,
            IUserEnrolmentService userEnrolmentService
            ) : base(navigationService, null, pageDialogService, dynamicAlert, appSettingsService)
        {
            _fileManager = fileManager;
            _blobItemQueries = blobItemQueries;
            _blobItemHelper = blobItemHelper;
            _localStorageService = localStorageService;
            _deviceInfoHelper = deviceInfoHelper;
            _uploadDataHelper = uploadDataHelper;
            _adminCommandsHelper = adminCommandsHelper;
            _resetDatabaseHelper = resetDatabaseHelper;
            _userEnrolmentService = userEnrolmentService;

            OnLayoutTapped = new DelegateCommand(LayoutClicked);
            // Each tap starts AdminOptionsListItemTapped, but the command does not wait for it to
            // finish.
            ItemTappedCommand = new DelegateCommand<NameIdModel>(async (item) => await AdminOptionsListItemTapped(item));
            CloseCommand = new DelegateCommand(CloseClicked);
        }

        /// <summary>
        /// The list is built before the image check, so option 10 can appear only when
        /// HasMissingImages later rebuilds it after finding absent blobs.
        /// </summary>
        public async Task InitializeAsync(INavigationParameters parameters)
        {
            IsListVisible = true;
            CreateAdminOptionsList();
            await HasMissingImages();
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Marks the current flow as settings. GoToEnrolmentFlow switches it to enrol before it
            // navigates away.
            AppSettingsService.CurrentFlowProcess = TypeOfFlow.Settings;

            NavTitle = AppSettingsService.HeaderTitle;
            TitleIcon = AppSettingsService.HeaderIcon;
            GradientStartColor = (Color)AppSettingsService.StartGradientColor;
            GradientEndColor = (Color)AppSettingsService.EndGradientColor;
            SubTitle = "Manage device and operatives";

            // Clears the enrolment service's state every time this page is navigated to, including
            // on return from another page.
            _userEnrolmentService.Reset();
        }

        /// <summary>
        /// Replaces the whole collection instead of changing it, so any group that LayoutClicked
        /// added is dropped on each rebuild.
        /// </summary>
        private void CreateAdminOptionsList()
        {
            GroupedAdminOptionsModel = new ObservableCollection<GroupedAdminOptionsModel>();

            GroupedAdminOptionsModel projectGroup = new GroupedAdminOptionsModel();

            // These ids are matched by the switch in AdminOptionsListItemTapped. No option here
            // uses id 5.
            projectGroup.Add(new NameIdModel() { id = 1, name = "Change to different project" });

            if (AppSettingsService.AllowUserEdit)
                projectGroup.Add(new NameIdModel() { id = 2, name = "Edit operative details" });

            // Shown only when UserEnrolment is above zero and IsSingleUserMode is exactly 0. For
            // example, UserEnrolment 1 with IsSingleUserMode 1 hides it.
            if (AppSettingsService.UserEnrolment > 0 && AppSettingsService.IsSingleUserMode == 0)
                projectGroup.Add(new NameIdModel() { id = 3, name = "Enrol new operative" });
            
            // False on the first build in InitializeAsync. It becomes true only after
            // HasMissingImages finds blobs that are absent from the device.
            if(MissingImages)
                projectGroup.Add(new NameIdModel() { id = 10, name = "Download Missing Images" });
            
            GroupedAdminOptionsModel backgroundGroup = new GroupedAdminOptionsModel();

            if (_localStorageService.GetIsSensorPresent())
                backgroundGroup.Add(new NameIdModel() { id = 4, name = "Rebuild fingerprint sensor templates" });

            backgroundGroup.Add(new NameIdModel() { id = 6, name = "Upload device log files" });
            backgroundGroup.Add(new NameIdModel() { id = 7, name = "Upload device database" });


            // The project group is always shown above the background group. Each group holds at
            // least one option: option 1 in the first, options 6 and 7 in the second.
            GroupedAdminOptionsModel.Add(projectGroup);
            GroupedAdminOptionsModel.Add(backgroundGroup);
        }

        /// <summary>
        /// Counts taps on the layout and is never reset, so the fifth tap and every later tap reach
        /// the check below.
        /// </summary>
        private int easterEggTaps = 0;
        private bool _areExtraAdminOptionsShown = false;
        private void LayoutClicked()
        {
            easterEggTaps++;
            // The flag stops the hidden group from being added twice. For example, the sixth tap
            // finds it true and does nothing.
            if (easterEggTaps >= 5 && !_areExtraAdminOptionsShown)
            {
                GroupedAdminOptionsModel backgroundGroup = new GroupedAdminOptionsModel();
                backgroundGroup.Add(new NameIdModel() { id = 8, name = "Change database" });
                backgroundGroup.Add(new NameIdModel() { id = 9, name = "Reset database" });
                backgroundGroup.Heading = "";
                GroupedAdminOptionsModel.Add(backgroundGroup);
                _areExtraAdminOptionsShown = true;
            }
        }

        private void CloseClicked()
        {
            // Rebuilds from the current settings and MissingImages, so the list reflects the state
            // left by the finished task before it is shown again.
            CreateAdminOptionsList();
            IsListVisible = true;
        }

        private async Task AdminOptionsListItemTapped(NameIdModel AdminOptionsModel)
        {
            // if on no process flow, when user taps on list, do something as mention below.
            if (!IsOneProcessRunning)
            {
                // Any id without a case here, such as 5, is ignored.
                switch (AdminOptionsModel.id)
                {
                    case 1:
                        await ChangeProject();
                        break;
                    case 2:
                        await GoToEditDetailsFlow();
                        break;
                    case 3:
                        await GoToEnrolmentFlow();
                        break;
                    case 4:
                        // Options 4, 6, 7 and 9 start work without awaiting it. They report back
                        // through callbacks or by setting Status.
                        RebuildFPSensor();
                        break;
                    case 6:
                        UploadLogs();
                        break;
                    case 7:
                        UploadDB();
                        break;
                    case 8:
                        await ChangeWS();
                        break;
                    case 9:
                        ResetApp();
                        break;
                    case 10:
                        await DownloadMissingImages();
                        break;
                }
            }
            // then show alert dialog.
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "One task in process. Please wait.", "OK");
            }
        }

        protected override async Task CancelButtonClicked()
        {
            if (!IsOneProcessRunning)
            {
                // Leaving the page is allowed only when no task is running.
                await NavigateBackToRoot(null, false);
            }
            else
            {
                await PageDialogService.DisplayAlertAsync("Alert", "One task in process. Please wait.", "OK");
            }
        }

        private async Task ChangeWS()
        {
            _localStorageService.WriteInLocalLog("Admin option selected: change device database");
            await NavigateToPage("ChangeServerPage", null);
        }

        private async void ResetApp()
        {
            _localStorageService.WriteInLocalLog("Admin option selected: reset device database");
            // Nothing is reset unless the user answers Yes. Answering No leaves the list and all
            // state unchanged.
            var result = await PageDialogService.DisplayAlertAsync("Alert", "Do you want to reset database?", "Yes", "No");
            if (result)
            {
                IsListVisible = false;
                IsOneProcessRunning = true;
                Status = "Cleaning local database";
                
                var serverType = WebServerSettings.GetServerType();
                _resetDatabaseHelper.ClearDataAndRestartApp(serverType,true);
                
                // Cleared as soon as the reset call returns, because that call is not awaited.
                IsOneProcessRunning = false;
                Status = "";
            }
        }

        private async Task DownloadMissingImages()
        {
            IsListVisible = false;
            IsOneProcessRunning = true;
            Status = "Downloading Missing Images";

            // Awaited, so IsOneProcessRunning stays true until the helper returns true or false.
            var result = await _blobItemHelper.RequestImagesToDownload();

            // MissingImages is left as it is here, so a later CloseClicked rebuild still includes
            // option 10.
            IsOneProcessRunning = false;

            if (result)
            {
                ImageName = "check_green_icon.png";
                Status = "Successfully Downloaded Images";
            }
            else
            {
                ImageName = "cross_red_icon.png";
                Status = "Failed to download missing images. Please try again";
            }

        }

        private void UploadDB()
        {
            _localStorageService.WriteInLocalLog("Admin option selected: upload device database");
            IsListVisible = false;
            IsOneProcessRunning = true;
            Status = "DB file uploading in process...";

            // This callback is the only place where the upload clears IsOneProcessRunning. Until
            // it runs, the list stays hidden and taps are refused.
            _uploadDataHelper.UploadDB((uploadState, message) =>
            {
                // Any state other than Success shows the red cross, and the helper's message
                // replaces the in-progress status.
                ImageName = (uploadState == UploadState.Success) ? "check_green_icon.png" : "cross_red_icon.png";
                Status = message;
                IsOneProcessRunning = false;
            });
        }

        private void UploadLogs()
        {
            _localStorageService.WriteInLocalLog("Admin option selected: upload device logs");
            IsListVisible = false;
            IsOneProcessRunning = true;
            Status = "Log file uploading in process...";

            // Follows the same completion pattern as UploadDB, but for the log upload.
            _uploadDataHelper.UploadLogs((uploadState, message) =>
            {
                ImageName = (uploadState == UploadState.Success) ? "check_green_icon.png" : "cross_red_icon.png";
                Status = message;
                IsOneProcessRunning = false;
            });
        }

        private async Task ChangeProject()
        {
            _localStorageService.WriteInLocalLog("Admin option selected: change device project");
            await NavigateToPage("ChangeProjectPage", null);
        }

        private async Task GoToEnrolmentFlow()
        {
            // Enrolment is refused while a data sync runs, and the flow state is left unchanged.
            if (_localStorageService.GetIsSyncRunning())
            {
                await DynamicAlert.ShowIconDialog("Sync In Progress", "Data sync in progress... please wait for sync to complete.",
                    IconType.OrangeExclamation, false, 5, "OK", "");
                return;
            }

            // The online check applies only when facial recognition is on. With it off, enrolment
            // goes ahead even when the device is offline.
            if (AppSettingsService.IsFacialRecognition && !_deviceInfoHelper.IsDeviceConnected)
            {
                await PageDialogService.DisplayAlertAsync("Alert", "This device is currently offline. To enrol using Facial Recognition please ensure the device is online", "OK");
            }
            else
            {
                // The flow switches to enrol only on the path that actually navigates.
                AppSettingsService.CurrentFlowProcess = TypeOfFlow.Enrol;
                await NavigateToPage("SearchOperativePage", null);
            }
        }

        private async Task GoToEditDetailsFlow()
        {
            await NavigateToPage("SelectOperativeToEditPage", null);
        }

        private async Task<bool> HasMissingImages()
        {
            var blobsInDB = await _blobItemQueries.GetBinaryImages();
            // Local files are matched to blobs by their login_blob_id values, compared as strings.
            var blobsInDBStrings = blobsInDB.Select(x => x.login_blob_id).ToList();
            var existingFiles = _fileManager.GetFilesOnLocalDevice();

            // Except also drops duplicates. For example, ids {a, b, c} with local files {b} leave
            // {a, c}.
            var blobIDsToDownload = blobsInDBStrings.Except(existingFiles);

            // blobsToDownload gives a list of only the blobs that are missing from our device
            var blobsToDownload = blobsInDB.Where(x => blobIDsToDownload.Contains(x.login_blob_id)).ToList();


            // A single missing blob is enough to set MissingImages and rebuild the list with
            // option 10.
            if (blobsToDownload != null && blobsToDownload.Count > 0)
            {
                MissingImages = true;
                CreateAdminOptionsList();
                return true;
            }
            else
            {
                MissingImages = false;
                return false;
            }

        }

        /// <summary>
        /// To rebuild fingerprint templates on fingerprint sensor.
        /// </summary>
        private void RebuildFPSensor()
        {
            _localStorageService.WriteInLocalLog("Admin option selected: rebuild fingerprint sensor");
            IsListVisible = false;
            IsOneProcessRunning = true;

            // This view model is passed in as the sync status receiver, so progress arrives
            // through SyncProgressCallback while the rebuild runs.
            _adminCommandsHelper.RebuildFingerprintSensor(this, (isSuccess, message) =>
            {
                // A rebuild that ends without a fault has already shown its result through the sync
                // callbacks below, so only a fault replaces it.
                if (!isSuccess)
                {
                    ImageName = "cross_red_icon.png";
                    Status = message;
                }
                IsOneProcessRunning = false;
            });
        }

        public void SyncProgressCallback(string progressString, float progress, bool isProgress, bool? success)
        {
            // The progress text is shown on every call, whether or not the task has finished.
            Status = progressString;

            // A null success means the task is still running. True or false ends it, sets the
            // check or cross icon and releases the running lock.
            if (success != null)
            {
                ImageName = success.Value ? "check_green_icon.png" : "cross_red_icon.png";
                Status = progressString;
                IsOneProcessRunning = false;
            }
        }

        /// <summary>
        /// Releases the running lock without changing Status or ImageName, so the last progress
        /// text stays on screen.
        /// </summary>
        public void SyncCompletedCallback()
        {
            IsOneProcessRunning = false;
        }

        /// <summary>
        /// A sync error also releases the lock. The status text shown is whatever
        /// SyncProgressCallback last set.
        /// </summary>
        public void SyncErrorCallback(Messages.SyncResultStatus syncResultState)
        {
            IsOneProcessRunning = false;
        }
    }
}
