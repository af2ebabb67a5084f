/*
 * Four enrollment next-page outcomes numbered zero to three; FPPresentInDbNotInSensor is default.
 */
namespace Syrovex.ViewModels.UserEnrollment
{
    public enum NextPageType
    {
        FPPresentInDbNotInSensor,
        FPNotFound,
        NewUser,
        ManualNotFound
    }
}
