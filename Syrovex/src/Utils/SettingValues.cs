namespace Syrovex.Utils
{
    /// <summary>
    /// Values of the ManualSignin setting. Values below 6 let the PIN be the user id in single-user
    /// mode, so new values go after the existing ones.
    /// </summary>
    public static class ManualSignInType
    {
        public const int ManualSignInAndSignOut = 2;
        public const int ManualSignInPlusWorksLogic = 4;
    }

    /// <summary>
    /// Values of the IsSingleUserMode setting.
    /// </summary>
    public static class IsSingleUserMode
    {
        public const int Off = 0;
        public const int On = 1;
    }

    /// <summary>
    /// Values of the OperativeDetails setting: what a list shows under an operative's name.
    /// </summary>
    public static class OperativeDetails
    {
        public const int OperativeNumber = 0;
        public const int Supplier = 1;
        public const int Trade = 2;
        public const int UserType = 3;
    }

    /// <summary>
    /// Token types of tblUserTokens, as the server numbers them. A face template is stored and read
    /// under the one type, 54.
    /// </summary>
    public enum TokenType
    {
        FingerprintTemplate = 20,
        SingleUseSignInKey = 40,
        ManualSignInForSingleDevice = 42,
        MifareToken = 53,
        FacialRecognitionToken = 54,
        FacialRecognitionTemplate = FacialRecognitionToken
    }
}
