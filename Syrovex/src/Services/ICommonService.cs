/*
 * Moves to the next sign-in page, and runs a failed online induction check that takes the nullable
 * state GetOnlineInductionState returns.
 */
using Prism.Navigation;
using Prism.Services;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface ICommonService
    {
        void GoToNextSignInPage(INavigationService navigationService);

        Task<bool> FailedOnlineInductionCheck(IPageDialogService pageDialogService, int? state);
    }
}
