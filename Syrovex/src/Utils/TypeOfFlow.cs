
/*
 * Twelve flow kinds numbered zero to eleven by declaration order, so inserting a member renumbers
 * every later one.
 */
namespace Syrovex.Utils
{
    public enum TypeOfFlow
    {
        FingerprintSignInOut,
        BRARIVELSignInOut,
        ManualPinSignInOut,
        ManualSignIn,
        ManualSignOut,
        Enrol,
        Evacuation,
        Settings,
        VerifyBRARIVEL,
        OnSite,
        FaceRecognitionSignInOut,
        MifareClassicSignInOut
    }
}
