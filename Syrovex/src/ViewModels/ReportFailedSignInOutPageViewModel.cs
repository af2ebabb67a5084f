/*
 * Collects a free-text description of a failed sign-in or sign-out. The reporting user's name, ID,
 * company and photo come from the shared report service, and the location name comes from the
 * device settings. Initialize fills these display fields and starts a throttled watcher that
 * enables Next once Note is non-empty. On Next the note is stored on the report service, and the
 * user goes to fingerprint verification when a sensor is present or to manual user search
 * otherwise, both with Page=FailedReportVerify.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using MvvmHelpers;
using Syrovex.Database.Tables;
using Syrovex.Models;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.ViewModels.Base;
using Syrovex.Views;
using Prism.Commands;
using Prism.Common;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    public class ReportFailedSignInOutPageViewModel : BaseNavigationViewModel, IInitialize
    {
        private readonly IReportFailedSignInOutService _reportFailedSignInSignOutService;
        private readonly ILocalStorageService _localStorageService;


        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string _note = "";

        public string Note
        {
            get => _note;
            set => SetProperty(ref _note, value);
        }


        public ReportFailedSignInOutPageViewModel(INavigationService navigationService, 
            IPageDialogService pageDialogService,
            IDynamicAlertService dynamicAlertService,
            IAppSettingsService appSettingsService,
            IReportFailedSignInOutService reportFailedSignInOutService, 
            ILocalStorageService localStorageService)
            : base(navigationService, null, pageDialogService, dynamicAlertService, appSettingsService)
        {
            _reportFailedSignInSignOutService = reportFailedSignInOutService;
            _localStorageService = localStorageService;
        }

        public void Initialize(INavigationParameters parameters)
        {
            SubTitle = "Report a Problem - Problem Description";

            UserName = _reportFailedSignInSignOutService.FirstName + " " +
                       _reportFailedSignInSignOutService.SecondName;
            UserId = _reportFailedSignInSignOutService.UserId;
            CompanyName = _reportFailedSignInSignOutService.CompanyName;
            CaptureImage = _reportFailedSignInSignOutService.ProfilePhoto;

            // Example: location "Main Site" with zone "Gate A" gives "Main Site - Gate A"; an
            // empty or null zone gives just "Main Site".
            LocationName = string.IsNullOrEmpty(AppSettingsService.LocationDetails.zone_name) ? AppSettingsService.LocationDetails.location_name : AppSettingsService.LocationDetails.location_name + " - " + AppSettingsService.LocationDetails.zone_name;

            // The watcher is started here, after the display fields are set.
            RxEditEvent();
        }

        protected override async Task NextButtonClicked()
        {
            // The base handler runs first, then the note is stored on the service before
            // navigating.
            await base.NextButtonClicked();
            _reportFailedSignInSignOutService.Note = Note;

            // The stored sensor flag picks the verification route.
            if(_localStorageService.GetIsSensorPresent())
                await NavigateToPage("FPUserVerifyPage?Page=FailedReportVerify");
            else
            {
                await NavigateToPage("ManualUserSearchPage?Page=FailedReportVerify");
            }
        }

        private void RxEditEvent()
        {
            // Next is re-evaluated 700 ms after the last Note change, so typing does not flip the
            // button on every keystroke. The callback runs on the UI thread, and the
            // subscription is never disposed.
            Observable.FromEventPattern<PropertyChangedEventArgs>(this, "PropertyChanged")
                .Where(x => x.EventArgs.PropertyName == nameof(Note)).Throttle(TimeSpan.FromMilliseconds(700))
                .Subscribe(x => Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    // A note of only spaces counts as non-empty and enables Next.
                    if (!string.IsNullOrEmpty(Note) && Note.Length > 0)
                        IsNextButtonEnabled = true;
                    else
                        IsNextButtonEnabled = false;
                }));
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {            
            // Only the loading indicator is stopped; the base OnNavigatedTo is not called.
            StartLoading(false);
        }

    }
}
