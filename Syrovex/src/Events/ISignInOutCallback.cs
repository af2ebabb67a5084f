/*
 * Sign-in or sign-out outcome: OnSuccess, or OnFailure with a SignInOutError and a message.
 */
using Syrovex.Core;
using Syrovex.Database;

namespace Syrovex.Events
{
    public interface ISignInOutCallback
    {
        void OnSuccess();

        void OnFailure(SignInOutError errorEnum, string message);
    }
}
