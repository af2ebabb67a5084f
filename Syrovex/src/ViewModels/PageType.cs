/*
 * Names the kind of page being shown: sign-in, sign-out or a failed report.
 */
using Syrovex.Models;
using Prism.Navigation;
using Prism.Services;
using Syrovex.Database;
using Syrovex.Database.Tables;
using Syrovex.Messages;
using Syrovex.Services;
using Syrovex.Utils;
using Syrovex.Events;
using Prism.Commands;
using Xamarin.Essentials;

namespace Syrovex.ViewModels
{
    enum PageType
    {
        SignIn,
        SignOut,
        FailedReport,
    }
}
