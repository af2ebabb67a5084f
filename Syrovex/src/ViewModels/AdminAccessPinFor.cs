/*
 * Eleven cases spanning enrolment, on-site, failed reports, admin options, expired qualification
 * and evacuation. Values count from zero in declaration order, so inserting a member shifts every
 * later value.
 */
namespace Syrovex.ViewModels
{
    public enum AdminAccessPinFor
    {
        Enrolment,
        EnrolmentByBRARIVEL,
        OnSite,
        OnSiteDetails,
        FPFailedReport,
        AdminOptions,
        SignInWithExpiredQualification,
        Evacuation,
        EvacuationConfirmation,
        EvacuationAllUsers,
        FPFailedReportVerify,
    }
}
