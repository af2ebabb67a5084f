/*
 * Provides the text for an error page by mapping the "tag" navigation parameter to a fixed
 * message, keeping a generic default otherwise.
 */
using System;
using Syrovex.ViewModels.Base;
using Prism.Navigation;

namespace Syrovex.ViewModels
{
    public class ErrorMessagePageViewModel : Base.BaseViewModel
    {
        private string _message = "There is some problem. Please try after sometime.";
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                SetProperty(ref _message, value);
            }
        }

        public ErrorMessagePageViewModel(INavigationService navigationService)
            : base(navigationService, null, null, null, null, 0)
        {
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The as cast yields null when the parameter holds a non-string value.
            string tag = parameters["tag"] as string;
            // The whitespace check alone would also cover empty; a null, empty or blank tag leaves
            // the default message in place.
            if (!String.IsNullOrEmpty(tag) && !String.IsNullOrWhiteSpace(tag))
            {
                // A tag that matches no case leaves Message unchanged, so the default text is
                // shown.
                switch (tag)
                {
                    case "InvalidData":
                        Message = "Found some problem in data. Please try after sometime.";
                        break;
                    // Both location problems share one message that asks the user to allow
                    // location access.
                    case "LocationOff":
                    case "LocationDenied":
                        Message = "GPS locations services are needed to use this application. Please go to device settings and allow location access.";
                        break;
                    case "NoInternet":
                        Message = "Please check internet connection and try again";
                        break;
                    case "SyncFail":
                        Message = "There has been a problem syncing your data. Please try again. If the problem persists, please contact support@helpdesk.example";
                        break;
                    case "DataNotFound":
                        Message = "No device details found after sync, please seek assistance";
                        break;
                    case "authenticationFailed":
                        Message = "Unable to sync database, authentication failed. Please contact customer services on +44(0) 000 000 0000";
                        break;
                    case "InvalidSyncParam":
                        Message = "Invalid sync data. Please contact customer services on +44(0) 000 000 0000";
                        break;
                    case "InactiveDevice":
                        Message = "Device is inactive. Please contact customer services on +44(0) 000 000 0000";
                        break;
                }
            }
        }
    }
}
