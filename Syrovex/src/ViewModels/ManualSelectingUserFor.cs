/*
 * Names why a user is picked manually: evacuation, a fingerprint log report, or its verification.
 */
using Syrovex.Database;
using Syrovex.Database.Tables;
using Syrovex.Utils;
using MvvmHelpers;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    enum ManualSelectingUserFor
    {
        Evacuation,
        LogFPReport,
        LogFPReportVerify,
    }
}
