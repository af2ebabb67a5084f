/*
 * Adapts the static CommonUtil helpers to ICommonService, passing the Prism navigation or dialog
 * service straight through and returning the helper's task unawaited.
 */
using System.Threading.Tasks;
using Syrovex.Utils;
using Prism.Navigation;
using Prism.Services;

namespace Syrovex.Services
{
    public class CommonService : ICommonService
    {
        public void GoToNextSignInPage(INavigationService navigationService)
        {
            CommonUtil.SigninNextPage(navigationService);
        }

        public Task<bool> FailedOnlineInductionCheck(IPageDialogService pageDialogService, int? state)
        {
            return CommonUtil.FailedOnlineInductionCheck(pageDialogService, state);
        }
    }
}
