/*
 * Names what a fingerprint verification is for: an evacuation check or a fingerprint log report.
 */
using Syrovex.Database;
using Syrovex.Database.Tables;
using Syrovex.Messages;
using Syrovex.Services;
using Syrovex.Utils;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.ViewModels
{
    enum FPVerifyFor
    {
        EvacuationVerify,
        LogFPReportVerify,
    }
}
