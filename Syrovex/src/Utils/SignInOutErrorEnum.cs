/*
 * Two sign-in/out error codes; NOT_FOUND is zero and so the default.
 */
namespace Syrovex.Utils
{
    public enum SignInOutErrorEnum
    {
        NOT_FOUND=0x00,
        FAIL_TO_ADD = 0x01,
    }
}
