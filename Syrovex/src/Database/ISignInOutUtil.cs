/*
 * Sign-in and sign-out time updates take an ISignInOutCallback and return no value, while
 * SaveDataForFailedSignInOut returns a bool.
 */
using System.Threading.Tasks;
using Syrovex.Events;

namespace Syrovex.Database
{
    public interface ISignInOutUtil
    {
        Task UpdateOnSignInTime(ISignInOutCallback signInOutCallback);

        Task UpdateOnSignOutTime(ISignInOutCallback signInOutCallback);

        Task<bool> SaveDataForFailedSignInOut();
    }
}
